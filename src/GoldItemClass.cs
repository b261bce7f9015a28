/*
 * Serializable record that CallUseGold's JSON reply fills: gem, gold, attack speed, critical
 * chance and eight equipment levels.
 */
using UnityEngine;
using System;


[System.Serializable]
public class GoldItemClass
{
	public int GEM;
	public float ATKSPEED;
	public float CRI_CHANCE;
	public int GOLD;
	public float SWORD;
	public float HELMET;
	public float ARMOR;
	public float GLOVE;
	public float BOOTS;
	public float RING;
	public float EARRING;
	public float NECKLACE;
}
