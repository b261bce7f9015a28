using UnityEngine;
using System;


[System.Serializable]
public class DayDungeonOpenClass
{
	public int PIGTRY; // tries left for today's dungeon (daydungeon_pig.php)
}
