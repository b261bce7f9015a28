/*
 * Serializable data record of TC, level, experience, round and attack values.
 */
using UnityEngine;
using System;


[System.Serializable]
public class CharecterClass
{
	public int TC;
	public float LEVEL;
	public float EXP;
	public float MAXEXP;
	public int CURRENTROUND;
	public int ROUNDMAX;
	public float ATK;
}
