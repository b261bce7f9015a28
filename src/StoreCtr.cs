/*
 * Opens a purchase-confirmation popup for whichever store button this component sits on. StoreBtn
 * picks a branch by the GameObject's name and checks the player's GEM balance against that item's
 * threshold. It also checks that no popup is already open. On success it starts the
 * CallCheckConKey coroutine on the ServerNetwork object's Network component, then loads and
 * instantiates a prefab from Resources under PopupPanel and sets its InfoLabel text. The static
 * obj field is shared by every instance, so one store button's popup blocks all the others. A few
 * branches add extra rules, queue a message in GameMgr.textList, or compute PopUpCtr.achieve.
 */
using UnityEngine;

public class StoreCtr : MonoBehaviour {
	
	/// <summary>
	/// Shared across all StoreCtr instances and holds the popup that is currently open. Unity's
	/// overloaded == treats a destroyed GameObject as null, so once the popup is destroyed the obj
	/// == null checks pass again.
	/// </summary>
	public static GameObject obj;
	void Start () {
	
	}
	
	void Update () {
	}

	/// <summary>
	/// The if blocks are independent rather than else-if, but the names differ, so at most one
	/// branch matches. When GEM is below the threshold or a popup is already open, most branches do
	/// nothing and give no feedback.
	/// </summary>
	public void StoreBtn()
	{

		if(transform.name == "GoldBuy" && Player.PlayerSat.GEM >= 200 && obj == null)
		{
            // The coroutine is started by its string name, so renaming CallCheckConKey in Network
            // breaks this without a compile error. It runs on the Network component, not on this
            // button, and it starts before the popup exists.
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			// The path must name a GameObject prefab inside a Resources folder. If Resources.Load
			// returns null, Instantiate throws and obj stays null.
			obj = Instantiate(Resources.Load("Prefab/popup/okcancleGoldbuyPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			// SetParent keeps the world transform by default. That is why the next two lines reset
			// localScale to 1 and reassign the world position after parenting.
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			// FindChild looks only at direct children. The prefab must have a child named
			// InfoLabel carrying a UILabel, or this line throws after obj has already been set.
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "100만 골드 구입 입니다. \n정말로 구매 하시겠습니까?";
		}
		if(this.transform.name == "TCBuy" && Player.PlayerSat.GEM >= 2000 && obj == null)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			obj = Instantiate(Resources.Load("Prefab/popup/okcancleTCBuyPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "초월의돌 10개 구입 입니다. \n정말로 구매 하시겠습니까?";
		}
		if(this.transform.name == "AutoSkillOne" && Player.PlayerSat.GEM >= 40 && obj == null)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			obj = Instantiate(Resources.Load("Prefab/popup/okcancleoneautoPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "오토스킬 1시간 버프 입니다. \n정말로 구매 하시겠습니까?";
		}
		if(this.transform.name == "PowerUPOne" && Player.PlayerSat.GEM >= 60 && obj == null)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			obj = Instantiate(Resources.Load("Prefab/popup/okcancleonepowerPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "파워업 1시간 버프 입니다. \n정말로 구매 하시겠습니까?";
		}
		if(this.transform.name == "ExpUpOne" && Player.PlayerSat.GEM >= 75 && obj == null)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			obj = Instantiate(Resources.Load("Prefab/popup/okcancleoneExpPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "경험치 1시간 버프 입니다. \n정말로 구매 하시겠습니까?";
		}
		if(this.transform.name == "AutoSkillDay" && Player.PlayerSat.GEM >= 320 && obj == null)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			obj = Instantiate(Resources.Load("Prefab/popup/okcancleDayautoPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "오토스킬 12시간 버프 입니다. \n정말로 구매 하시겠습니까?";
		}
		if(this.transform.name == "PowerUPDay" && Player.PlayerSat.GEM >= 480 && obj == null)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			obj = Instantiate(Resources.Load("Prefab/popup/okcancleDaypowerPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "파워업 12시간 버프 입니다. \n정말로 구매 하시겠습니까?";
		}
		if(this.transform.name == "ExpUpDay" && Player.PlayerSat.GEM >= 600 && obj == null)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			obj = Instantiate(Resources.Load("Prefab/popup/okcancleDayExpPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "경험치 12시간 버프 입니다. \n정말로 구매 하시겠습니까?";
		}
		if(this.transform.name == "GoldUp" && Player.PlayerSat.GEM >= 500 && obj == null)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			obj = Instantiate(Resources.Load("Prefab/popup/okcancleGoldupPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "골드50% 증가 입니다. \n정말로 구매 하시겠습니까?";
		}
		if(this.transform.name == "SkillReset")
		{
			// The buff check runs before the GEM and popup checks. While Skill2BuffCheck is set,
			// the method queues a message and returns whatever the balance is.
			if(Player.Skill2BuffCheck)
			{
				GameMgr.textList.Add("블러드 퓨리 스킬 시전중엔 사용 할 수 없습니다.");
				return;
			}
			if(Player.PlayerSat.GEM >= 100 && obj == null)
			{
                GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
				obj = Instantiate(Resources.Load("Prefab/popup/okcancleSkillResetPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
				obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
				obj.transform.localScale = new Vector3(1f, 1f, 1f);
				obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
				obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "스킬 리셋 입니다. \n정말로 구매 하시겠습니까?";
			}
		}
		if(this.transform.name == "RuneDraw")
		{
			// The popup opens only when the bag at ObjOffStatic[3] does not hold exactly 50
			// children. The message in the else branch appears only when the popup was not opened
			// and the count is 50 or more. If GEM is short or a popup is open while the count is
			// below 50, nothing happens.
			if(Player.PlayerSat.GEM >= 150 && Network.ObjOffStatic[3].transform.childCount != 50 && obj == null)
			{
                GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
				obj = Instantiate(Resources.Load("Prefab/popup/okcancleRunePopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
				obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
				obj.transform.localScale = new Vector3(1f, 1f, 1f);
				obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
				obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "+10강 룬(레어) 구입 입니다. \n정말로 구매 하시겠습니까?";
			}
			else if(Network.ObjOffStatic[3].transform.childCount >= 50)
			{
				GameMgr.textList.Add("룬 가방이 가득차서 룬을 획득할 수 없습니다.");
			}
		}
		if(this.transform.name == "BossSohwan" && Player.PlayerSat.GEM >= 300 && obj == null)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
			obj = Instantiate(Resources.Load("Prefab/bosssohwanPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
            // The reward is a per-band rate times the rounds past the band's start, multiplied by
            // 1 + (ACHIEVE8*10 - 10)/100. With ACHIEVE8 = 1 the factor is 1.0, and with 3 it is
            // 1.2. For Round 25, (25-10)*2 = 30 becomes 36 at factor 1.2. Each band restarts at
            // zero, so Round 10 yields 0 while Round 9 yields 9.
            if (GameMgr.Round <= 9)
            {
                // The float casts keep the division in floating point, so the multiplier is not
                // truncated by integer division.
                PopUpCtr.achieve = ((float)GameMgr.Round * 1) * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100);
            }

            else if (GameMgr.Round <= 29 && GameMgr.Round >= 10)
            {
                PopUpCtr.achieve = ((float)GameMgr.Round - 10) * 2 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100);
            }

            else if (GameMgr.Round <= 59 && GameMgr.Round >= 30)
            {
                PopUpCtr.achieve = ((float)GameMgr.Round - 30) * 3 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100);
            }

            else if (GameMgr.Round <= 99 && GameMgr.Round >= 60)
            {
                PopUpCtr.achieve = ((float)GameMgr.Round - 60) * 4 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100);

            }

            else if (GameMgr.Round >= 100)
            {
                PopUpCtr.achieve = ((float)GameMgr.Round - 100) * 5 * (1 + ((float)Player.PlayerSat.ACHIEVE8 * 10 - 10) / 100);
            }
			// Both numbers shown are truncated, not rounded. achieve 35.9 displays as 35, and
			// ROUNDMAX 57 gives 57*0.8 = 45.6, shown as 45. The [ff0000]...[-] markup colours the
			// warning line in the UILabel.
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "라운드가 1라운드로 초기화 되며\n" + (int)PopUpCtr.achieve + "개의 성배를 획득합니다\n" + (int)(Player.PlayerSat.ROUNDMAX*0.8f)  + "라운드 까지 보스몬스터만 출현합니다.\n[ff0000]주의! 사망 시 효과가 삭제 됩니다.[-]";
		}
		// This branch also requires SKILLUP below 20. Once it reaches 20, the button opens
		// nothing, even with enough GEM.
		if(this.transform.name == "SkillPointBuy" && obj == null && Player.PlayerSat.GEM >= 500 && Player.PlayerSat.SKILLUP < 20)
		{
            GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallCheckConKey", GameObject.Find("ServerNetwork").GetComponent<Network>().cCheckKey);
            obj = Instantiate(Resources.Load("Prefab/SkillPointBuyPopup"), new Vector3(-16.951f, 0.159f, 0f), transform.rotation) as GameObject;
			obj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			obj.transform.localScale = new Vector3(1f, 1f, 1f);
			obj.transform.position = new Vector3(-16.951f, 0.159f, 0f);
			obj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "스킬포인트 5개를 구매합니다.\n정말로 구입하시겠습니까?";
		}
	}
}
