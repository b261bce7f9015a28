/*
 * Sells a rune in two steps. OnClick checks the selection and opens one shared confirm popup.
 * RuneInchentSell, run from that popup, removes the rune from the bag, lays the grid out again and
 * saves the remaining runes. The popup reference is static, so all instances share at most one
 * popup.
 */
using UnityEngine;

/// <summary>
/// 룬 판매 버튼("Sell"). 선택한 룬(RelicSellReciveObj, ItemClick.OnClick 에서 넣어준다)을
/// 확인 팝업(PopupObj) 후 룬 가방에서 지운다. 판매 대금은 없다.
/// </summary>
public class RelicSell : MonoBehaviour {
	public static GameObject PopupObj;
	public GameObject RelicSellReciveObj;

	void OnClick () {
		if (RelicSellReciveObj == null) {
			return;
		}
		if (RelicSellReciveObj.GetComponent<ItemClick>().EquipCheck) {
			GameMgr.textList.Add("착용중인 룬은 판매 할수 없습니다.");
			return;
		}
		// The null check stops repeated clicks from stacking popups. Unity's null comparison turns
		// true again only after RuneInchentSell destroys the popup.
		if (PopupObj == null) {
			PopupObj = Instantiate(Resources.Load("Prefab/popup/okcancleRuneSellPopup"), new Vector3(-17.5f, 0.159f, 0), transform.rotation) as GameObject;
			PopupObj.transform.SetParent(GameObject.Find("PopupPanel").transform);
			PopupObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			PopupObj.transform.position = new Vector3(-17.651f, 0.159f, 0);
			PopupObj.transform.FindChild("InfoLabel").GetComponent<UILabel>().text = "선택한 룬을 판매 하시겠습니까?";
		}
	}

	// 팝업의 확인 버튼 (PopUpCtr.RuneInchentSellOk)
	public void RuneInchentSell () {
		// The equip state is checked again at confirm time, so a rune that was equipped while the
		// popup was open is not removed.
		if (RelicSellReciveObj != null && !RelicSellReciveObj.GetComponent<ItemClick>().EquipCheck) {
			// 저장(CallRune)이 남은 룬만 보내도록 가방에서 먼저 뺀다
			RelicSellReciveObj.transform.SetParent(null);
			Destroy(RelicSellReciveObj);
			RelicSellReciveObj = null;
			Network.ObjOffStatic[3].GetComponent<UIGrid>().Reposition();
			GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallRune", GameObject.Find("ServerNetwork").GetComponent<Network>().cSaveRuneAddres);
			if (GameObject.Find("RelicInfoLabel") != null) {
				GameObject.Find("RelicInfoLabel").GetComponent<UILabel>().text = string.Empty;
			}
		}
		if (PopupObj != null) {
			Destroy(PopupObj);
		}
	}
}
