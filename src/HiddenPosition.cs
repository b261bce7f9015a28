/*
 * Drives a hidden monster's floating health bar. Awake binds it to the last "HIDDEN"-tagged object
 * and that object's "mobHp" child, which carries the Hidden component. Every 0.02 s the bar moves
 * to the monster's HpBarPosition and shows hp / maxhp, staying invisible at full health. The bar
 * destroys itself once the monster is gone, and Damage forwards hit numbers to its HudText child.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HiddenPosition : MonoBehaviour
{
	GameObject[] monsterTr;
	public GameObject monsterObj;
	public GameObject monsterHealth;

	public UISlider slider;
	// Use this for initialization
	void Awake()
	{
		monsterTr = GameObject.FindGameObjectsWithTag("HIDDEN");
		foreach (var i in monsterTr)
		{
			monsterObj = i;
			monsterHealth = monsterObj.transform.FindChild("mobHp").gameObject;
		}
		StartCoroutine("EnemyHealth");

	}

	void Start()
	{
		slider.value = 0;

	}
	IEnumerator EnemyHealth()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.02f);
			if (monsterObj == null)
			{
				Destroy(gameObject);
			}
			else
			{
				transform.position = monsterObj.transform.FindChild("HpBarPosition").position;

				// For example, hp 7 of maxhp 10 gives a slider value of 0.7.
				slider.value = monsterHealth.transform.GetComponent<Hidden>().hp / monsterHealth.transform.GetComponent<Hidden>().monsterstatus.maxhp;
				if (monsterHealth.transform.GetComponent<Hidden>().hp == monsterHealth.transform.GetComponent<Hidden>().monsterstatus.maxhp)
				{
					slider.alpha = 0;
				}
				else
				{
					slider.alpha = 1;
				}
			}
		}
	}

	public void Damage(float damage, int damageinfo)
	{
		transform.FindChild("HudText").GetComponent<Text1>().text12(damage, damageinfo);

	}

}
