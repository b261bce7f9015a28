/*
 * Plays a video ad when the button is pressed and enables the button only while an ad is ready,
 * checked every frame. When playback ends, the callback asks the server network object to fetch
 * gems.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class AdsManager : MonoBehaviour
{
	public Button        _BtnUnityAds;   // 광고 보기 버튼
	public ShowOptions   _ShowOpt = new ShowOptions();

	void Awake()
	{
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		_ShowOpt.resultCallback = OnAdsShowResultCallBack;

		UpdateButton();
	}

	void OnAdsShowResultCallBack(ShowResult _result)
	{
		// Only a fully watched ad sets the gem tag; skipped or failed results leave Gemstr as it
		// was.
		if (_result == ShowResult.Finished)
		{
			GameMgr.Gemstr = "adsgem";
		}
		
		GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGem);
	}

	void UpdateButton()
	{
		_BtnUnityAds.interactable = Advertisement.IsReady();
	}

	// Button Event

	public void OnBtnUnityAds()
	{
		Advertisement.Show("adstest", _ShowOpt);

		Player.PlayerSat.ADSMANIAC = Player.PlayerSat.ADSMANIAC + 1;
	}

	void Update()
	{
		UpdateButton();
	}
}
