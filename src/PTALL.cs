/*
 * Serializable data holder for gold, gems, TC, achievement, skill points, quest experience and
 * three buff end times.
 */
using UnityEngine;
using System;


[System.Serializable]
public class PTALL
{
	public int GOLD;
	public int GEM;
	public int TC;
	public float ACHIEVE;
	public int SKILLPOINT;
	public float QUESTEXP;
	public float BUFFENDTIME1;
	public float BUFFENDTIME2;
	public float BUFFENDTIME3;
}
