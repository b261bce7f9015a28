/*
 * Drives a boss health-bar widget. At Start it picks the tagged monster whose "mobHp" child has an
 * Enemy with MaterialChange equal to 3. It then fills the level, option and name labels and adds
 * the boss option info to GameMgr.textList. Each frame the slider follows the monster's health,
 * and the bar destroys itself once the monster is gone. Damage, avoid and block pass hit feedback
 * to the "HudText" child's Text1 and move it onto the monster's "HpBarPosition".
 */
using UnityEngine;

public class bosshealthPosition : MonoBehaviour {

    GameObject[] monsterTr;
    public GameObject monsterObj;
    public GameObject monsterHealth;
    public UISlider slider;
    public UILabel Label;
    public UILabel OptionLabel;
    public UILabel NameLabel;

    // Use this for initialization
    void Start () {
        // If several tagged monsters match, the last one in the array is kept.
        monsterTr=GameObject.FindGameObjectsWithTag("MONSTER");
        foreach(GameObject Obj in monsterTr)
        {
            if(Obj.transform.FindChild("mobHp").gameObject.GetComponent<Enemy>().MaterialChange==3)
            {
                monsterObj = Obj;
                monsterHealth = monsterObj.transform.FindChild("mobHp").gameObject;
            }

        }
        Label.text = monsterHealth.GetComponent<Enemy>().EnemyLevel.ToString();
        OptionLabel.text = monsterHealth.GetComponent<EnemyBossOption>().bossOptionstr;
        GameMgr.textList.Add(monsterHealth.GetComponent<EnemyBossOption>().BossOptionInfo);
        NameLabel.text = monsterHealth.GetComponent<Enemy>().monsterName;
    }

    // Update is called once per frame
    void Update () {
        // Unity's overloaded null check also treats a destroyed object as null, so the bar removes
        // itself once the boss object is destroyed.
        if (monsterObj == null)
        {
            Destroy(gameObject);
        }
        else
        {
            // The slider value is hp divided by monsterstatus.maxhp from the same Enemy component.
            slider.value = monsterHealth.transform.GetComponent<Enemy>().hp / monsterHealth.transform.GetComponent<Enemy>().monsterstatus.maxhp;
        }
    }

    public void Damage(float damage, int damageinfo)
    {
        // text12 receives the amount and its damageinfo first; the text is moved afterwards.
        this.transform.FindChild("HudText").GetComponent<Text1>().text12(damage , damageinfo);
        this.transform.FindChild("HudText").GetComponent<Text1>().transform.position = monsterObj.transform.FindChild("HpBarPosition").position;
    }
    public void avoid()
    {
         this.transform.FindChild("HudText").GetComponent<Text1>().avoid();
         this.transform.FindChild("HudText").GetComponent<Text1>().transform.position = monsterObj.transform.FindChild("HpBarPosition").position;
    }
    public void block()
    {
        this.transform.FindChild("HudText").GetComponent<Text1>().block();
        this.transform.FindChild("HudText").GetComponent<Text1>().transform.position = monsterObj.transform.FindChild("HpBarPosition").position;
    }
}
