/*
 * Toggles a shared auto-attack flag on each press, and every frame it applies that flag to the
 * button's look and the player's AutoSet.
 */
using UnityEngine;

public class AutoButtonOnOff : MonoBehaviour
{
	public GameObject PlayerObj;
	public static int PressCheck = -1;
	public static int AutoAttackCheck = 1;
	
	// Use this for initialization
	private void Start()
	{
	}
	
	// Update is called once per frame
	private void Update()
	{
		if (PressCheck == 1)
		{
			GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
			PlayerObj.GetComponent<Player>().AutoSet = 2;
		}
		else if (PressCheck == -1)
		{
			GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
			PlayerObj.GetComponent<Player>().AutoSet = 0;
            // AutoAttackCheck becomes -1 only on the release after PressCheck turns -1. It resets
            // the player to idle once and then flips back to 1.
            if (AutoAttackCheck == -1)
            {
                PlayerObj.GetComponent<Player>().playerState = Player.PlayerState.idle;
                AutoAttackCheck *= -1;
            }
		}
	}

	private void OnPress(bool isPress)
	{
		if (isPress)
		{
			// Alternates 1 and -1; from the start value -1, the first press gives 1.
			PressCheck *= -1;

			if(PressCheck == -1)
			{
				if(GuideCtr.GuideState == 11)
				{
					GuideCtr.GuideState = 12;
					PlayerPrefs.SetInt("GUIDESTATE", 12);
					PlayerPrefs.Save();
				}
			}
		}
        else
        {
            // The sign flips only when PressCheck is -1.
            AutoAttackCheck *= PressCheck;
        }
	}
}
