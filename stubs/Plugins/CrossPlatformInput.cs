// Stand-in for the engine's standard-assets cross-platform input (UnityStandardAssets.CrossPlatformInput
// .CrossPlatformInputManager): named virtual axes that an on-screen control (the game's Joystick) registers and
// updates.
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandardAssets.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
		static readonly Dictionary<string, VirtualAxis> axes = new Dictionary<string, VirtualAxis>();

		public static void RegisterVirtualAxis(VirtualAxis axis)
		{
			if (axes.ContainsKey(axis.name)) Debug.LogError("There is already a virtual axis named " + axis.name + " registered.");
			else axes.Add(axis.name, axis);
		}

		public static void UnRegisterVirtualAxis(string name) { axes.Remove(name); }

		public class VirtualAxis
		{
			float value;
			public string name { get; private set; }

			public VirtualAxis(string name) { this.name = name; }

			public void Update(float value) { this.value = value; }
			public float GetValue { get { return value; } }
			public void Remove() { UnRegisterVirtualAxis(name); }
		}
	}
}
