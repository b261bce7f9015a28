/*
 * Drives an options panel and the panels opened from it. Start hides the option, maker and coupon
 * panels. OptionPopup shows the options panel, moves guide step 71 on to 72 and saves it, sets the
 * BGM and SFX scroll bars to the current volumes, shows the stored ID, and takes one screenshot
 * the first time. Each other popup hides the options panel before showing its own.
 */
using UnityEngine;

public class OptionCtr : MonoBehaviour {

    public GameObject OptionObj;
    public GameObject MakerObj; // 제작자 
    public GameObject CouponObj; // 쿠폰
    public GameObject LoadIdObj;

    public UILabel IDLabel;

	// Use this for initialization
	void Start () {
        OptionObj.SetActive(false);
        MakerObj.SetActive(false);
        CouponObj.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
        
	}

    public void OptionPopup()
    {
        if (GuideCtr.GuideState == 71)
        {
            GuideCtr.GuideState = 72;
            PlayerPrefs.SetInt("GUIDESTATE", 72);
            PlayerPrefs.Save();
        }
        OptionObj.SetActive(true);
        // GameObject.Find returns only active objects, so these lookups must run after OptionObj
        // is activated above.
        GameObject.Find("BGMScroll Bar").GetComponent<UIScrollBar>().value = GameMgr.Audio.volume;
        GameObject.Find("SFXScroll Bar").GetComponent<UIScrollBar>().value = Player.PlayerAudio.volume;
        IDLabel.text = "ID : " + PlayerPrefs.GetString("IDS6");

        // GetInt returns 0 for a missing key, so the first opening captures the screenshot and the
        // flag blocks later ones.
        if (PlayerPrefs.GetInt("SCREENSHOT") != 1)
        {
            Application.CaptureScreenshot("IDSCREENSHOT");
            PlayerPrefs.SetInt("SCREENSHOT", 1);
            PlayerPrefs.Save();
        }
    }

    public void MakerPopup() // 제작자
    {
        OptionObj.SetActive(false);
        MakerObj.SetActive(true);
    }

    public void CouponPopup()
    {
        OptionObj.SetActive(false);
        CouponObj.SetActive(true);
    }

    public void LoadIDPopup()
    {
        OptionObj.SetActive(false);
        LoadIdObj.SetActive(true);
    }
}
