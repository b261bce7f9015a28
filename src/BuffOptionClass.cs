/*
 * Serializable data record holding a version string with quest, combat, experience and buff timer
 * values.
 */
using UnityEngine;
using System;


[System.Serializable]
public class BuffOptionClass
{
	public string VERSION;
	public int NEWQUEST;
	public float ATKSPEED;
	public float CRI_CHANCE;
	public float ADDEXP;
	public float BUFFENDTIME1;
	public float BUFFENDTIME2;
	public float BUFFENDTIME3;
	public int BUFFBOSS;
	public int CONKEY;
}
