/*
 * Holds ninety-six numbered Q groups, Q0 through Q95, each made of three public ints: the bare
 * name, _EXP and _MAXEXP. There are no methods, so other code reads and writes every value
 * directly and nothing here keeps an _EXP within its _MAXEXP.
 */
using UnityEngine;


/// <summary>
/// Unlike the two classes above, this one lacks [System.Serializable], so Unity's serializer skips
/// a field of this type inside another serialized class, and formatters that require the attribute
/// refuse it.
/// </summary>
public class QuestExpClass 
{
	/// <summary>
	/// Numbering starts at 0 here, unlike the R groups in PlayerStatus1 that start at 1, so the nth
	/// group counted from one is Q(n-1), and Q95 is the ninety-sixth.
	/// </summary>
	public int Q0;
	/// <summary>
	/// Every field starts at 0, so a new instance has each _EXP equal to its _MAXEXP, and a check
	/// such as Q0_EXP &gt;= Q0_MAXEXP is already true before any value is assigned.
	/// </summary>
	public int Q0_EXP;
	public int Q0_MAXEXP;

	public int Q1;
	public int Q1_EXP;
	public int Q1_MAXEXP;

	public int Q2;
	public int Q2_EXP;
	public int Q2_MAXEXP;

	public int Q3;
	public int Q3_EXP;
	public int Q3_MAXEXP;

	public int Q4;
	public int Q4_EXP;
	public int Q4_MAXEXP;

	public int Q5;
	public int Q5_EXP;
	public int Q5_MAXEXP;

	public int Q6;
	public int Q6_EXP;
	public int Q6_MAXEXP;

	public int Q7;
	public int Q7_EXP;
	public int Q7_MAXEXP;

	public int Q8;
	public int Q8_EXP;
	public int Q8_MAXEXP;

	public int Q9;
	public int Q9_EXP;
	public int Q9_MAXEXP;

	public int Q10;
	public int Q10_EXP;
	public int Q10_MAXEXP;

	public int Q11;
	public int Q11_EXP;
	public int Q11_MAXEXP;

	/// <summary>
	/// All 288 fields are ints; adding to one past 2,147,483,647 wraps it to a negative value in
	/// C#'s default unchecked context instead of raising an error.
	/// </summary>
	public int Q12;
	public int Q12_EXP;
	public int Q12_MAXEXP;

	public int Q13;
	public int Q13_EXP;
	public int Q13_MAXEXP;

	public int Q14;
	public int Q14_EXP;
	public int Q14_MAXEXP;

	public int Q15;
	public int Q15_EXP;
	public int Q15_MAXEXP;

	public int Q16;
	public int Q16_EXP;
	public int Q16_MAXEXP;

	public int Q17;
	public int Q17_EXP;
	public int Q17_MAXEXP;

	public int Q18;
	public int Q18_EXP;
	public int Q18_MAXEXP;

	public int Q19;
	public int Q19_EXP;
	public int Q19_MAXEXP;

	public int Q20;
	public int Q20_EXP;
	public int Q20_MAXEXP;

	public int Q21;
	public int Q21_EXP;
	public int Q21_MAXEXP;

	public int Q22;
	public int Q22_EXP;
	public int Q22_MAXEXP;

	public int Q23;
	public int Q23_EXP;
	public int Q23_MAXEXP;

	public int Q24;
	public int Q24_EXP;
	public int Q24_MAXEXP;

	public int Q25;
	public int Q25_EXP;
	public int Q25_MAXEXP;

	public int Q26;
	public int Q26_EXP;
	public int Q26_MAXEXP;

	public int Q27;
	public int Q27_EXP;
	public int Q27_MAXEXP;

	public int Q28;
	public int Q28_EXP;
	public int Q28_MAXEXP;

	public int Q29;
	public int Q29_EXP;
	public int Q29_MAXEXP;

	public int Q30;
	public int Q30_EXP;
	public int Q30_MAXEXP;

	public int Q31;
	public int Q31_EXP;
	public int Q31_MAXEXP;

	public int Q32;
	public int Q32_EXP;
	public int Q32_MAXEXP;

	public int Q33;
	public int Q33_EXP;
	public int Q33_MAXEXP;

	public int Q34;
	public int Q34_EXP;
	public int Q34_MAXEXP;

	public int Q35;
	public int Q35_EXP;
	public int Q35_MAXEXP;

	public int Q36;
	public int Q36_EXP;
	public int Q36_MAXEXP;
	
	/// <summary>
	/// Each group is three loose fields rather than an array element, so code that picks a group by
	/// number must spell out each name in a switch or look the field up by reflection, e.g. by
	/// building the name "Q37_EXP".
	/// </summary>
	public int Q37;
	public int Q37_EXP;
	public int Q37_MAXEXP;

	public int Q38;
	public int Q38_EXP;
	public int Q38_MAXEXP;

	public int Q39;
	public int Q39_EXP;
	public int Q39_MAXEXP;

	public int Q40;
	public int Q40_EXP;
	public int Q40_MAXEXP;

	public int Q41;
	public int Q41_EXP;
	public int Q41_MAXEXP;

	public int Q42;
	public int Q42_EXP;
	public int Q42_MAXEXP;

	public int Q43;
	public int Q43_EXP;
	public int Q43_MAXEXP;

	public int Q44;
	public int Q44_EXP;
	public int Q44_MAXEXP;

	public int Q45;
	public int Q45_EXP;
	public int Q45_MAXEXP;

	public int Q46;
	public int Q46_EXP;
	public int Q46_MAXEXP;

	public int Q47;
	public int Q47_EXP;
	public int Q47_MAXEXP;

	public int Q48;
	public int Q48_EXP;
	public int Q48_MAXEXP;

	public int Q49;
	public int Q49_EXP;
	public int Q49_MAXEXP;

	/// <summary>
	/// Dividing an _EXP by its _MAXEXP as ints gives integer division, e.g. 3 / 4 is 0, and throws
	/// DivideByZeroException while _MAXEXP is still 0; casting to float first gives a fractional
	/// ratio.
	/// </summary>
	public int Q50;
	public int Q50_EXP;
	public int Q50_MAXEXP;

	public int Q51;
	public int Q51_EXP;
	public int Q51_MAXEXP;

	public int Q52;
	public int Q52_EXP;
	public int Q52_MAXEXP;

	public int Q53;
	public int Q53_EXP;
	public int Q53_MAXEXP;

	public int Q54;
	public int Q54_EXP;
	public int Q54_MAXEXP;

	public int Q55;
	public int Q55_EXP;
	public int Q55_MAXEXP;

	public int Q56;
	public int Q56_EXP;
	public int Q56_MAXEXP;

	public int Q57;
	public int Q57_EXP;
	public int Q57_MAXEXP;

	public int Q58;
	public int Q58_EXP;
	public int Q58_MAXEXP;

	public int Q59;
	public int Q59_EXP;
	public int Q59_MAXEXP;

	public int Q60;
	public int Q60_EXP;
	public int Q60_MAXEXP;

	public int Q61;
	public int Q61_EXP;
	public int Q61_MAXEXP;

	public int Q62;
	public int Q62_EXP;
	public int Q62_MAXEXP;

	public int Q63;
	public int Q63_EXP;
	public int Q63_MAXEXP;

	public int Q64;
	public int Q64_EXP;
	public int Q64_MAXEXP;

	public int Q65;
	public int Q65_EXP;
	public int Q65_MAXEXP;

	public int Q66;
	public int Q66_EXP;
	public int Q66_MAXEXP;

	public int Q67;
	public int Q67_EXP;
	public int Q67_MAXEXP;

	public int Q68;
	public int Q68_EXP;
	public int Q68_MAXEXP;

	public int Q69;
	public int Q69_EXP;
	public int Q69_MAXEXP;

	public int Q70;
	public int Q70_EXP;
	public int Q70_MAXEXP;

	public int Q71;
	public int Q71_EXP;
	public int Q71_MAXEXP;

	public int Q72;
	public int Q72_EXP;
	public int Q72_MAXEXP;

	public int Q73;
	public int Q73_EXP;
	public int Q73_MAXEXP;

	public int Q74;
	public int Q74_EXP;
	public int Q74_MAXEXP;

	/// <summary>
	/// Renaming or dropping any of these fields breaks code that reaches them by name, whether
	/// written out directly or built as a string for reflection.
	/// </summary>
	public int Q75;
	public int Q75_EXP;
	public int Q75_MAXEXP;

	public int Q76;
	public int Q76_EXP;
	public int Q76_MAXEXP;

	public int Q77;
	public int Q77_EXP;
	public int Q77_MAXEXP;

	public int Q78;
	public int Q78_EXP;
	public int Q78_MAXEXP;

	public int Q79;
	public int Q79_EXP;
	public int Q79_MAXEXP;

	public int Q80;
	public int Q80_EXP;
	public int Q80_MAXEXP;

	public int Q81;
	public int Q81_EXP;
	public int Q81_MAXEXP;

	public int Q82;
	public int Q82_EXP;
	public int Q82_MAXEXP;

	public int Q83;
	public int Q83_EXP;
	public int Q83_MAXEXP;

	public int Q84;
	public int Q84_EXP;
	public int Q84_MAXEXP;

	public int Q85;
	public int Q85_EXP;
	public int Q85_MAXEXP;

	public int Q86;
	public int Q86_EXP;
	public int Q86_MAXEXP;

	public int Q87;
	public int Q87_EXP;
	public int Q87_MAXEXP;

	public int Q88;
	public int Q88_EXP;
	public int Q88_MAXEXP;

	public int Q89;
	public int Q89_EXP;
	public int Q89_MAXEXP;

	public int Q90;
	public int Q90_EXP;
	public int Q90_MAXEXP;

	public int Q91;
	public int Q91_EXP;
	public int Q91_MAXEXP;

	public int Q92;
	public int Q92_EXP;
	public int Q92_MAXEXP;

	public int Q93;
	public int Q93_EXP;
	public int Q93_MAXEXP;

	public int Q94;
	public int Q94_EXP;
	public int Q94_MAXEXP;

	/// <summary>
	/// Q95 is the final group; a ninety-seventh needs three more fields declared here, and any code
	/// that lists the groups must be extended to match.
	/// </summary>
	public int Q95;
	public int Q95_EXP;
	public int Q95_MAXEXP;
}
