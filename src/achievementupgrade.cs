/*
 * Switches a tabbed NGUI menu to its achievement tab. Pressing the button sets the shared
 * itemupgrade.CheckIn to 4, shows the achievement grid and hides the item, skill and store panels.
 * Update reads the same CheckIn value each frame to draw this button as pressed or normal. Start
 * caches the tab objects by name, so it must run before any press.
 */
using UnityEngine;

public class achievementupgrade : MonoBehaviour {

    
public GameObject skillup;
    public GameObject relicup;
    public GameObject itemup;

    public GameObject storeup;
        /// <summary>
        /// Static, so the Start of the last instance to run sets it for all instances.
        /// </summary>
        public static GameObject AchieveObj;
	

    // Use this for initialization
    void Start () {

        // GameObject.Find sees only active objects. If a name is missing or inactive, the
        // .gameObject access throws.
        skillup = GameObject.Find("skill").gameObject;
        relicup = GameObject.Find("relic").gameObject;
        itemup = GameObject.Find("item").gameObject;
        storeup = GameObject.Find("store").gameObject;
        AchieveObj = GameObject.Find("AchieveGrid").gameObject;

    }
	
	// Update is called once per frame
	void Update () {
	
        // CheckIn 4 means the achievement tab is selected, the value OnPress writes. While it
        // holds and SceneCheck is not 2, the children of ObjOffStatic[3] are hidden again every
        // frame.
        if(itemupgrade.CheckIn == 4 && GameMgr.SceneCheck != 2)
        {
            if (Network.ObjOffStatic[3].gameObject.transform.childCount != 0)
            {
                foreach (Transform child in Network.ObjOffStatic[3].transform)
                {
                    child.gameObject.SetActive(false);
                }
            }
            this.GetComponent<UIButton>().SetState(UIButtonColor.State.Pressed, true);
       
        }
        else
            this.GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, true);
    }

    void OnPress (bool isPress) 
	{
		if(isPress)
		{
            // Guide step 65 moves on to 66. PlayerPrefs stores the step so it lasts across
            // restarts.
            if (GuideCtr.GuideState == 65)
            {
                GuideCtr.GuideState = 66;
                PlayerPrefs.SetInt("GUIDESTATE", 66);
                PlayerPrefs.Save();
            }
            itemupgrade.CheckIn = 4;

            AchieveObj.SetActive(true);


            // The null checks skip objects that are absent or already inactive, because Find
            // cannot return inactive objects.
            if (GameObject.Find("RelicInfoLabel") != null)
            {
                GameObject.Find("RelicInfoLabel").GetComponent<UILabel>().text = string.Empty;

            }
            if (GameObject.Find("NormalSell") != null)
            {
                GameObject.Find("NormalSell").SetActive(false);
            }
            if (GameObject.Find("ColletctRelic") != null)
            {
                GameObject.Find("ColletctRelic").SetActive(false);
            }
            if (GameObject.Find("Slot") != null)
            {
                GameObject.Find("Slot").SetActive(false);
            }
            // Unlike the lookups above, these have no null check and throw if the object is not
            // found.
            GameObject.Find("Inven").GetComponent<UISprite>().enabled = false;
            itemupgrade.ItemGrid.SetActive(false);
            GameObject.Find("AchieveScrollView").GetComponent<UIPanel>().depth = 5;


            itemup.transform.FindChild("TabTrans").gameObject.SetActive(false);
            
            

            skillupgrade.SkillObj.SetActive(false);
            storeupgrade.StoreObj.SetActive(false);
            storeupgrade.StorebtnObj.SetActive(false);

            AchieveCtr.GrailLabelCheck();
                
        }
	   
	}	
}
