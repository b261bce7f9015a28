// Stand-in for the game engine's built-in components and assets: Animator (states entered by name, with
// normalizedTime), 2D/3D colliders, renderers, audio, camera, GUI. There are no art or animation assets:
// sprites, materials, clips and textures are blank objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Sprite : Object { }
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Material() { }
		public Material(Material m) { if (m != null) { name = m.name; color = m.color; } }
	}
	public class AudioClip : Object { public float length = 1f; }
	public class Mesh : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
		public Material sharedMaterial { get { return material; } set { material = value; } }
		public int sortingOrder;
		public string sortingLayerName = "Default";
	}
	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
		public bool flipX, flipY;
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
		public Vector2 size = Vector2.one;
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
	public class CircleCollider2D : Collider2D { public float radius = 0.5f; }
	public class Rigidbody2D : Component { public Vector2 velocity; public float gravityScale = 1f; public bool isKinematic; }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f, pitch = 1f;
		public bool loop, mute, playOnAwake = true;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = clip != null; }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
		public void PlayOneShot(AudioClip c) { }
		public void PlayOneShot(AudioClip c, float volumeScale) { }
	}
	public class AudioListener : Behaviour { public static float volume = 1f; }

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f, fieldOfView = 60f, depth;
		public bool orthographic = true;
		public Color backgroundColor;
		public static Camera main { get { return GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>(); } }
		public Vector3 WorldToScreenPoint(Vector3 p) { return p; }
		public Vector3 ScreenToWorldPoint(Vector3 p) { return p; }
		public Vector3 WorldToViewportPoint(Vector3 p) { return p; }
		public Vector3 ViewportToWorldPoint(Vector3 p) { return p; }
	}

	/// <summary>Animator without assets: SetTrigger, SetBool and Play enter the state of that name, whose
	/// normalizedTime grows with time times speed (one second a cycle). A trigger for the state playing is no new
	/// transition, and between the exit-time states a trigger waits for the clip's end, as a controller's are.</summary>
	public class Animator : Behaviour
	{
		public float speed = 1f;
		public bool applyRootMotion;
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
		public void ResetTrigger(string name) { }
		public void SetBool(string name, bool value) { parameters[name] = value; if (value) Enter(name); }
		public bool GetBool(string name) { return parameters.TryGetValue(name, out object v) && (bool)v; }
		public void SetFloat(string name, float value) { parameters[name] = value; }
		public float GetFloat(string name) { return parameters.TryGetValue(name, out object v) ? (float)v : 0f; }
		public void SetInteger(string name, int value) { parameters[name] = value; }
		public int GetInteger(string name) { return parameters.TryGetValue(name, out object v) ? (int)v : 0; }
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
		public int nameHash { get { return fullPathHash; } }
		public int shortNameHash { get { return Animator.StringToHash(state); } }
		public float length { get { return 1f; } }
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
		public float Evaluate(float t)
		{
			if (keys == null || keys.Length == 0) return 0f;
			for (int i = 1; i < keys.Length; i++)
				if (t <= keys[i].time) return Mathf.Lerp(keys[i - 1].value, keys[i].value, (t - keys[i - 1].time) / Math.Max(keys[i].time - keys[i - 1].time, 1e-5f));
			return keys[keys.Length - 1].value;
		}
	}

	public class GUIStyle
	{
		public int fontSize;
		public TextAnchor alignment;
		public GUIStyleState normal = new GUIStyleState();
	}
	public class GUIStyleState { public Color textColor; }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	/// <summary>Immediate-mode GUI: there is no screen, so a label is kept where the start can show it.</summary>
	public static class GUI
	{
		public static readonly Dictionary<Rect, string> Labels = new Dictionary<Rect, string>();
		public static void Label(Rect position, string text) { Labels[position] = text; }
		public static void Label(Rect position, string text, GUIStyle style) { Labels[position] = text; }
	}
}
