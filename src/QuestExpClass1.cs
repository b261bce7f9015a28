/*
 * Holds 96 numbered triples of public ObscuredInt fields, Q0 through Q95, each made of a bare
 * value, a matching _EXP value and a matching _MAXEXP value. The class has no constructor, methods
 * or logic, so all reading, writing and meaning of these numbers lives in the code that holds an
 * instance. ObscuredInt converts implicitly to and from int, so callers read and assign these
 * fields like plain ints while the stored form stays masked in memory. Nothing links one triple to
 * another, and nothing keeps any field within a range.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
/// <summary>
/// A plain class, not a MonoBehaviour or ScriptableObject, so instances come from new and are not
/// attached to GameObjects. It has no [System.Serializable] attribute, so Unity will not serialize
/// an instance held as a field of a component. Its fields are public, with no property or check in
/// between.
/// </summary>
public class QuestExpClass1
{
	/// <summary>
	/// Each triple is three independent slots. Assigning Q0_EXP a value above Q0_MAXEXP, or a
	/// negative value, is stored as given, so any limit must be applied by the caller.
	/// </summary>
	public ObscuredInt Q0;
	/// <summary>
	/// Arithmetic such as Q0_EXP += 5 decodes to int, adds and re-encodes. In the default unchecked
	/// context, a sum past int.MaxValue wraps to a negative number instead of throwing.
	/// </summary>
	public ObscuredInt Q0_EXP;
	public ObscuredInt Q0_MAXEXP;
	
	public ObscuredInt Q1;
	public ObscuredInt Q1_EXP;
	public ObscuredInt Q1_MAXEXP;
	
	public ObscuredInt Q2;
	public ObscuredInt Q2_EXP;
	public ObscuredInt Q2_MAXEXP;
	
	public ObscuredInt Q3;
	public ObscuredInt Q3_EXP;
	public ObscuredInt Q3_MAXEXP;
	
	public ObscuredInt Q4;
	public ObscuredInt Q4_EXP;
	public ObscuredInt Q4_MAXEXP;
	
	public ObscuredInt Q5;
	public ObscuredInt Q5_EXP;
	public ObscuredInt Q5_MAXEXP;
	
	/// <summary>
	/// There is no array behind these fields, so code that picks a triple by number cannot index it
	/// and must name each field directly. For example, triple 6 is reached only through Q6, Q6_EXP
	/// and Q6_MAXEXP.
	/// </summary>
	public ObscuredInt Q6;
	public ObscuredInt Q6_EXP;
	public ObscuredInt Q6_MAXEXP;
	
	public ObscuredInt Q7;
	public ObscuredInt Q7_EXP;
	public ObscuredInt Q7_MAXEXP;
	
	public ObscuredInt Q8;
	public ObscuredInt Q8_EXP;
	public ObscuredInt Q8_MAXEXP;
	
	public ObscuredInt Q9;
	public ObscuredInt Q9_EXP;
	public ObscuredInt Q9_MAXEXP;
	
	public ObscuredInt Q10;
	public ObscuredInt Q10_EXP;
	public ObscuredInt Q10_MAXEXP;
	
	/// <summary>
	/// ObscuredInt is a struct, so copying Q11_EXP into a local and changing the local leaves the
	/// field untouched. The new value has to be assigned back to the field itself.
	/// </summary>
	public ObscuredInt Q11;
	public ObscuredInt Q11_EXP;
	public ObscuredInt Q11_MAXEXP;
	
	public ObscuredInt Q12;
	public ObscuredInt Q12_EXP;
	public ObscuredInt Q12_MAXEXP;
	
	public ObscuredInt Q13;
	public ObscuredInt Q13_EXP;
	public ObscuredInt Q13_MAXEXP;
	
	public ObscuredInt Q14;
	public ObscuredInt Q14_EXP;
	public ObscuredInt Q14_MAXEXP;
	
	public ObscuredInt Q15;
	public ObscuredInt Q15_EXP;
	public ObscuredInt Q15_MAXEXP;
	
	/// <summary>
	/// All fields start at the struct's default until some caller assigns them. This class never
	/// sets any of them.
	/// </summary>
	public ObscuredInt Q16;
	public ObscuredInt Q16_EXP;
	public ObscuredInt Q16_MAXEXP;
	
	public ObscuredInt Q17;
	public ObscuredInt Q17_EXP;
	public ObscuredInt Q17_MAXEXP;
	
	public ObscuredInt Q18;
	public ObscuredInt Q18_EXP;
	public ObscuredInt Q18_MAXEXP;
	
	public ObscuredInt Q19;
	public ObscuredInt Q19_EXP;
	public ObscuredInt Q19_MAXEXP;
	
	public ObscuredInt Q20;
	public ObscuredInt Q20_EXP;
	public ObscuredInt Q20_MAXEXP;
	
	public ObscuredInt Q21;
	public ObscuredInt Q21_EXP;
	public ObscuredInt Q21_MAXEXP;
	
	/// <summary>
	/// Q94 and Q95 close the sequence. Counting 0 to 95 gives 96 triples, or 288 fields in all. A
	/// triple numbered 96 or higher would need three new declarations following the same naming.
	/// </summary>
	public ObscuredInt Q22;
	public ObscuredInt Q22_EXP;
	public ObscuredInt Q22_MAXEXP;
	
	public ObscuredInt Q23;
	public ObscuredInt Q23_EXP;
	public ObscuredInt Q23_MAXEXP;
	
	public ObscuredInt Q24;
	public ObscuredInt Q24_EXP;
	public ObscuredInt Q24_MAXEXP;
	
	public ObscuredInt Q25;
	public ObscuredInt Q25_EXP;
	public ObscuredInt Q25_MAXEXP;
	
	public ObscuredInt Q26;
	public ObscuredInt Q26_EXP;
	public ObscuredInt Q26_MAXEXP;
	
	public ObscuredInt Q27;
	public ObscuredInt Q27_EXP;
	public ObscuredInt Q27_MAXEXP;
	
	public ObscuredInt Q28;
	public ObscuredInt Q28_EXP;
	public ObscuredInt Q28_MAXEXP;
	
	public ObscuredInt Q29;
	public ObscuredInt Q29_EXP;
	public ObscuredInt Q29_MAXEXP;
	
	public ObscuredInt Q30;
	public ObscuredInt Q30_EXP;
	public ObscuredInt Q30_MAXEXP;
	
	public ObscuredInt Q31;
	public ObscuredInt Q31_EXP;
	public ObscuredInt Q31_MAXEXP;
	
	public ObscuredInt Q32;
	public ObscuredInt Q32_EXP;
	public ObscuredInt Q32_MAXEXP;
	
	public ObscuredInt Q33;
	public ObscuredInt Q33_EXP;
	public ObscuredInt Q33_MAXEXP;
	
	public ObscuredInt Q34;
	public ObscuredInt Q34_EXP;
	public ObscuredInt Q34_MAXEXP;
	
	public ObscuredInt Q35;
	public ObscuredInt Q35_EXP;
	public ObscuredInt Q35_MAXEXP;
	
	public ObscuredInt Q36;
	public ObscuredInt Q36_EXP;
	public ObscuredInt Q36_MAXEXP;
	
	public ObscuredInt Q37;
	public ObscuredInt Q37_EXP;
	public ObscuredInt Q37_MAXEXP;
	
	public ObscuredInt Q38;
	public ObscuredInt Q38_EXP;
	public ObscuredInt Q38_MAXEXP;
	
	public ObscuredInt Q39;
	public ObscuredInt Q39_EXP;
	public ObscuredInt Q39_MAXEXP;
	
	public ObscuredInt Q40;
	public ObscuredInt Q40_EXP;
	public ObscuredInt Q40_MAXEXP;
	
	public ObscuredInt Q41;
	public ObscuredInt Q41_EXP;
	public ObscuredInt Q41_MAXEXP;
	
	public ObscuredInt Q42;
	public ObscuredInt Q42_EXP;
	public ObscuredInt Q42_MAXEXP;
	
	public ObscuredInt Q43;
	public ObscuredInt Q43_EXP;
	public ObscuredInt Q43_MAXEXP;
	
	public ObscuredInt Q44;
	public ObscuredInt Q44_EXP;
	public ObscuredInt Q44_MAXEXP;
	
	public ObscuredInt Q45;
	public ObscuredInt Q45_EXP;
	public ObscuredInt Q45_MAXEXP;
	
	public ObscuredInt Q46;
	public ObscuredInt Q46_EXP;
	public ObscuredInt Q46_MAXEXP;
	
	public ObscuredInt Q47;
	public ObscuredInt Q47_EXP;
	public ObscuredInt Q47_MAXEXP;
	
	public ObscuredInt Q48;
	public ObscuredInt Q48_EXP;
	public ObscuredInt Q48_MAXEXP;
	
	public ObscuredInt Q49;
	public ObscuredInt Q49_EXP;
	public ObscuredInt Q49_MAXEXP;
	
	public ObscuredInt Q50;
	public ObscuredInt Q50_EXP;
	public ObscuredInt Q50_MAXEXP;
	
	public ObscuredInt Q51;
	public ObscuredInt Q51_EXP;
	public ObscuredInt Q51_MAXEXP;
	
	public ObscuredInt Q52;
	public ObscuredInt Q52_EXP;
	public ObscuredInt Q52_MAXEXP;
	
	public ObscuredInt Q53;
	public ObscuredInt Q53_EXP;
	public ObscuredInt Q53_MAXEXP;
	
	public ObscuredInt Q54;
	public ObscuredInt Q54_EXP;
	public ObscuredInt Q54_MAXEXP;
	
	public ObscuredInt Q55;
	public ObscuredInt Q55_EXP;
	public ObscuredInt Q55_MAXEXP;
	
	public ObscuredInt Q56;
	public ObscuredInt Q56_EXP;
	public ObscuredInt Q56_MAXEXP;
	
	public ObscuredInt Q57;
	public ObscuredInt Q57_EXP;
	public ObscuredInt Q57_MAXEXP;
	
	public ObscuredInt Q58;
	public ObscuredInt Q58_EXP;
	public ObscuredInt Q58_MAXEXP;
	
	public ObscuredInt Q59;
	public ObscuredInt Q59_EXP;
	public ObscuredInt Q59_MAXEXP;
	
	public ObscuredInt Q60;
	public ObscuredInt Q60_EXP;
	public ObscuredInt Q60_MAXEXP;
	
	public ObscuredInt Q61;
	public ObscuredInt Q61_EXP;
	public ObscuredInt Q61_MAXEXP;
	
	public ObscuredInt Q62;
	public ObscuredInt Q62_EXP;
	public ObscuredInt Q62_MAXEXP;
	
	public ObscuredInt Q63;
	public ObscuredInt Q63_EXP;
	public ObscuredInt Q63_MAXEXP;
	
	public ObscuredInt Q64;
	public ObscuredInt Q64_EXP;
	public ObscuredInt Q64_MAXEXP;
	
	public ObscuredInt Q65;
	public ObscuredInt Q65_EXP;
	public ObscuredInt Q65_MAXEXP;
	
	public ObscuredInt Q66;
	public ObscuredInt Q66_EXP;
	public ObscuredInt Q66_MAXEXP;
	
	public ObscuredInt Q67;
	public ObscuredInt Q67_EXP;
	public ObscuredInt Q67_MAXEXP;
	
	public ObscuredInt Q68;
	public ObscuredInt Q68_EXP;
	public ObscuredInt Q68_MAXEXP;
	
	public ObscuredInt Q69;
	public ObscuredInt Q69_EXP;
	public ObscuredInt Q69_MAXEXP;
	
	public ObscuredInt Q70;
	public ObscuredInt Q70_EXP;
	public ObscuredInt Q70_MAXEXP;
	
	public ObscuredInt Q71;
	public ObscuredInt Q71_EXP;
	public ObscuredInt Q71_MAXEXP;
	
	public ObscuredInt Q72;
	public ObscuredInt Q72_EXP;
	public ObscuredInt Q72_MAXEXP;
	
	public ObscuredInt Q73;
	public ObscuredInt Q73_EXP;
	public ObscuredInt Q73_MAXEXP;
	
	public ObscuredInt Q74;
	public ObscuredInt Q74_EXP;
	public ObscuredInt Q74_MAXEXP;
	
	public ObscuredInt Q75;
	public ObscuredInt Q75_EXP;
	public ObscuredInt Q75_MAXEXP;
	
	public ObscuredInt Q76;
	public ObscuredInt Q76_EXP;
	public ObscuredInt Q76_MAXEXP;
	
	public ObscuredInt Q77;
	public ObscuredInt Q77_EXP;
	public ObscuredInt Q77_MAXEXP;
	
	public ObscuredInt Q78;
	public ObscuredInt Q78_EXP;
	public ObscuredInt Q78_MAXEXP;
	
	public ObscuredInt Q79;
	public ObscuredInt Q79_EXP;
	public ObscuredInt Q79_MAXEXP;
	
	public ObscuredInt Q80;
	public ObscuredInt Q80_EXP;
	public ObscuredInt Q80_MAXEXP;
	
	public ObscuredInt Q81;
	public ObscuredInt Q81_EXP;
	public ObscuredInt Q81_MAXEXP;
	
	public ObscuredInt Q82;
	public ObscuredInt Q82_EXP;
	public ObscuredInt Q82_MAXEXP;
	
	public ObscuredInt Q83;
	public ObscuredInt Q83_EXP;
	public ObscuredInt Q83_MAXEXP;
	
	public ObscuredInt Q84;
	public ObscuredInt Q84_EXP;
	public ObscuredInt Q84_MAXEXP;
	
	public ObscuredInt Q85;
	public ObscuredInt Q85_EXP;
	public ObscuredInt Q85_MAXEXP;
	
	public ObscuredInt Q86;
	public ObscuredInt Q86_EXP;
	public ObscuredInt Q86_MAXEXP;
	
	public ObscuredInt Q87;
	public ObscuredInt Q87_EXP;
	public ObscuredInt Q87_MAXEXP;
	
	public ObscuredInt Q88;
	public ObscuredInt Q88_EXP;
	public ObscuredInt Q88_MAXEXP;
	
	public ObscuredInt Q89;
	public ObscuredInt Q89_EXP;
	public ObscuredInt Q89_MAXEXP;
	
	public ObscuredInt Q90;
	public ObscuredInt Q90_EXP;
	public ObscuredInt Q90_MAXEXP;
	
	public ObscuredInt Q91;
	public ObscuredInt Q91_EXP;
	public ObscuredInt Q91_MAXEXP;
	
	public ObscuredInt Q92;
	public ObscuredInt Q92_EXP;
	public ObscuredInt Q92_MAXEXP;
	
	public ObscuredInt Q93;
	public ObscuredInt Q93_EXP;
	public ObscuredInt Q93_MAXEXP;
	
	public ObscuredInt Q94;
	public ObscuredInt Q94_EXP;
	public ObscuredInt Q94_MAXEXP;
	
	public ObscuredInt Q95;
	public ObscuredInt Q95_EXP;
	public ObscuredInt Q95_MAXEXP;
}
