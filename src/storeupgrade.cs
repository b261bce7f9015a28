/*
 * Drives the store tab button. Pressing it sets itemupgrade.CheckIn to 5, shows the store grid and
 * its button, and hides the inventory, skill and achievement panels. Every frame, while CheckIn is
 * 5 and GameMgr.SceneCheck is not 2, it deactivates every rune bag child and draws the button
 * pressed; otherwise it draws the button normal. Start looks up three objects by name, so they
 * must be active at load.
 */
using UnityEngine;

public class storeupgrade : MonoBehaviour {

    public GameObject itemup;
    public static GameObject StoreObj;
    public static GameObject StorebtnObj;

    // Use this for initialization
    void Start () {

        // GameObject.Find returns only active objects. If it finds nothing, reading .gameObject on
        // the null result throws.
        itemup = GameObject.Find("item").gameObject;
        StoreObj = GameObject.Find("StoreGrid").gameObject;
        StorebtnObj = GameObject.Find("Storebtn").gameObject;

    }

    // Update is called once per frame
    void Update () {

        if (itemupgrade.CheckIn == 5 && GameMgr.SceneCheck != 2)
        {
            if (Network.ObjOffStatic[3].gameObject.transform.childCount != 0)
            {
                foreach (Transform child in Network.ObjOffStatic[3].transform)
                {
                    // This runs every frame, so runes added to the bag while the store tab is
                    // selected are hidden by the next frame.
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
        if (isPress)
        {
            itemupgrade.CheckIn = 5;

            StoreObj.SetActive(true);
            StorebtnObj.SetActive(true);

            if (GameObject.Find("RelicInfoLabel") != null)
            {
                GameObject.Find("RelicInfoLabel").GetComponent<UILabel>().text = string.Empty;
            }
            // Once these objects are deactivated, GameObject.Find no longer sees them. The null
            // checks keep a second press from throwing.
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
            GameObject.Find("Inven").GetComponent<UISprite>().enabled = false;
            itemupgrade.ItemGrid.SetActive(false);
            itemup.transform.FindChild("TabTrans").gameObject.SetActive(false);

            skillupgrade.SkillObj.SetActive(false);
            achievementupgrade.AchieveObj.SetActive(false);
        }
    }
}
