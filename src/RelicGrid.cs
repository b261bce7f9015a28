using UnityEngine;

/// <summary>
/// 룬 가방(Network.ObjOffStatic[3]). 룬 하나는 "Prefab/runeslot" 으로 만든 자식이고,
/// 이름이 룬 코드(등급, 종족, 색 세자리, 예 "213")이다. ItemClick, RelicEquip, Network.CallRune 이 이름의 숫자를 읽는다.
/// </summary>
public class RelicGrid : MonoBehaviour {

	// 몬스터가 떨어뜨린 +0 룬 (Enemy, boss 의 EnemyDie). 저장(CallRune)은 부른 쪽이 한다.
	public void UpdateItem(string code)
	{
		CreateItem(code, 0);
		GetComponent<UIGrid>().Reposition();
	}

	// 상점의 "+10강 룬(레어)" (PopUpCtr.RuneBuy): 10강과 10강 랜덤옵션을 가진 룬
	public void UpdateInchentItem(string code)
	{
		GameObject item = CreateItem(code, 10);
		if (System.Convert.ToInt32(code) / 100 == 1)
			RandomOption(item, 1, Random.Range(1, 18), Random.Range(1, 5));
		else
			RandomOption(item, 1, Random.Range(1, 18), Random.Range(3, 6));
		GetComponent<UIGrid>().Reposition();
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune", GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);
	}

	// 로드한 룬 정보(Player.RUNE_*, Network.RuneFillOption)로 가방을 다시 만든다. CallRune 이 보낸 것의 반대:
	// RUNE_KIND 0 빈칸, 1xxx 룬, 2xxx 착용한 룬 / 옵션은 종류(1~17) + 등급(0~5)*17 / RUNE_TC_COUNT 는 초월 단계
	public void LoadItem()
	{
		bool[] equip = new bool[6];
		for (int i = 0; i < 50; i++)
		{
			int kind = Player.RUNE_KIND[i];
			if (kind == 0)
				continue;
			GameObject item = CreateItem((kind % 1000).ToString(), Player.RUNE_ENCHANT[i]);
			ItemClick rune = item.GetComponent<ItemClick>();
			rune.TCcount = Mathf.Max(30, (int)Player.RUNE_TC_COUNT[i]);
			rune.NewIndexCheck = true;
			int[] option = { Player.RUNE_OPTION1_KIND[i], Player.RUNE_OPTION2_KIND[i], Player.RUNE_OPTION3_KIND[i] };
			for (int step = 1; step <= 3; step++)
			{
				if (option[step - 1] > 0)
					RandomOption(item, step, (option[step - 1] - 1) % 17 + 1, (option[step - 1] - 1) / 17 + 1);
			}
			if (kind / 1000 == 2)
			{
				int color = kind % 10;
				equip[color] = true;
				rune.EquipCheck = true;
				if (rune.EquipSprite != null)
					rune.EquipSprite.gameObject.SetActive(true);
				if (color == 1) Player.RuneRedObj = item;
				else if (color == 2) Player.RuneYellowObj = item;
				else if (color == 3) Player.RuneBlueObj = item;
				else if (color == 4) Player.RuneGreenObj = item;
				else if (color == 5) Player.RunePurpleObj = item;
				// 장착 슬롯 "1"~"5" (RelicEquip.OnEquip 처럼), 해제할 수 있게 RuneClickObj 를 넣어준다
				GameObject slot = GameObject.Find(color.ToString());
				if (slot != null && slot.GetComponent<RelicEquip>() != null)
				{
					slot.GetComponent<RelicEquip>().RuneClickObj = item;
					slot.transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = item.transform.FindChild("Background").GetComponent<UISprite>().spriteName;
				}
			}
		}
		GetComponent<UIGrid>().Reposition();
		GameObject.FindWithTag("Player").GetComponent<Player>().RuneEquipCheck();
		if (GameObject.Find("relic") != null)
		{
			for (int color = 1; color <= 5; color++)
			{
				if (equip[color])
					GameObject.Find("relic").GetComponent<relicupgrade>().SetItemCheck(color);
			}
		}
	}

	// 룬 하나를 가방에 넣는다. 기본 옵션은 강화 단계만큼 (InchentUpgrade.InchentClick 과 같이)
	// 1~30강 한번에 공격력 3 / 초당 공격 0.03 / 쿨타임 0.3 / 치명타 0.2 / 생명력 150, 30강에서 1.5배, 31강부터 추가 공격력
	GameObject CreateItem(string code, int inchent)
	{
		GameObject item = Instantiate(Resources.Load("Prefab/runeslot"), transform.position, transform.rotation) as GameObject;
		item.name = code;
		item.transform.SetParent(transform);
		item.transform.localScale = new Vector3(1f, 1f, 1f);
		ItemClick rune = item.GetComponent<ItemClick>();
		rune.ROL = new RandomOptionList();
		rune.inchent = inchent;
		float step = (Mathf.Min(inchent, 30) + 1) * (inchent >= 30 ? 1.5f : 1f);
		int color = System.Convert.ToInt32(code) % 10;
		if (color == 1) rune.atk = 3f * step;
		else if (color == 2) rune.atkspeed = 0.03f * step;
		else if (color == 3) rune.cooldown = 0.3f * step;
		else if (color == 4) rune.crichance = 0.2f * step;
		else if (color == 5) rune.hp = 150f * step;
		for (int i = 30; i < inchent; i++)
			rune.atk2 += i / 10 - 2;
		rune.Inchent10RandomCheck = inchent >= 10;
		rune.Inchent20RandomCheck = inchent >= 20;
		rune.Inchent30RandomCheck = inchent >= 30;
		rune.Inchent45RandomCheck = inchent >= 45;
		return item;
	}

	// 10/20/45강 랜덤옵션: InchentUpgrade 의 옵션 표를 쓴다 (kind = RandomB 1~17, grade = RandomA 1~6)
	void RandomOption(GameObject item, int step, int kind, int grade)
	{
		ItemClick rune = item.GetComponent<ItemClick>();
		if (step == 1) { rune.RandomOptionOverRapCheck = kind; rune.RandomGrade10 = grade - 1; }
		else if (step == 2) { rune.RandomOptionOverRapCheck20 = kind; rune.RandomGrade20 = grade - 1; }
		else { rune.RandomOptionOverRapCheck45 = kind; rune.RandomGrade45 = grade - 1; }
		if (GameObject.Find("Inchent") == null)
			return;
		InchentUpgrade inchent = GameObject.Find("Inchent").GetComponent<InchentUpgrade>();
		GameObject prev = inchent.RelicCheckObj;
		inchent.RelicCheckObj = item;
		inchent.RandomB = kind;
		inchent.RandomA = grade;
		inchent.InchentRandomOption1(step);
		inchent.RelicCheckObj = prev;
	}
}
