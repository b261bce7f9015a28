/*
 * Serializable wrapper holding a list of MonSat entries, starting empty rather than null.
 */
using UnityEngine;
using System.Collections.Generic;


[System.Serializable]
public class MonStatuses 
{
	public List<MonSat> monStatuses = new List<MonSat> ();
}
