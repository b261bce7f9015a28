using UnityEngine;

/// <summary>
/// 몬스터가 쏘는 투사체. Enemy 가 만들 때 값을 넣어주고, 맞았을 때 Player.OnTriggerEnter2D 가 읽는다.
/// ObjectTr - 날아갈 목표(플레이어), 없으면 그 자리에 머문다 (폭발 이펙트)
/// parentObj - 쏜 몬스터
/// Enemydmg - 피해량
/// AlphaMissile - 발사 3초 후 켜지고 (Enemy.AlphaMissile), 5초에 지워질 때까지 흐려진다
/// </summary>
public class Missile : MonoBehaviour {
	public Transform ObjectTr;
	public GameObject parentObj;
	public float Enemydmg;
	public bool AlphaMissile;

	void Update () {
		if (ObjectTr != null) {
			transform.position = Vector3.MoveTowards(transform.position, ObjectTr.position, Time.deltaTime * 3f);
		}
		if (AlphaMissile && GetComponent<SpriteRenderer>() != null) {
			GetComponent<SpriteRenderer>().color -= new Color(0f, 0f, 0f, Time.deltaTime / 2f);
		}
	}
}
