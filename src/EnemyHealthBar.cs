/*
 * Spawns health bar prefabs as children of this object, with one public method per prefab. Each
 * method instantiates its prefab at the world origin and reparents it here. It then resets local
 * position, rotation and scale, so the bar sits exactly on this object. CreateHiddenHealthBar and
 * CreateHiddenHealthBar1 do the same thing with the same prefab. Each call adds another bar;
 * nothing here removes earlier ones.
 */
using UnityEngine;

public class EnemyHealthBar : MonoBehaviour {
	/// <summary>
	/// Prefab slots are assigned in the Inspector, and each Create method uses exactly one of them.
	/// </summary>
	public	GameObject	monsterHealthbarPrefab;
	public	GameObject	bossHealthbarPrefab;
	public	GameObject	actbossHealthbarPrefab;
	public	GameObject	HiddenHealthbarPrefab;
	
	public void CreateHealthBar(){
		GameObject	obj	=	Instantiate(monsterHealthbarPrefab,	new	Vector3(0,0,0),	Quaternion.identity)	as	GameObject;
		// Assigning the parent keeps the world transform, so the local values below are set
		// afterward to snap the bar onto this object.
		obj.transform.parent	=	transform;
		obj.transform.localScale	=	new	Vector3(1.0f,	1.0f,	1.0f);
		obj.transform.localPosition	=	Vector3.zero;
		obj.transform.localRotation	=	Quaternion.identity;
		obj.transform.localScale	=	Vector3.one;
	}
	
	public void CreateHiddenHealthBar(){
		GameObject	obj	=	Instantiate(HiddenHealthbarPrefab,	new	Vector3(0,0,0),	Quaternion.identity)	as	GameObject;
		obj.transform.parent	=	transform;
		obj.transform.localScale	=	new	Vector3(1.0f,	1.0f,	1.0f);
		obj.transform.localPosition	=	Vector3.zero;
		obj.transform.localRotation	=	Quaternion.identity;
		obj.transform.localScale	=	Vector3.one;
	}
	
	public void CreateHiddenHealthBar1(){
		GameObject	obj	=	Instantiate(HiddenHealthbarPrefab,	new	Vector3(0,0,0),	Quaternion.identity)	as	GameObject;
		obj.transform.parent	=	transform;
		obj.transform.localScale	=	new	Vector3(1.0f,	1.0f,	1.0f);
		obj.transform.localPosition	=	Vector3.zero;
		obj.transform.localRotation	=	Quaternion.identity;
		obj.transform.localScale	=	Vector3.one;
	}
	
	public	void CreateBossHealthBar(){
		GameObject	obj	=	Instantiate(bossHealthbarPrefab,	new	Vector3(0,0,0),	Quaternion.identity)	as	GameObject;
		obj.transform.parent	=	transform;
		obj.transform.localScale	=	new	Vector3(1.0f,	1.0f,	1.0f);
		obj.transform.localPosition	=	Vector3.zero;
		obj.transform.localRotation	=	Quaternion.identity;
		obj.transform.localScale	=	Vector3.one;
	}
	public	void CreateActBossHealthBar(){
		GameObject	obj	=	Instantiate(actbossHealthbarPrefab,	new	Vector3(0,0,0),	Quaternion.identity)	as	GameObject;
		obj.transform.parent	=	transform;
		obj.transform.localScale	=	new	Vector3(1.0f,	1.0f,	1.0f);
		obj.transform.localPosition	=	Vector3.zero;
		obj.transform.localRotation	=	Quaternion.identity;
		obj.transform.localScale	=	Vector3.one;
	}

}
