/*
 * Turns the boss option codes in GameMgr.RandomBossOption into per-option flags and two display
 * strings when the component starts. Each code from 0 to 14 sets the matching bossOptionN field to
 * 1, so code 0 sets bossOption1 and code 14 sets bossOption15. It also appends that option's name
 * to bossOptionstr and a colour-tagged description line to BossOptionInfo. The list is read once
 * in Start, so later changes to it do not reach this component.
 */
using UnityEngine;

public class EnemyBossOption : MonoBehaviour {

	/// <summary>
	/// Each flag stays 0 unless its option code is in the list; this class only ever sets it to 1
	/// and never resets it.
	/// </summary>
	public int bossOption1 = 0;
	public int bossOption2 = 0;
	public int bossOption3 = 0;
	public int bossOption4 = 0;
	public int bossOption5 = 0;
	public int bossOption6 = 0;
	public int bossOption7 = 0;
	public int bossOption8 = 0;
	public int bossOption9 = 0;
	public int bossOption10 = 0;
	public int bossOption11 = 0;
	public int bossOption12 = 0;
	public int bossOption13 = 0;
	public int bossOption14 = 0;
	public int bossOption15 = 0;
	/// <summary>
	/// Names are kept in list order. For example, the list [3, 0] gives the case-3 name, two
	/// spaces, then the case-0 name.
	/// </summary>
	public string bossOptionstr = "";
	/// <summary>
	/// Holds one description line per listed code. Each line ends in a newline and is wrapped in
	/// [FFFF00] ... [-] yellow colour markup.
	/// </summary>
	public string BossOptionInfo = "";
	void Start () {
		// With no list, every flag stays 0 and both strings stay empty.
		if (GameMgr.RandomBossOption != null) {	
			for (int i = 0; i <GameMgr.RandomBossOption.Count ; i++) {
				// Codes outside 0 to 14 match no case and are skipped. A repeated code sets the
				// same flag again, but its name and description are added a second time.
				switch(GameMgr.RandomBossOption[i])
				{
				case 0:
					bossOption1 = 1;
					// The two-space separator goes only between names, so the first name appended
					// has no leading spaces.
					if(bossOptionstr != "")
					{
						bossOptionstr += "  사악";
					}
					else{bossOptionstr += "사악";}
					BossOptionInfo += "[FFFF00]사악 : 주인공 최대 체력의 3% 추가 피해\n[-]";
					break;
				case 1:
					bossOption2 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  정예";
					}
					else{bossOptionstr += "정예";}
					BossOptionInfo += "[FFFF00]정예 : 레벨이 20% 상승\n[-]";
					
					break;
				case 2:
					bossOption3 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  군주";
					}
					else{bossOptionstr += "군주";}
					BossOptionInfo += "[FFFF00]군주 : 준보스 2마리를 소환\n[-]";
					
					break;
				case 3:
					bossOption4 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  갑부";
					}
					else{bossOptionstr += "갑부";}
					BossOptionInfo += "[FFFF00]갑부 : 체력 50%, 공격-이동 속도 30%, 골드량 100% 상승\n[-]";
					
					break;
				case 4:
					bossOption5 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  재생";
					}
					else{bossOptionstr += "재생";}
					BossOptionInfo += "[FFFF00]재생 : 체력 50% 이하일 때, 체력을 5%씩 10번 회복\n[-]";
					
					break;
				case 5:
					bossOption6 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  복수";
					}
					else{bossOptionstr += "복수";}
					BossOptionInfo += "[FFFF00]복수 : 잃은 체력 1% 마다 공격력 1% 증가\n[-]";
					break;
				case 6:
					bossOption7 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  광분";
					}
					else{bossOptionstr += "광분";}
					BossOptionInfo += "[FFFF00]광분 : 공격-이동 속도 30% 증가, 공격 간격 50% 감소\n[-]";
					break;
				case 7:
					bossOption8 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  강인";
					}
					else{bossOptionstr += "강인";}
					BossOptionInfo += "[FFFF00]강인 : 체력 100% 증가\n[-]";
					break;
				case 8:
					bossOption9 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  마안";
					}
					else{bossOptionstr += "마안";}
					BossOptionInfo += "[FFFF00]마안 : 적중 100% 증가\n[-]";
					break;
				case 9:
					bossOption10 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  관통";
					}
					else{bossOptionstr += "관통";}
					BossOptionInfo += "[FFFF00]관통 : 피해감소 무시 50% 증가\n[-]";
					break;
				case 10:
					bossOption11 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  예리";
					}
					else{bossOptionstr += "예리";}
					BossOptionInfo += "[FFFF00]예리 : 치명타 확률 30% 상승, 치명타 피해 50% 상승\n[-]";
					break;
				case 11:
					bossOption12 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  철벽";
					}
					else{bossOptionstr += "철벽";}
					BossOptionInfo += "[FFFF00]철벽 : 피해감소 50% 증가\n[-]";
					break;
				case 12:
					bossOption13 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  종말";
					}
					else{bossOptionstr += "종말";}
					BossOptionInfo += "[FFFF00]종말 : 캐릭터 최대 체력의 7%피해 번개 공격\n[-]";
					break;
				case 13:
					bossOption14 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  가시";
					}
					else{bossOptionstr += "가시";}
					BossOptionInfo += "[FFFF00]가시 : 주인공 최대 체력의 1% 피해 반사\n[-]";
					break;
				case 14:
					bossOption15 = 1;
					if(bossOptionstr != "")
					{
						bossOptionstr += "  생존";
					}
					else{bossOptionstr += "생존";}
					BossOptionInfo += "[FFFF00]생존 : 체력의 20% 피해를 받을 때 마다 5초간 무적\n[-]";
					break;
				}
			}		
		}
	}
	

	void Update () {
	
	}
}
