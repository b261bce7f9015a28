/*
 * Drives a boss health bar. Start picks a MONSTER-tagged object whose "mobHp" child has a boss
 * component and copies its level and name to labels. Update sets the slider to hp over maxhp, or
 * destroys this bar once the monster is gone. Damage and avoid forward to the HudText child's
 * Text1 and move it to the monster's HpBarPosition.
 */
using UnityEngine;
using UnityEngine.UI;
public class actbosshealthPosition : MonoBehaviour {
	private GameObject[] monsterTr;
	public GameObject monsterObj;
	public GameObject monsterHealth;
	public UISlider slider;
	public UILabel Label;
	public UILabel NameLabel;

	// Use this for initialization
	void Start () {
	
		monsterTr = GameObject.FindGameObjectsWithTag("MONSTER");
		foreach(GameObject obj in monsterTr)
		{
			// If several monsters match, the last one found wins. If none match, monsterHealth
			// stays null and the next line throws.
			if(obj.transform.FindChild("mobHp").gameObject.GetComponent<boss>())
			{
                monsterObj = obj;
                monsterHealth = monsterObj.transform.FindChild("mobHp").gameObject;
			}
		}
        Label.text = monsterHealth.GetComponent<boss>().EnemyLevel.ToString();
        NameLabel.text = monsterHealth.GetComponent<boss>().monsterName;
	}
	
	// Update is called once per frame
	void Update () {
		// Unity's == reports destroyed objects as null, so the bar removes itself after the boss
		// is destroyed.
		if(monsterObj == null) 
		{
			Destroy(this.gameObject);
		}
		else
		{
			slider.value = monsterHealth.transform.GetComponent<boss>().hp / monsterHealth.transform.GetComponent<boss>().monsterstatus.maxhp;
		}
	}
	public void Damage(float damage, int damageinfo ){
		this.transform.FindChild("HudText").GetComponent<Text1>().text12(damage, damageinfo);
        this.transform.FindChild("HudText").GetComponent<Text1>().transform.position = monsterObj.transform.FindChild("HpBarPosition").position;
		
	}
	public void avoid(){
		this.transform.FindChild("HudText").GetComponent<Text1>().avoid();
        this.transform.FindChild("HudText").GetComponent<Text1>().transform.position = monsterObj.transform.FindChild("HpBarPosition").position;
		
	}
}
