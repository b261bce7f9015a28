using UnityEngine;
using System;


[System.Serializable]
public class TCClass
{
	public int TC; // transcend stones left (tcenchant.php)
}
