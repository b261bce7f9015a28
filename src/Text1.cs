//Text1.cs
using UnityEngine;

/// <summary>
/// 텍스트의 크기, 애니메이션등에 관한 파일, scale, y의 size 값을 조절해 텍스라티 움직이는 양을 조절 해 주면 된다.
/// </summary>

[RequireComponent(typeof(HUDText))]
public class Text1 : MonoBehaviour
{
	HUDText ht; //텍스트를 가져와서 text를 변경, 할수있게 한다.
	Keyframe key; //키 프레임 변수
	private string damageText; 

	void Start ()
	{
		ht = GetComponent<HUDText>();
	}

	public void text12(float damage, int damageInfo)
	{
		if(damageInfo == 0) //오른쪽으로 쏜다.
		{
			if(damage <= 1000000f) //백만 보다 작을때는 그냥 출력
			{
				ht.AddLocalized(damage.ToString(), Color.white, 0.5f);
			}

			else if(damage >= 1000000 && damage <= 10000000f)
			{
				damageText = damage.ToString();
				damageText = damageText.Substring(0,3) + "만";
				ht.AddLocalized(damageText, Color.white, 0.5f);
			}
			
			else if(damage >= 10000000f && damage <= 100000000f)
			{
				damageText = ((int)damage).ToString();
				damageText = damageText.Substring(0,4) + "만";
				ht.AddLocalized(damageText, Color.white, 0.5f);
			}

			else if(damage >= 100000000f) //억보다 클떄 . (12등신 이하로 알맞게 출력한다.
			{
				damageText = (damage / 100000000f).ToString("0.##");
				damageText = damageText + "억";
				ht.AddLocalized(damageText, Color.white, 0.5f); //ht.AddLocalized("출력할 텍스트", 텍스트 색상, 애니메이션 시간);
			}

			key.value = 4f;
			ht.scaleCurve.MoveKey(0, key);
		}
		if(damageInfo == 1) //왼쪽으로 쏜다.
		{
			if(damage <= 1000000f)
			{
				ht.AddLocalized(damage.ToString(), new Color(1f, 0.32f, 0.2f), 0.5f);
			}
			
			else if(damage >= 1000000 && damage <= 10000000f)
			{
				damageText = damage.ToString();
				damageText = damageText.Substring(0,3) + "만";
				ht.AddLocalized(damageText, new Color(1f, 0.32f, 0.2f), 0.5f);
			}
			
			else if(damage >= 10000000f && damage <= 100000000f)
			{
				damageText = ((int)damage).ToString();
				damageText = damageText.Substring(0,4) + "만";
				ht.AddLocalized(damageText, new Color(1f, 0.32f, 0.2f), 0.5f);
			}
			
			else if(damage >= 100000000f)
			{
				damageText = (damage / 100000000f).ToString("0.##");
				damageText = damageText + "억";
				ht.AddLocalized(damageText, new Color(1f, 0.32f, 0.2f), 0.5f); //ht.AddLocalized("출력할 텍스트", 텍스트 색상, 애니메이션 시간);
			}

			key.value = 6.5f;
			ht.scaleCurve.MoveKey(0, key);

		}
	}

	public void avoid()
	{
		ht.AddLocalized("빗나감", new Color(1f, 0.87f, 0.32f), 1f);
		key.value = 4f;
		ht.scaleCurve.MoveKey(0, key);
	}

	public void block()
	{
		ht.AddLocalized("막음", new Color(1f, 0.87f, 0.32f), 1f);
		key.value = 4f;
		ht.scaleCurve.MoveKey(0, key);
        
	}
}
