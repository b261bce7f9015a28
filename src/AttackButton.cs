/*
 * Cycles the player's attack animations for as long as the NGUI attack button is held. It also
 * keeps attacking for a short while after release, where the delay shrinks as attack speed grows.
 */
using System;
using UnityEngine;

public class AttackButton : MonoBehaviour
{
	/// <summary>
	/// Static, so it is shared by every instance; it stays true from press until Downfalse runs.
	/// </summary>
	public static bool isDownCheck = false;
	public GameObject PlayerObj;
    public string[] attackAnims; // Animation Name Array 
    private string attackAnim; // Attack Animation
    /// <summary>
    /// Wraps from 4 back to 0, so attackAnims needs at least four entries.
    /// </summary>
    private int attackAnimsCheck; // 현재 몇번째 에니메이션.
    private AnimatorStateInfo animaterStateInfo; // 현재 애니메이션 상태.

    // Use this for initialization
    private void Start()
	{
		attackAnim = attackAnims[0];
	}

	// Update is called once per frame
	private void Update()
	{		
		if (isDownCheck)
		{
			// While any skill is in use, no attack trigger is set this frame.
			if (PlayerObj.GetComponent<Player>().Skill1Use == 1 || PlayerObj.GetComponent<Player>().Skill2Use == 1 ||
				PlayerObj.GetComponent<Player>().Skill3Use == 1 || PlayerObj.GetComponent<Player>().Skill4Use == 1)
			{
				return;
			}
			// Holding attack switches the player to AutoSet 2, whether the value was 0 or 1.
			if (PlayerObj.GetComponent<Player>().AutoSet == 0 || PlayerObj.GetComponent<Player>().AutoSet == 1)
			{
				PlayerObj.GetComponent<Player>().AutoSet = 2;
			}

            if (attackAnimsCheck == 4)
            {
                attackAnimsCheck = 0;
            }
			PlayerObj.GetComponent<Player>()._animator.SetTrigger(attackAnim);
		    // The trigger fires first and then the index moves on. After attackAnims[3] fires, the
		    // index goes to 4, wraps to 0, and attackAnims[0] comes next.
		    attackAnimsCheck++;
		    if (attackAnimsCheck == 4)
		    {
		        attackAnimsCheck = 0;
		    }
		    attackAnim = attackAnims[attackAnimsCheck];

            if (!isDownCheck && PlayerObj.GetComponent<Player>().AutoSet == 2)
            {
                animaterStateInfo = PlayerObj.GetComponent<Player>()._animator.GetCurrentAnimatorStateInfo(0);
                if (PlayerObj.GetComponent<Player>()._animator.GetCurrentAnimatorStateInfo(0).fullPathHash
                        == Animator.StringToHash("Base Layer.attack1") ||
                    PlayerObj.GetComponent<Player>()._animator.GetCurrentAnimatorStateInfo(0).fullPathHash
                        == Animator.StringToHash("Base Layer.attack2") ||
                    PlayerObj.GetComponent<Player>()._animator.GetCurrentAnimatorStateInfo(0).fullPathHash
                        == Animator.StringToHash("Base Layer.attack4") ||
                    PlayerObj.GetComponent<Player>()._animator.GetCurrentAnimatorStateInfo(0).fullPathHash
                        == Animator.StringToHash("Base Layer.attack3"))
                {
                    // Returns the player to idle once an attack state is at least 95% played.
                    if (animaterStateInfo.normalizedTime >= 0.95f)
                    {
                        PlayerObj.GetComponent<Player>()._animator.SetTrigger("wait");
                        PlayerObj.GetComponent<Player>().playerState = Player.PlayerState.idle;
                    }
                }
            }
        }
	}

	private void OnPress(bool isDown)
	{
        if (isDown == true)
        {
			// Pressing attack moves the tutorial from step 7 to step 8 and saves that step.
			if(GuideCtr.GuideState == 7)
			{
				GuideCtr.GuideState = 8;
				PlayerPrefs.SetInt("GUIDESTATE", 8);
				PlayerPrefs.Save();
			}
		
            isDownCheck = isDown;
            // Cancels a pending Downfalse, so a quick re-press keeps the attack held without a
            // break.
            CancelInvoke();
        }
        else
        {
            CancelInvoke();
            // The hold lasts 1/(ATKSPEED+1) seconds after release; for example, ATKSPEED 1 gives
            // 0.5 s and ATKSPEED 3 gives 0.25 s.
            Invoke("Downfalse", 1/((float)Player.PlayerSat.ATKSPEED+1f));
        }
    }
    private void Downfalse()
    {
        isDownCheck = false;
    }
}
