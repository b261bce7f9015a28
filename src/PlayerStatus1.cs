/*
 * Holds a flat record of values as public fields with no methods, so other code reads and writes
 * them directly and nothing here checks or links them. Most single values are floats, while GEM,
 * GOLD, the skill fields, GOLDUP, SKILLUP, ROUNDMAX, the R groups and the four ints near the end
 * are ints, and USERNAME is the only string. Fifty numbered R groups of six ints fill most of the
 * class as separate fields rather than an array, so code reaching them must name each one.
 */
using UnityEngine;
using System;


/// <summary>
/// Unity serializes a custom class held as a field of another serialized object only when the class
/// carries this attribute.
/// </summary>
[System.Serializable]
public class PlayerStatus1
{
	/// <summary>
	/// USERNAME starts as null while every numeric field starts at 0, so any read before assignment
	/// must handle null.
	/// </summary>
	public string USERNAME;
	/// <summary>
	/// No value is clamped or tied to another here, so nothing keeps HP within MAXHP or EXP below
	/// MAXEXP; code that changes them must hold such limits itself.
	/// </summary>
	public float LEVEL;
	public float EXP;
	public float MAXEXP;
	public float HP;
	public float MAXHP;
	public float HPREGEN;
	public float ATK;
	public float ATKSPEED;
	public float RUNSPEED;
	public float DMGDOWN;
	public float NORDMGDOWN;
	public float ELITEDMGDOWN;
	public float CRI_CHANCE;
	public float CRI_DMG;
	public float HITRATE;
	public float COOLDOWN;
	public float PIERCE;
	public float GOLDAMOUNT;
	public float BOSSADDDAMAGE;
	public float ADDEXP;
	/// <summary>
	/// GEM and GOLD are ints with a ceiling of 2,147,483,647; in C#'s default unchecked context,
	/// adding 1 to that value wraps it to -2,147,483,648.
	/// </summary>
	public int GEM;
	public int GOLD;
	/// <summary>
	/// Floats hold whole numbers exactly only up to 16,777,216; past that, adding 1 leaves the
	/// value unchanged, which matters for any float kept as a running count.
	/// </summary>
	public float ACHIEVE;
	public float PLAYTIME;
	public float INCHENTTRY;
	public float BOSS75PER;
	public float SKILLKILL;
	public float HIDDENKILL;
	public float BUFFITEMUSE;
	public float ADSMANIAC;
	public float ACTKILL;
	public float QUESTEXP;
	public float AVOID;
	public float SWORD;
	public float HELMET;
	public float ARMOR;
	public float GLOVE;
	public float BOOTS;
	public float NECKLACE;
	public float EARRING;
	public float RING;
	/// <summary>
	/// ACHIEVE1 to ACHIEVE11 are eleven separate fields beside the unnumbered ACHIEVE, so a loop
	/// over them must name each one or use reflection.
	/// </summary>
	public float ACHIEVE1;
	public float ACHIEVE2;
	public float ACHIEVE3;
	public float ACHIEVE4;
	public float ACHIEVE5;
	public float ACHIEVE6;
	public float ACHIEVE7;
	public float ACHIEVE8;
	public float ACHIEVE9;
	public float ACHIEVE10;
	public float ACHIEVE11;

	/// <summary>
	/// Assigning a float result to these ints needs an explicit cast, which truncates toward zero,
	/// e.g. (int)2.9f is 2.
	/// </summary>
	public int SKILLPOINT;
	public int SKILL1LEVEL;
	public int SKILL2LEVEL;
	public int SKILL3LEVEL;
	public int SKILL4LEVEL;

	public int GOLDUP;
	public int SKILLUP;
	public int ROUNDMAX;

	/// <summary>
	/// Each BUFFENDTIME starts at 0, the same value an explicitly stored 0 restores to, so 0 alone
	/// cannot mark an unset slot.
	/// </summary>
	public float BUFFENDTIME1;
	public float BUFFENDTIME2;
	public float BUFFENDTIME3;

	/// <summary>
	/// R1 opens fifty groups, R1 to R50, each with the same six ints: the bare name plus _E, _O1,
	/// _O2, _O3 and _TC, 300 fields in all.
	/// </summary>
	public int R1;
	public int R1_E;
	public int R1_O1;
	public int R1_O2;
	public int R1_O3;
	public int R1_TC;

	public int R2;
	public int R2_E;
	public int R2_O1;
	public int R2_O2;
	public int R2_O3;
	public int R2_TC;

	public int R3;
	public int R3_E;
	public int R3_O1;
	public int R3_O2;
	public int R3_O3;
	public int R3_TC;

	public int R4;
	public int R4_E;
	public int R4_O1;
	public int R4_O2;
	public int R4_O3;
	public int R4_TC;

	public int R5;
	public int R5_E;
	public int R5_O1;
	public int R5_O2;
	public int R5_O3;
	public int R5_TC;

	public int R6;
	public int R6_E;
	public int R6_O1;
	public int R6_O2;
	public int R6_O3;
	public int R6_TC;

	public int R7;
	public int R7_E;
	public int R7_O1;
	public int R7_O2;
	public int R7_O3;
	public int R7_TC;

	public int R8;
	public int R8_E;
	public int R8_O1;
	public int R8_O2;
	public int R8_O3;
	public int R8_TC;

	public int R9;
	public int R9_E;
	public int R9_O1;
	public int R9_O2;
	public int R9_O3;
	public int R9_TC;

	/// <summary>
	/// Groups count from 1 with no R0, so a zero-based index i maps to group R(i+1), e.g. index 9
	/// maps to R10.
	/// </summary>
	public int R10;
	public int R10_E;
	public int R10_O1;
	public int R10_O2;
	public int R10_O3;
	public int R10_TC;

	public int R11;
	public int R11_E;
	public int R11_O1;
	public int R11_O2;
	public int R11_O3;
	public int R11_TC;

	public int R12;
	public int R12_E;
	public int R12_O1;
	public int R12_O2;
	public int R12_O3;
	public int R12_TC;

	public int R13;
	public int R13_E;
	public int R13_O1;
	public int R13_O2;
	public int R13_O3;
	public int R13_TC;

	public int R14;
	public int R14_E;
	public int R14_O1;
	public int R14_O2;
	public int R14_O3;
	public int R14_TC;

	public int R15;
	public int R15_E;
	public int R15_O1;
	public int R15_O2;
	public int R15_O3;
	public int R15_TC;

	public int R16;
	public int R16_E;
	public int R16_O1;
	public int R16_O2;
	public int R16_O3;
	public int R16_TC;

	public int R17;
	public int R17_E;
	public int R17_O1;
	public int R17_O2;
	public int R17_O3;
	public int R17_TC;

	public int R18;
	public int R18_E;
	public int R18_O1;
	public int R18_O2;
	public int R18_O3;
	public int R18_TC;

	public int R19;
	public int R19_E;
	public int R19_O1;
	public int R19_O2;
	public int R19_O3;
	public int R19_TC;

	public int R20;
	public int R20_E;
	public int R20_O1;
	public int R20_O2;
	public int R20_O3;
	public int R20_TC;

	/// <summary>
	/// A serializer that matches by field name restores a newly added field as 0 and ignores stored
	/// data under a name that no longer exists, so a renamed field here loads as 0.
	/// </summary>
	public int R21;
	public int R21_E;
	public int R21_O1;
	public int R21_O2;
	public int R21_O3;
	public int R21_TC;

	public int R22;
	public int R22_E;
	public int R22_O1;
	public int R22_O2;
	public int R22_O3;
	public int R22_TC;

	public int R23;
	public int R23_E;
	public int R23_O1;
	public int R23_O2;
	public int R23_O3;
	public int R23_TC;

	public int R24;
	public int R24_E;
	public int R24_O1;
	public int R24_O2;
	public int R24_O3;
	public int R24_TC;

	public int R25;
	public int R25_E;
	public int R25_O1;
	public int R25_O2;
	public int R25_O3;
	public int R25_TC;

	public int R26;
	public int R26_E;
	public int R26_O1;
	public int R26_O2;
	public int R26_O3;
	public int R26_TC;

	public int R27;
	public int R27_E;
	public int R27_O1;
	public int R27_O2;
	public int R27_O3;
	public int R27_TC;

	public int R28;
	public int R28_E;
	public int R28_O1;
	public int R28_O2;
	public int R28_O3;
	public int R28_TC;

	public int R29;
	public int R29_E;
	public int R29_O1;
	public int R29_O2;
	public int R29_O3;
	public int R29_TC;

	public int R30;
	public int R30_E;
	public int R30_O1;
	public int R30_O2;
	public int R30_O3;
	public int R30_TC;

	public int R31;
	public int R31_E;
	public int R31_O1;
	public int R31_O2;
	public int R31_O3;
	public int R31_TC;

	public int R32;
	public int R32_E;
	public int R32_O1;
	public int R32_O2;
	public int R32_O3;
	public int R32_TC;

	public int R33;
	public int R33_E;
	public int R33_O1;
	public int R33_O2;
	public int R33_O3;
	public int R33_TC;

	public int R34;
	public int R34_E;
	public int R34_O1;
	public int R34_O2;
	public int R34_O3;
	public int R34_TC;

	public int R35;
	public int R35_E;
	public int R35_O1;
	public int R35_O2;
	public int R35_O3;
	public int R35_TC;

	public int R36;
	public int R36_E;
	public int R36_O1;
	public int R36_O2;
	public int R36_O3;
	public int R36_TC;

	public int R37;
	public int R37_E;
	public int R37_O1;
	public int R37_O2;
	public int R37_O3;
	public int R37_TC;

	public int R38;
	public int R38_E;
	public int R38_O1;
	public int R38_O2;
	public int R38_O3;
	public int R38_TC;

	public int R39;
	public int R39_E;
	public int R39_O1;
	public int R39_O2;
	public int R39_O3;
	public int R39_TC;

	public int R40;
	public int R40_E;
	public int R40_O1;
	public int R40_O2;
	public int R40_O3;
	public int R40_TC;

	public int R41;
	public int R41_E;
	public int R41_O1;
	public int R41_O2;
	public int R41_O3;
	public int R41_TC;

	public int R42;
	public int R42_E;
	public int R42_O1;
	public int R42_O2;
	public int R42_O3;
	public int R42_TC;

	public int R43;
	public int R43_E;
	public int R43_O1;
	public int R43_O2;
	public int R43_O3;
	public int R43_TC;

	public int R44;
	public int R44_E;
	public int R44_O1;
	public int R44_O2;
	public int R44_O3;
	public int R44_TC;

	public int R45;
	public int R45_E;
	public int R45_O1;
	public int R45_O2;
	public int R45_O3;
	public int R45_TC;

	public int R46;
	public int R46_E;
	public int R46_O1;
	public int R46_O2;
	public int R46_O3;
	public int R46_TC;

	public int R47;
	public int R47_E;
	public int R47_O1;
	public int R47_O2;
	public int R47_O3;
	public int R47_TC;

	public int R48;
	public int R48_E;
	public int R48_O1;
	public int R48_O2;
	public int R48_O3;
	public int R48_TC;

	public int R49;
	public int R49_E;
	public int R49_O1;
	public int R49_O2;
	public int R49_O3;
	public int R49_TC;

	/// <summary>
	/// R50 closes the run; a fifty-first group needs six new fields declared by hand.
	/// </summary>
	public int R50;
	public int R50_E;
	public int R50_O1;
	public int R50_O2;
	public int R50_O3;
	public int R50_TC;

	/// <summary>
	/// This TC is a separate field from every group's Rn_TC.
	/// </summary>
	public int CURRENTROUND;
	public int BUFFBOSS;
	public int TC;
	public int TUTORIAL;
	/// <summary>
	/// REDICEMILEAGE is a float, so exact comparisons suffer rounding, e.g. 0.1f added ten times
	/// does not give exactly 1.0f.
	/// </summary>
	public float REDICEMILEAGE;
}
