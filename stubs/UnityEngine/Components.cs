// Stand-in for the game engine's built-in components and assets: Animator (states entered by name, with
// normalizedTime), 2D/3D colliders, renderers, audio, camera, GUI. There are no art or animation assets:
// sprites, materials, clips and textures are blank objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Sprite : Object { }
	public class Texture : Object { }
	public class Material : Object
	{
		public Color color = Color.white;
	}
	public class AudioClip : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
		public int sortingOrder;
	}
	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}
	public class MeshRenderer : Renderer { }

	public class Collider : Component { public bool enabled = true; public bool isTrigger; }
	public class BoxCollider : Collider { public Vector3 size = Vector3.one, center; }
	public class Collider2D : Behaviour
	{
		public bool isTrigger = true;
		public Vector2 offset;
		public virtual Bounds bounds { get { return new Bounds(transform.position + (Vector3)offset, Vector3.zero); } }
	}
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);
		public override Bounds bounds
		{
			get
			{
				Vector3 s = transform.localScale;
				Vector3 c = transform.position + new Vector3(offset.x * s.x, offset.y * s.y, 0);
				return new Bounds(c, new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), 0));
			}
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = clip != null; }
		public void PlayOneShot(AudioClip c) { }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f, fieldOfView = 60f, depth;
		public bool orthographic = true;
	}

	/// <summary>Animator without assets: SetTrigger, SetBool and Play enter the state of that name, whose
	/// normalizedTime grows with time times speed (one second a cycle). A trigger for the state playing is no new
	/// transition, and between the exit-time states a trigger waits for the clip's end, as a controller's are.</summary>
	public class Animator : Behaviour
	{
		public float speed = 1f;
		internal string state = "idle";
		internal float stateTime;
		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
		float lastTime = -1f;
		public static int StringToHash(string name)
		{
			unchecked
			{
				int h = (int)2166136261;
				foreach (char c in name) h = (h ^ c) * 16777619;
				return h;
			}
		}
		/// <summary>The controller asset's states whose transitions to one another wait for the clip's end (exit
		/// time), e.g. an attack combo; the start sets them. A trigger to another state moves at once.</summary>
		public string[] exitTimeStates = new string[0];
		string pending;
		void Tick()
		{
			if (lastTime < 0f) lastTime = Time.time;
			stateTime += (Time.time - lastTime) * speed;
			lastTime = Time.time;
			if (pending != null && stateTime >= 1f) { state = pending; pending = null; stateTime = 0f; }
		}
		void Enter(string s) { Tick(); pending = null; state = s.StartsWith("Base Layer.") ? s.Substring(11) : s; stateTime = 0f; }
		/// <summary>A trigger for the state already playing starts no new transition.</summary>
		public void SetTrigger(string name)
		{
			Tick();
			if (name == state) return;
			if (stateTime < 1f && Array.IndexOf(exitTimeStates, state) >= 0 && Array.IndexOf(exitTimeStates, name) >= 0) pending = name;
			else Enter(name);
		}
		public void SetBool(string name, bool value) { parameters[name] = value; if (value) Enter(name); }
		public void SetFloat(string name, float value) { parameters[name] = value; }
		public float GetFloat(string name) { return parameters.TryGetValue(name, out object v) ? (float)v : 0f; }
		public void Play(string stateName) { Enter(stateName); }
		public void Play(string stateName, int layer) { Enter(stateName); }
		/// <summary>Hash 0 restarts the current state.</summary>
		public void Play(int stateNameHash, int layer) { Tick(); stateTime = 0f; }
		public void Play(string stateName, int layer, float normalizedTime) { Enter(stateName); stateTime = normalizedTime; }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) { Tick(); return new AnimatorStateInfo(state, stateTime); }
	}
	public struct AnimatorStateInfo
	{
		readonly string state;
		public float normalizedTime;
		public AnimatorStateInfo(string state, float normalizedTime) { this.state = state; this.normalizedTime = normalizedTime; }
		public int fullPathHash { get { return Animator.StringToHash("Base Layer." + state); } }
		public bool IsName(string name) { return name == state || name == "Base Layer." + state; }
	}

	public struct Keyframe
	{
		public float time, value;
		public Keyframe(float time, float value) { this.time = time; this.value = value; }
	}
	public class AnimationCurve
	{
		public Keyframe[] keys;
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
		public int MoveKey(int index, Keyframe key) { if (keys != null && index < keys.Length) keys[index] = key; return index; }
	}

	public class GUIStyle
	{
	}
	/// <summary>Immediate-mode GUI: there is no screen, so a label is kept where the start can show it.</summary>
	public static class GUI
	{
		public static readonly Dictionary<Rect, string> Labels = new Dictionary<Rect, string>();
		public static void Label(Rect position, string text) { Labels[position] = text; }
		public static void Label(Rect position, string text, GUIStyle style) { Labels[position] = text; }
	}
}
