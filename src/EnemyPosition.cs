/*
 * Keeps a health slider over a monster, filled to its health ratio, and forwards hit feedback to
 * Text1 on the HudText child. Awake keeps the last MONSTER-tagged object found, along with its
 * mobHp child. Every 0.02 seconds, EnemyHealth moves this object to the monster's HpBarPosition
 * and updates the slider. Once the monster is gone, this object destroys itself.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class EnemyPosition : MonoBehaviour {
	
	private GameObject[] monsterTr;
	public UISlider slider;
	public GameObject monsterObj ;
	public GameObject monsterHealth ;
	void Awake()
	{

		monsterTr = GameObject.FindGameObjectsWithTag("MONSTER");
		foreach (GameObject obj1 in monsterTr)
		{
		
		 monsterObj = obj1;
		monsterHealth =monsterObj.transform.FindChild("mobHp").gameObject;
		} 
		StartCoroutine("EnemyHealth");
	}
	
	void Start () {
		slider.value = 0;
	}
	
	IEnumerator EnemyHealth()
	{
		while(true)
		{
			yield return new WaitForSeconds(0.02f);
			if(monsterObj == null)
			{
		
				Destroy(this.gameObject);				
			}
			else
			{
				this.transform.position = monsterObj.transform.FindChild("HpBarPosition").position;
				
				
				slider.value = monsterHealth.transform.GetComponent<Enemy>().hp /
								monsterHealth.transform.GetComponent<Enemy>().monsterstatus.maxhp;
								
				// The bar is hidden at full health and shown once hp differs from maxhp.
				if(monsterHealth.transform.GetComponent<Enemy>().hp == monsterHealth.transform.GetComponent<Enemy>().monsterstatus.maxhp) { 
					slider.alpha = 0; 
				} else {
					slider.alpha = 1;
				}
			}
		}		
	}
	
	
	
	
		public void Damage(float damage,int damageinfo)
		{		
			this.transform.FindChild("HudText").GetComponent<Text1>().text12(damage,damageinfo);
		}
	
		public void avoid()
		{
			this.transform.FindChild("HudText").GetComponent<Text1>().avoid();
		}
	
		public void block()
		{
			this.transform.FindChild("HudText").GetComponent<Text1>().block();
		}
}
