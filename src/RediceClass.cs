/*
 * Serializable holder for a GEM count and a float REDICEMILEAGE value.
 */
using UnityEngine;
using System;


[System.Serializable]
public class RediceClass
{
	public int GEM;
	public float REDICEMILEAGE;
}
