// The player's touches, typed: send OBJECT METHOD [ARG] delivers a press as the UI kit does (SendMessage),
// key KEY presses a device key (the back key is Escape), wait SECONDS lets the game run, show OBJECT prints
// the texts and sprite names of its UI-kit widgets and its children's, quit stops. A name with spaces is quoted.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.EventSystems;

public static class Commands
{
	/// <summary>Runs one command; returns the seconds to wait before the next.</summary>
	public static float Execute(string line)
	{
		List<string> w = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToList();
		if (w.Count == 0 || w[0].StartsWith("#")) return 0f;
		Console.WriteLine("> " + line);
		switch (w[0])
		{
			case "wait": return float.Parse(w[1], System.Globalization.CultureInfo.InvariantCulture);
			case "quit": EngineLoop.Quit = true; return 0f;
			case "key": Input.Press((KeyCode)Enum.Parse(typeof(KeyCode), w[1])); return 0f;
			case "send":
				GameObject g = GameObject.Find(w[1]);
				if (g == null) { Console.WriteLine("no active object " + w[1]); return 0f; }
				g.SendMessage(w[2], w.Count > 3 ? Argument(g, w[2], w[3]) : null);
				return 0f;
			case "show":
				GameObject s = GameObject.Find(w[1]);
				if (s == null) { Console.WriteLine("no active object " + w[1]); return 0f; }
				Console.WriteLine(Show(s));
				return 0f;
			default: Console.WriteLine("commands: send OBJECT METHOD [ARG] | key KEY | wait SECONDS | show OBJECT | quit"); return 0f;
		}
	}

	/// <summary>A pointer event is typed as x,y (the touch's screen position).</summary>
	static object Argument(GameObject g, string method, string arg)
	{
		if (!method.StartsWith("OnPointer") && method != "OnDrag") return arg;
		float[] xy = arg.Split(',').Select(v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
		return new PointerEventData { position = new Vector2(xy[0], xy[1]) };
	}

	/// <summary>The texts, sprite names and values of the object's widgets and its children's, one line each.</summary>
	public static string Show(GameObject g)
	{
		var lines = new List<string> { g.name + " at " + g.transform.position + (g.GetComponents<Renderer>().FirstOrDefault() is Renderer r ? " sortingOrder " + r.sortingOrder : "") };
		if (g.GetComponents<MonoBehaviour>().Any(m => m.GetType().GetMethod("OnGUI", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) != null))
			lines.AddRange(GUI.Labels.Values.Select(t => "GUI.Label: " + t));
		foreach (Component c in g.GetComponentsInChildren<Component>(true))
		{
			if (c.GetType().Assembly.GetName().Name != "Plugins") continue;
			foreach (string member in new[] { "text", "spriteName", "value", "lines", "alpha", "color", "fillAmount" })
			{
				object v = c.GetType().GetProperty(member)?.GetValue(c) ?? c.GetType().GetField(member)?.GetValue(c);
				if ((member == "alpha" || member == "fillAmount") && v is float a && a == 1f) continue;
				if (member == "color" && v is Color col && col == Color.white) continue;
				if (v is System.Collections.IEnumerable list && !(v is string)) v = string.Join(" | ", list.Cast<object>());
				if (v != null && v.ToString() != "") lines.Add(Path(c.transform, g.transform) + " " + c.GetType().Name + "." + member + ": " + v);
			}
		}
		return string.Join("\n", lines);
	}
	static string Path(Transform t, Transform top) { return t == top || t.parent == null ? t.name : Path(t.parent, top) + "/" + t.name; }
}
