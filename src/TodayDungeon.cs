using UnityEngine;

/// <summary>
/// 오늘의 던전 난이도 버튼. 누른 버튼의 난이도를 ClickPress 에 저장한다.
/// ClickPress - 0 쉬움, 1 보통, 2 어려움 (Enemy, Hidden, GameMgr.CreateMonster 가 읽는다)
/// PressNum - 이 버튼의 난이도
/// </summary>
public class TodayDungeon : MonoBehaviour {
	public int PressNum;
	public static int ClickPress = 0;

	void OnPress (bool isPress) {
		if (isPress) {
			ClickPress = PressNum;
		}
	}
}
