// Stand-in for the Nas native plug-in (Nas.Plugin), which opens the platform's page for a user. There is no
// device: open logs the call to standard output.
using UnityEngine;

namespace Nas
{
	public class Plugin
	{
		public static readonly Plugin Instance = new Plugin();

		public void open(string name) { Debug.Log("Nas.Plugin.open(" + name + ")"); }
	}
}
