using UnityEngine;
using System.Collections;

/// <summary>
/// 버프 아이콘(BuffAuto, BuffPower, BuffExp, BuffBoss)을 제어한다.
/// 아이콘은 Network.CallBuffTime / CallQuestReward, PopUpCtr.BossOkClick 에서 켜지고
/// 버프 시간이 끝나면 여기서 다시 꺼진다.
/// </summary>
public class TooltipCtr : MonoBehaviour {
	Color OffColor;               // 꺼진 아이콘의 Background 색
	bool BuffCheck = false;       // 버프 시간을 세는 코루틴이 돌고 있는지 (1분마다 다시 시작되므로 하나만 돌게 한다)
	bool AutoSkillCheck = false;  // AutoSkill 이 돌고 있는지

	void Start () {
		OffColor = transform.FindChild("Background").GetComponent<UISprite>().color;
	}

	// BUFFENDTIME1~3 은 남은 시간(분). 서버가 CallBuffTime 으로 1분마다 다시 알려주고, 그 사이는 여기서 줄인다.
	IEnumerator Buff1Off () {
		if (BuffCheck) yield break;
		BuffCheck = true;
		while ((float)Player.PlayerSat.BUFFENDTIME1 > 0f) {
			yield return new WaitForSeconds(1f);
			Player.PlayerSat.BUFFENDTIME1 -= 1f / 60f;
		}
		BuffOff();
		GetComponent<BoxCollider>().enabled = false;
	}

	IEnumerator Buff2Off () {
		if (BuffCheck) yield break;
		BuffCheck = true;
		while ((float)Player.PlayerSat.BUFFENDTIME2 > 0f) {
			yield return new WaitForSeconds(1f);
			Player.PlayerSat.BUFFENDTIME2 -= 1f / 60f;
		}
		BuffOff();
		GetComponent<BoxCollider>().enabled = false;
	}

	IEnumerator Buff3Off () {
		if (BuffCheck) yield break;
		BuffCheck = true;
		while ((float)Player.PlayerSat.BUFFENDTIME3 > 0f) {
			yield return new WaitForSeconds(1f);
			Player.PlayerSat.BUFFENDTIME3 -= 1f / 60f;
		}
		BuffOff();
		GetComponent<BoxCollider>().enabled = false;
	}

	// 보스 소환서: BossSohwanState 라운드까지 보스만 나온다. 그 라운드에 닿거나 사망하면 0 이 된다.
	IEnumerator Buff4Off () {
		if (BuffCheck) yield break;
		BuffCheck = true;
		while (Player.BossSohwanState > 0) {
			yield return new WaitForSeconds(1f);
		}
		BuffOff();
	}

	void BuffOff () {
		BuffCheck = false;
		transform.FindChild("Foreground").gameObject.SetActive(true);
		transform.FindChild("Background").GetComponent<UISprite>().color = OffColor;
	}

	// 자동 스킬 버프: 버프가 남아 있는 동안 준비된 스킬을 하나씩 사용한다.
	IEnumerator AutoSkill () {
		if (AutoSkillCheck) yield break;
		AutoSkillCheck = true;
		while ((float)Player.PlayerSat.BUFFENDTIME1 > 0f) {
			yield return new WaitForSeconds(1f);
			if (GameMgr.SceneCheck == 3 || Player.bPlayerDie || GameObject.FindGameObjectsWithTag("ENEMY").Length == 0) {
				continue;
			}
			Player player = GameObject.FindWithTag("Player").GetComponent<Player>();
			if ((int)Player.PlayerSat.SKILL1LEVEL > 0 && player.SkillCoolDown1 <= 0f) {
				player.SkillUse1();
			} else if ((int)Player.PlayerSat.SKILL2LEVEL > 0 && player.SkillCoolDown2 <= 0f && !Player.Skill2BuffCheck) {
				player.SkillUse2();
			} else if ((int)Player.PlayerSat.SKILL3LEVEL > 0 && player.SkillCoolDown3 <= 0f) {
				player.SkillUse3();
			} else if ((int)Player.PlayerSat.SKILL4LEVEL > 0 && player.SkillCoolDown4 <= 0f) {
				player.SkillUse4();
			}
		}
		AutoSkillCheck = false;
	}
}
