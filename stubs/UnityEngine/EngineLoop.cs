// Stand-in for the game engine's player loop: it keeps the live objects and drives the script lifecycle
// (Awake, OnEnable, Start, Update, LateUpdate, OnGUI, OnDisable, OnDestroy), coroutines, Invoke, 2D
// trigger overlaps, Destroy and level loads, frame by frame. An exception in a script is logged and the
// loop goes on, as in the engine. The start (example/) builds the scenes and calls Step or Run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static class EngineLoop
	{
		internal class Invocation { public string method; public float at; }
		class Pending { public Object obj; public float at; }

		internal static readonly List<GameObject> Objects = new List<GameObject>();
		static readonly List<Pending> destroys = new List<Pending>();
		static readonly List<MonoBehaviour> toAwake = new List<MonoBehaviour>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static readonly HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();
		static int loadDepth;

		/// <summary>While true, new objects are prefab assets: not live, no lifecycle.</summary>
		public static bool MakingAssets;
		/// <summary>While true (the start sets it while it builds a scene or a placeholder), new objects fill missing parts in blank.</summary>
		public static bool DefaultAutoFill;
		/// <summary>Builds scene n; the start sets it. Application.LoadLevel calls it at the end of the frame.</summary>
		public static Action<int> SceneBuilder;
		public static bool Quit;
		internal static int levelToLoad = -1;

		/// <summary>Awake and OnEnable wait until EndLoad, as in a scene load, so the fields set by the builder are in place.</summary>
		public static void BeginLoad() { loadDepth++; }
		public static void EndLoad()
		{
			if (--loadDepth > 0) return;
			foreach (MonoBehaviour mb in toAwake.ToList()) Wake(mb);
		}

		public static void Reset()
		{
			Objects.Clear(); destroys.Clear(); toAwake.Clear(); touching.Clear();
			Quit = false; levelToLoad = -1; loadDepth = 0; MakingAssets = false; DefaultAutoFill = false;
			Time.Reset();
			Resources.Clear();
		}

		internal static void Register(GameObject g) { if (!g.isAsset) Objects.Add(g); }
		internal static void SetAsset(GameObject g, bool asset)
		{
			g.isAsset = asset;
			if (asset) Objects.Remove(g);
			else if (!Objects.Contains(g)) { Objects.Add(g); foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>()) ComponentAdded(mb); }
		}
		internal static bool IsEnginePart(Type t)
		{
			string a = t.Assembly.GetName().Name;
			return a == "UnityEngine" || a == "Plugins";
		}

		internal static void ComponentAdded(Component c)
		{
			if (!(c is MonoBehaviour mb) || c.go.isAsset) return;
			if (loadDepth > 0 || !c.go.activeInHierarchy) { toAwake.Add(mb); return; }
			Wake(mb);
		}
		static void Wake(MonoBehaviour mb)
		{
			if (mb.awoken || mb.destroyed || mb.go.isAsset || !mb.go.activeInHierarchy) return;
			toAwake.Remove(mb);
			mb.awoken = true;
			Call(mb, "Awake");
			if (mb.enabled && !mb.destroyed) Call(mb, "OnEnable");
		}
		internal static void ActivationChanged(GameObject g, bool nowActive)
		{
			if (g.isAsset) return;
			foreach (GameObject s in g.transform.Subtree().ToList())
			{
				if (s != g && !s.activeSelfFlag) continue;
				foreach (MonoBehaviour mb in s.components.OfType<MonoBehaviour>().ToList())
				{
					if (nowActive)
					{
						if (!mb.awoken) { if (loadDepth == 0) Wake(mb); }
						else if (mb.enabled) Call(mb, "OnEnable");
					}
					else if (mb.awoken)
					{
						if (mb.enabled) Call(mb, "OnDisable");
						mb.coroutines.Clear();
					}
				}
			}
		}

		// ---- reflection calls, as the engine calls script methods by name
		internal static MethodInfo FindMethod(Type t, string name, int args)
		{
			var key = (t, name, args);
			if (methods.TryGetValue(key, out MethodInfo m)) return m;
			for (Type x = t; x != null && m == null; x = x.BaseType)
				m = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(mi => mi.Name == name && !mi.IsGenericMethod && (args < 0 ? mi.GetParameters().Length <= 1 : mi.GetParameters().Length == args))
					.OrderBy(mi => mi.GetParameters().Length).FirstOrDefault();
			methods[key] = m;
			return m;
		}
		internal static bool Call(MonoBehaviour mb, string name, object arg = null, bool withArg = false)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, withArg ? 1 : 0);
			if (m == null && withArg) m = FindMethod(mb.GetType(), name, 0);
			if (m == null) return false;
			try
			{
				object r = m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { Convert(arg, m.GetParameters()[0].ParameterType) } : null);
				if (r is IEnumerator e) StartCoroutine(mb, e, null);
			}
			catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
			catch (Exception ex) { Debug.LogException(ex); }
			return true;
		}
		/// <summary>
		/// Turns a string argument into a bool, an enum or another convertible parameter type. The
		/// engine's own SendMessage does no such parsing and passes the argument as it is.
		/// </summary>
		static object Convert(object arg, Type to)
		{
			if (arg == null || to.IsInstanceOfType(arg)) return arg;
			if (arg is string s)
			{
				if (to == typeof(bool)) return bool.Parse(s);
				if (to.IsEnum) return Enum.Parse(to, s);
				return System.Convert.ChangeType(s, to, System.Globalization.CultureInfo.InvariantCulture);
			}
			return System.Convert.ChangeType(arg, to);
		}
		internal static bool SendMessage(GameObject g, string name, object arg)
		{
			bool any = false;
			foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToList()) any |= Call(mb, name, arg, arg != null);
			return any;
		}

		// ---- coroutines
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator e, string name)
		{
			if (e == null) return null;
			Coroutine c = new Coroutine { methodName = name };
			c.stack.Push(e);
			mb.coroutines.Add(c);
			Advance(mb, c);
			return c;
		}
		static bool Ready(object w)
		{
			switch (w)
			{
				case null: return true;
				case WaitForSeconds s: return Time.time >= s.until;
				case WWW www: return www.isDone;
				case Coroutine c: return c.done;
				default: return true;
			}
		}
		static void Advance(MonoBehaviour mb, Coroutine c)
		{
			try
			{
				while (!c.done && c.stack.Count > 0)
				{
					IEnumerator top = c.stack.Peek();
					if (!top.MoveNext()) { c.stack.Pop(); continue; }
					object y = top.Current;
					if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
					if (y is WaitForSeconds w) w.until = Time.time + w.seconds;
					c.waitFor = y;
					return;
				}
			}
			catch (Exception ex) { Debug.LogException(ex); }
			c.done = true;
			mb.coroutines.Remove(c);
		}

		// ---- Destroy and Instantiate
		internal static void ScheduleDestroy(Object o, float t) { destroys.Add(new Pending { obj = o, at = Time.time + t }); }
		internal static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			if (o is GameObject g)
			{
				foreach (GameObject s in g.transform.Subtree().Reverse().ToList())
				{
					foreach (MonoBehaviour mb in s.components.OfType<MonoBehaviour>())
					{
						if (mb.awoken && s.activeInHierarchy && mb.enabled) Call(mb, "OnDisable");
						if (mb.awoken) Call(mb, "OnDestroy");
						mb.coroutines.Clear(); mb.invokes.Clear();
					}
					foreach (Component c in s.components) c.destroyed = true;
					s.destroyed = true;
					Objects.Remove(s);
				}
				g.transform.parentT?.children.Remove(g.transform);
				g.transform.parentT = null;
			}
			else if (o is Component c && !(c is Transform))
			{
				if (c is MonoBehaviour mb && mb.awoken) { if (mb.enabled && mb.go.activeInHierarchy) Call(mb, "OnDisable"); Call(mb, "OnDestroy"); }
				c.destroyed = true;
				c.go.components.Remove(c);
			}
			else o.destroyed = true;
		}

		internal static Object Clone(Object original, Vector3? pos, Quaternion? rot)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original as GameObject ?? (original as Component)?.gameObject;
			if (src == null) return original;
			var map = new Dictionary<object, object>();
			BeginLoad();
			GameObject copy = CloneTree(src, null, map);
			copy.name = src.name + "(Clone)";
			if (pos.HasValue) copy.transform.position = pos.Value;
			if (rot.HasValue) copy.transform.rotation = rot.Value;
			foreach (var pair in map.ToList()) if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
			EndLoad();
			return original is GameObject ? copy : (Object)map[original];
		}
		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<object, object> map)
		{
			bool assets = MakingAssets;
			MakingAssets = false;
			GameObject g = new GameObject(src.name, src.autoFill) { tag = src.tag, layer = src.layer };
			MakingAssets = assets;
			g.activeSelfFlag = src.activeSelfFlag;
			if (src.transform is RectTransform) g.AddComponent(typeof(RectTransform));
			map[src] = g; map[src.transform] = g.transform;
			g.transform.localPosition = src.transform.localPosition;
			g.transform.localRotation = src.transform.localRotation;
			g.transform.localScale = src.transform.localScale;
			if (parent != null) g.transform.SetParent(parent, false);
			foreach (Component c in src.components.Skip(1).Where(c => !c.destroyed))
			{
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.go = g; g.components.Add(n);
				map[c] = n;
			}
			foreach (Transform child in src.transform.children.ToList()) CloneTree(child.go, g.transform, map);
			foreach (Component n in g.components.Skip(1)) ComponentAdded(n);
			return g;
		}
		static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
		/// <summary>
		/// Copies every instance field that is not readonly, including private and unserialized
		/// ones, from the source component to its clone. References into the copied tree are
		/// redirected through map. The engine's Instantiate copies only serialized fields and
		/// leaves the rest at their initial values.
		/// </summary>
		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			for (Type t = from.GetType(); t != null && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly) continue;
					object v = f.GetValue(from);
					if (v is Object o && map.TryGetValue(o, out object m)) v = m;
					else if (v is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
					{
						Array na = (Array)a.Clone();
						for (int i = 0; i < na.Length; i++) if (na.GetValue(i) is Object e && map.TryGetValue(e, out object me)) na.SetValue(me, i);
						v = na;
					}
					// A serializable class of the game's is copied by value, as the engine's serializer does.
					else if (v != null && v.GetType().IsClass && v.GetType().IsDefined(typeof(SerializableAttribute), false) && v.GetType().Assembly != typeof(object).Assembly && !(v is Object))
						v = memberwiseClone.Invoke(v, null);
					// Any other reference, such as a List field, is shared between the original
					// and the clone here. The engine's serializer gives the clone its own copy of
					// a serialized list.
					f.SetValue(to, v);
				}
			if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
		}

		// ---- the frame
		public static void Step(float dt)
		{
			Time.Advance(dt);
			Input.BeginFrame();
			var live = Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(m => m.awoken && !m.destroyed).ToList();
			foreach (MonoBehaviour mb in live) if (!mb.started && mb.enabled && mb.go.activeInHierarchy) { mb.started = true; Call(mb, "Start"); }
			Triggers();
			ForEach(live, "Update");
			foreach (MonoBehaviour mb in live.ToList())
			{
				if (mb.destroyed) continue;
				foreach (Invocation i in mb.invokes.Where(i => Time.time >= i.at).ToList())
				{
					mb.invokes.Remove(i);
					Call(mb, i.method);
				}
				foreach (Coroutine c in mb.coroutines.ToList())
				{
					if (c.done) { mb.coroutines.Remove(c); continue; }
					if (Ready(c.waitFor)) Advance(mb, c);
				}
			}
			ForEach(live, "LateUpdate");
			ForEach(live, "OnGUI");
			foreach (Pending p in destroys.Where(p => Time.time >= p.at).ToList()) { destroys.Remove(p); DestroyNow(p.obj); }
			if (levelToLoad >= 0) { int n = levelToLoad; levelToLoad = -1; Load(n); }
		}
		static void ForEach(List<MonoBehaviour> live, string message)
		{
			foreach (MonoBehaviour mb in live) if (!mb.destroyed && mb.enabled && mb.started && mb.go.activeInHierarchy) Call(mb, message);
		}
		/// <summary>Loads scene n as the engine does: the objects not kept on load go, then the start builds the scene.</summary>
		public static void Load(int n)
		{
			foreach (GameObject g in Objects.Where(g => g.transform.parent == null && !g.keepOnLoad).ToList()) DestroyNow(g);
			destroys.Clear();
			touching.Clear();
			if (SceneBuilder == null) { Debug.LogError("No scene " + n + " to load."); return; }
			BeginLoad();
			bool fill = DefaultAutoFill;
			DefaultAutoFill = true;
			try { SceneBuilder(n); } finally { DefaultAutoFill = fill; EndLoad(); }
		}

		/// <summary>
		/// Overlap is checked only between enabled BoxCollider2D pairs on different objects, by
		/// their bounds, with no Rigidbody2D needed. OnTriggerEnter2D is sent only on the first
		/// overlapping frame. The engine needs a Rigidbody2D on one of the two colliders and also
		/// sends stay and exit messages, which this stub never sends.
		/// </summary>
		static void Triggers()
		{
			var cols = Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<BoxCollider2D>()).Where(c => c.enabled && !c.destroyed).ToList();
			var now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count; j++)
				{
					BoxCollider2D a = cols[i], b = cols[j];
					if (a.go == b.go || (!a.isTrigger && !b.isTrigger) || !a.bounds.Intersects(b.bounds)) continue;
					now.Add((a, b));
					if (touching.Contains((a, b))) continue;
					SendTrigger(a, b); SendTrigger(b, a);
				}
			touching.Clear();
			touching.UnionWith(now);
		}
		static void SendTrigger(BoxCollider2D self, BoxCollider2D other)
		{
			if (self.destroyed || other.destroyed || !self.go.activeInHierarchy) return;
			foreach (MonoBehaviour mb in self.go.components.OfType<MonoBehaviour>().ToList())
				if (mb.enabled && mb.awoken) Call(mb, "OnTriggerEnter2D", other, true);
		}

		/// <summary>Runs the frames in real time until Quit, calling perFrame before each.</summary>
		public static void Run(Action perFrame, int fps = 60)
		{
			Stopwatch sw = Stopwatch.StartNew();
			double last = 0;
			while (!Quit)
			{
				perFrame?.Invoke();
				if (Quit) break;
				double now = sw.Elapsed.TotalSeconds;
				Step((float)Math.Max(now - last, 0.0001));
				last = now;
				double wait = 1.0 / fps - (sw.Elapsed.TotalSeconds - now);
				if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
			}
		}
		/// <summary>Runs simulated time: frames of dt until seconds have passed (tests).</summary>
		public static void Advance(float seconds, float dt = 0.02f)
		{
			float end = Time.unscaledTime + seconds;
			while (Time.unscaledTime < end - 1e-5f && !Quit) Step(dt);
		}
	}
}
