/*
 * Each press flips a static flag, and every frame the NGUI button is redrawn as pressed when the
 * flag is -1 and normal when it is 1.
 */
using UnityEngine;

public class WeaponSwapButtonOnOff : MonoBehaviour {
	public GameObject PlayerObj;
	/// <summary>
	/// Static, so all instances share it; it starts at -1, so the button starts drawn pressed.
	/// </summary>
	public static int PressCheck = -1;
	public static int AutoAttackCheck = 1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(PressCheck == 1)
		{
			GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
		}
		else if(PressCheck == -1)
		{
			GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
		}
	
	}

	void OnPress(bool isPress)
	{
		if(isPress)
		{
			// Multiplying by -1 switches between 1 and -1 only on press-down, not on release.
			PressCheck *= -1;
		}
	}
}
