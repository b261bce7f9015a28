using UnityEngine;
using System.Collections.Generic;


[System.Serializable]
public class MonStatuses 
{
	public List<MonStatus> monStatuses = new List<MonStatus> ();
}
