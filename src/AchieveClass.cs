/*
 * Serializable record of eleven achievement levels plus the ACHIEVE balance, filled from
 * CallUseAchieve's JSON reply.
 */
using UnityEngine;
using System;


[System.Serializable]
public class AchieveClass
{
	public float ACHIEVE1;
	public float ACHIEVE2;
	public float ACHIEVE3;
	public float ACHIEVE4;
	public float ACHIEVE5;
	public float ACHIEVE6;
	public float ACHIEVE7;
	public float ACHIEVE8;
	public float ACHIEVE9;
	public float ACHIEVE10;
	public float ACHIEVE11;
	public float ACHIEVE;
}
