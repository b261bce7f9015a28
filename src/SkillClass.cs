using UnityEngine;
using System;


[System.Serializable]
public class SkillClass
{
	public int SKILLPOINT;
	public int SKILL1LEVEL;
	public int SKILL2LEVEL;
	public int SKILL3LEVEL;
	public int SKILL4LEVEL;
	public int SKILLUP;
}
