// Stand-in for the engine UI kit's widgets the game uses (UILabel, UISprite, UISlider, UIButton, UIButtonColor,
// UIGrid, UIPopupList, UIScrollBar, UIPanel, UICenterOnChild, UITextList, UIInput, UIButtonActivate, UIAtlas, HUDText). They are
// components on game objects holding what the code sets; nothing is drawn. The chat list and the floating HUD
// texts are how the game tells the player things, so they print each line to standard output.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>What the drawn widgets share: a tint (with its alpha) and a size in pixels.</summary>
public abstract class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int width = 100;
	public int height = 100;

	public float alpha { get { return color.a; } set { color.a = Mathf.Clamp01(value); } }
}

public class UILabel : UIWidget
{
	string mText = "";
	public string text { get { return mText; } set { mText = value ?? ""; } }
}

public class UISprite : UIWidget
{
	public string spriteName;
	float mFill = 1f;
	/// <summary>How much of the sprite is shown (0..1), as for a cool-down or gauge.</summary>
	public float fillAmount { get { return mFill; } set { mFill = Mathf.Clamp01(value); } }
}

public class UIAtlas : MonoBehaviour { }

/// <summary>A bar whose value runs from 0 to 1; its alpha fades the widgets it is made of.</summary>
public class UISlider : MonoBehaviour
{
	float mValue = 1f;
	float mAlpha = 1f;
	public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }
	public float alpha
	{
		get { return mAlpha; }
		set
		{
			mAlpha = Mathf.Clamp01(value);
			foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) w.alpha = mAlpha;
		}
	}
}

/// <summary>A bar the player drags (typed as the value its thumb is dropped at, 0..1); each change of value sends
/// functionName to eventReceiver, as the kit's On Value Change does.</summary>
public class UIScrollBar : MonoBehaviour
{
	float mValue;
	public GameObject eventReceiver;
	public string functionName;
	public float value
	{
		get { return mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (v == mValue) return;
			mValue = v;
			if (eventReceiver != null && !string.IsNullOrEmpty(functionName)) eventReceiver.SendMessage(functionName, SendMessageOptions.DontRequireReceiver);
		}
	}
	void OnDragThumb(float to) { value = to; }
}

/// <summary>A button's look per state: SetState tints the target widget with the colour of that state.</summary>
public class UIButtonColor : MonoBehaviour
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public Color pressed = new Color(0.7f, 0.7f, 0.7f, 1f);
	Color mDefaultColor = Color.white;
	bool mDefaultRead;
	State mState = State.Normal;

	/// <summary>The colour of the Normal state (at first the target widget's own colour).</summary>
	public Color defaultColor
	{
		get { ReadDefault(); return mDefaultColor; }
		set { mDefaultRead = true; mDefaultColor = value; SetState(mState, true); }
	}

	UIWidget Target { get { return GetComponent<UIWidget>(); } }

	void ReadDefault()
	{
		if (mDefaultRead) return;
		mDefaultRead = true;
		UIWidget w = Target;
		if (w != null) mDefaultColor = w.color;
	}

	public virtual void SetState(State state, bool instant)
	{
		ReadDefault();
		mState = state;
		UIWidget w = Target;
		if (w == null) return;
		switch (state)
		{
			case State.Pressed: w.color = pressed; break;
			default: w.color = mDefaultColor; break;
		}
	}
}

public class UIButton : UIButtonColor { }

/// <summary>Lays its active children out in one row, a cell of cellWidth each.</summary>
public class UIGrid : MonoBehaviour
{
	const float cellWidth = 200f;

	void Start() { Reposition(); }

	/// <summary>The children that take a cell: the active ones.</summary>
	public List<Transform> GetChildList()
	{
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform t = transform.GetChild(i);
			if (t.gameObject.activeSelf) list.Add(t);
		}
		return list;
	}

	public void Reposition() { ResetPosition(GetChildList()); }

	/// <summary>Puts the given children in consecutive cells, left to right, starting at the grid's origin.</summary>
	public void ResetPosition(List<Transform> list)
	{
		if (list == null) return;
		for (int i = 0; i < list.Count; i++) list[i].localPosition = new Vector3(cellWidth * i, 0f, list[i].localPosition.z);
	}
}

/// <summary>A drop-down menu: a click shows its items as the child "Drop-down List" (one child per item, named by
/// its index, with a label and a collider); a click on an enabled item selects it. A selection sets value and,
/// with current set to this list, sends functionName to eventReceiver.</summary>
public class UIPopupList : MonoBehaviour
{
	/// <summary>The list whose selection is being reported.</summary>
	public static UIPopupList current;
	/// <summary>The open drop-down (null while closed).</summary>
	public static GameObject mChild;

	public List<string> items = new List<string>();
	public GameObject eventReceiver;
	public string functionName = "OnSelectionChange";
	string mSelected;

	public string value
	{
		get { return mSelected; }
		set { if (mSelected != value) Select(value); }
	}

	void OnClick()
	{
		if (mChild == null) Show();
		else Close();
	}

	public void Show()
	{
		if (mChild != null) Close();
		GameObject list = new GameObject("Drop-down List");
		list.autoFill = gameObject.autoFill;
		list.transform.SetParent(transform, false);
		for (int i = 0; i < items.Count; i++)
		{
			GameObject item = new GameObject(i.ToString());
			item.transform.SetParent(list.transform, false);
			item.transform.localPosition = new Vector3(0f, -i, 0f);
			item.AddComponent<UILabel>().text = items[i];
			item.AddComponent<BoxCollider>();
			item.AddComponent<Item>().owner = this;
		}
		mChild = list;
	}

	public void Close()
	{
		if (mChild != null) Destroy(mChild);
		mChild = null;
	}

	void Select(string item)
	{
		mSelected = item;
		UIPopupList previous = current;
		current = this;
		if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
			eventReceiver.SendMessage(functionName, SendMessageOptions.DontRequireReceiver);
		current = previous;
	}

	/// <summary>An entry of the open drop-down: a click on it (while its collider is enabled) selects it and closes the list.</summary>
	public class Item : MonoBehaviour
	{
		internal UIPopupList owner;

		void OnClick()
		{
			BoxCollider c = GetComponent<BoxCollider>();
			if (owner == null || (c != null && !c.enabled)) return;
			owner.Select(GetComponent<UILabel>().text);
			owner.Close();
		}
	}
}

/// <summary>A clipped scroll area: depth orders panels, clipOffset is how far its content is scrolled.</summary>
public class UIPanel : MonoBehaviour
{
	public int depth;
	public Vector2 clipOffset;
}

/// <summary>Centres a scroll view on its nearest child while enabled; there is no screen, so it only holds its switch.</summary>
public class UICenterOnChild : MonoBehaviour { }

/// <summary>The chat area: it keeps the lines added to it (the oldest drop out past paragraphHistory) and prints
/// each to standard output as "[chat] " + line.</summary>
public class UITextList : MonoBehaviour
{
	public int paragraphHistory = 100;
	readonly List<string> mLines = new List<string>();

	public IList<string> lines { get { return mLines.AsReadOnly(); } }

	public void Add(string text)
	{
		mLines.Add(text);
		while (mLines.Count > paragraphHistory) mLines.RemoveAt(0);
		Debug.Log("[chat] " + text);
	}

	public void Clear() { mLines.Clear(); }
}

/// <summary>A text field: the device keyboard's text arrives as OnInput and becomes the field's value.</summary>
public class UIInput : MonoBehaviour
{
	string mValue = "";
	public string value { get { return mValue; } set { mValue = value ?? ""; } }
	void OnInput(string text) { value = text; }
}

/// <summary>A button that shows (or hides) its target when clicked.</summary>
public class UIButtonActivate : MonoBehaviour
{
	public GameObject target;
	public bool state = true;
	void OnClick() { if (target != null) target.SetActive(state); }
}

/// <summary>Floating texts over a character (damage numbers, "miss"...): each added text is kept while it floats
/// (its stay time plus a second to fade) and printed to standard output as "[hud] " + text.</summary>
public class HUDText : MonoBehaviour
{
	public class Entry
	{
		public string text;
		public Color color;
		public float stay;
		public float time;
	}

	public const float fadeTime = 1f;
	/// <summary>The scale of a text over its life (the game moves its first key).</summary>
	public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0f, 1f), new Keyframe(0.25f, 1f));
	readonly List<Entry> mList = new List<Entry>();

	public IList<Entry> entries { get { return mList.AsReadOnly(); } }

	public void AddLocalized(string text, Color c, float stayDuration)
	{
		mList.Add(new Entry { text = text, color = c, stay = stayDuration, time = Time.time });
		Debug.Log("[hud] " + text);
	}

	void Update()
	{
		mList.RemoveAll(e => Time.time > e.time + e.stay + fadeTime);
	}
}
