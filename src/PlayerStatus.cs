/*
 * Holds one player's saved game state as a single flat record of public fields: name, level and
 * experience, combat stats, currencies, achievement counters, skill levels, buff timers, fifty
 * numbered groups that all have the same shape, and progress flags. Each value is a CodeStage
 * Anti-Cheat Toolkit obscured type, which keeps the number or string encrypted in memory and
 * converts implicitly to and from the plain C# type. Callers can therefore read and assign the
 * fields as if they were float, int or string. The class has no methods and enforces no ranges,
 * links between fields, or order of calls itself.
 */
using System;
using System.Net.Sockets;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// [Serializable] lets serializers that honor the attribute process instances of this class; with a
/// serializer that matches by field name, renaming, removing or retyping a field changes what
/// previously saved data maps onto.
/// </summary>
[Serializable]
// 캐릭터 스탯
public class PlayerStatus
{
    /// <summary>
    /// USERNAME is the only string field, and ObscuredString is a reference type, so the field is
    /// null until something assigns it.
    /// </summary>
    public ObscuredString USERNAME;
    /// <summary>
    /// LEVEL, EXP and MAXEXP are floats, so whole-number counts stay exact only up to 16,777,216
    /// (2^24); past that, adding 1 can leave the value unchanged.
    /// </summary>
    public ObscuredFloat LEVEL;
    public ObscuredFloat EXP;
    public ObscuredFloat MAXEXP;
    /// <summary>
    /// HP and MAXHP are separate fields with nothing here tying them together, so keeping HP at or
    /// below MAXHP is up to the code that changes either one.
    /// </summary>
    public ObscuredFloat HP;
    public ObscuredFloat MAXHP;
    public ObscuredFloat HPREGEN;
    public ObscuredFloat ATK;
    public ObscuredFloat ATKSPEED;
    public ObscuredFloat RUNSPEED;

    // objcect HIT
    public ObscuredFloat DMGDOWN;
    /// <summary>
    /// NORDMGDOWN and ELITEDMGDOWN are stored beside DMGDOWN as independent values; nothing in this
    /// class combines them.
    /// </summary>
    public ObscuredFloat NORDMGDOWN;
    public ObscuredFloat ELITEDMGDOWN;

    // skill
    public ObscuredFloat CRI_CHANCE; // 치명타 확률
    /// <summary>
    /// CRI_CHANCE through PIERCE are floats with no range enforced here, so this class does not fix
    /// whether a chance is held as 0–1 or 0–100.
    /// </summary>
    public ObscuredFloat CRI_DMG; // 치명타 데미지
    public ObscuredFloat HITRATE; // 명중률
    public ObscuredFloat COOLDOWN; // 재사용 대기시간
    public ObscuredFloat PIERCE; // 투사체

    // player UI
    // 获得金额增卡
    public ObscuredFloat GOLDAMOUNT;

    // boss damage
    public ObscuredFloat BOSSADDDAMAGE;

    // additional EXP
    public ObscuredFloat ADDEXP;


    /// <summary>
    /// GEM and GOLD are ints, unlike most counters here. Arithmetic on them runs on the converted
    /// int, so in C#'s default unchecked context adding 1 to 2,147,483,647 wraps to -2,147,483,648
    /// before the result is stored back.
    /// </summary>
    public ObscuredInt GEM;
    public ObscuredInt GOLD;
    /// <summary>
    /// ACHIEVE and PLAYTIME are floats. If a total is built by adding small per-frame amounts,
    /// precision runs out as it grows: at 1,048,576 (2^20) the gap between floats is 0.125, so
    /// adding 0.016 leaves the value unchanged.
    /// </summary>
    public ObscuredFloat ACHIEVE;
    public ObscuredFloat PLAYTIME;

    // item
    public ObscuredFloat INCHENTTRY;
    //item option
    // hero set
    public ObscuredFloat BOSS75PER;
    public ObscuredFloat SKILLKILL;
    public ObscuredFloat HIDDENKILL;
    public ObscuredFloat BUFFITEMUSE;
    public ObscuredFloat ADSMANIAC;
    public ObscuredFloat ACTKILL;
    public ObscuredFloat QUESTEXP;

    // item opt
    public ObscuredFloat AVOID;
    public ObscuredFloat SWORD;
    public ObscuredFloat HELMET;
    public ObscuredFloat ARMOR;
    public ObscuredFloat GLOVE;
    public ObscuredFloat BOOTS;
    public ObscuredFloat NECKLACE;
    public ObscuredFloat EARRING;
    public ObscuredFloat RING;


    //countinue
    public ObscuredFloat ACHIEVE1;
    /// <summary>
    /// ACHIEVE1 to ACHIEVE11 are eleven separate fields rather than an array, so code that goes
    /// through them has to name each one, and a twelfth needs a new declaration here.
    /// </summary>
    public ObscuredFloat ACHIEVE2;
    public ObscuredFloat ACHIEVE3;
    public ObscuredFloat ACHIEVE4;
    public ObscuredFloat ACHIEVE5;
    public ObscuredFloat ACHIEVE6;
    public ObscuredFloat ACHIEVE7;
    public ObscuredFloat ACHIEVE8;
    public ObscuredFloat ACHIEVE9;
    public ObscuredFloat ACHIEVE10;
    public ObscuredFloat ACHIEVE11;


    /// <summary>
    /// SKILLPOINT and the four SKILLnLEVEL fields are independent ints; this class does not check
    /// that levels and points agree.
    /// </summary>
    public ObscuredInt SKILLPOINT;
    public ObscuredInt SKILL1LEVEL;
    public ObscuredInt SKILL2LEVEL;
    public ObscuredInt SKILL3LEVEL;
    public ObscuredInt SKILL4LEVEL;

    /// <summary>
    /// GOLDUP, SKILLUP and ROUNDMAX are ints with no initializer, like most fields here.
    /// </summary>
    public ObscuredInt GOLDUP;
    public ObscuredInt SKILLUP;
    public ObscuredInt ROUNDMAX;
    /// <summary>
    /// The three BUFFENDTIME fields are floats. Comparing one with a clock value only works if both
    /// use the same time base and unit, and nothing here records which.
    /// </summary>
    public ObscuredFloat BUFFENDTIME1;
    public ObscuredFloat BUFFENDTIME2;
    public ObscuredFloat BUFFENDTIME3;

    /// <summary>
    /// R1 starts fifty groups, R1 to R50, each made of the same six ObscuredInt fields: the bare
    /// name plus _E, _O1, _O2, _O3 and _TC. They are separate fields, not an array or nested type,
    /// so each group must keep this exact naming, and adding one field to every group means 50 new
    /// declarations.
    /// </summary>
    public ObscuredInt R1;
    public ObscuredInt R1_E;
    public ObscuredInt R1_O1;
    public ObscuredInt R1_O2;
    public ObscuredInt R1_O3;
    public ObscuredInt R1_TC;

    public ObscuredInt R2;
    public ObscuredInt R2_E;
    public ObscuredInt R2_O1;
    public ObscuredInt R2_O2;
    public ObscuredInt R2_O3;
    public ObscuredInt R2_TC;

    public ObscuredInt R3;
    public ObscuredInt R3_E;
    public ObscuredInt R3_O1;
    public ObscuredInt R3_O2;
    public ObscuredInt R3_O3;
    public ObscuredInt R3_TC;

    public ObscuredInt R4;
    public ObscuredInt R4_E;
    public ObscuredInt R4_O1;
    public ObscuredInt R4_O2;
    public ObscuredInt R4_O3;
    public ObscuredInt R4_TC;

    public ObscuredInt R5;
    public ObscuredInt R5_E;
    public ObscuredInt R5_O1;
    public ObscuredInt R5_O2;
    public ObscuredInt R5_O3;
    public ObscuredInt R5_TC;

    public ObscuredInt R6;
    public ObscuredInt R6_E;
    public ObscuredInt R6_O1;
    public ObscuredInt R6_O2;
    public ObscuredInt R6_O3;
    public ObscuredInt R6_TC;

    public ObscuredInt R7;
    public ObscuredInt R7_E;
    public ObscuredInt R7_O1;
    public ObscuredInt R7_O2;
    public ObscuredInt R7_O3;
    public ObscuredInt R7_TC;

    public ObscuredInt R8;
    public ObscuredInt R8_E;
    public ObscuredInt R8_O1;
    public ObscuredInt R8_O2;
    public ObscuredInt R8_O3;
    public ObscuredInt R8_TC;

    public ObscuredInt R9;
    public ObscuredInt R9_E;
    public ObscuredInt R9_O1;
    public ObscuredInt R9_O2;
    public ObscuredInt R9_O3;
    public ObscuredInt R9_TC;

    public ObscuredInt R10;
    public ObscuredInt R10_E;
    public ObscuredInt R10_O1;
    public ObscuredInt R10_O2;
    public ObscuredInt R10_O3;
    public ObscuredInt R10_TC;

    public ObscuredInt R11;
    public ObscuredInt R11_E;
    public ObscuredInt R11_O1;
    public ObscuredInt R11_O2;
    public ObscuredInt R11_O3;
    public ObscuredInt R11_TC;

    public ObscuredInt R12;
    public ObscuredInt R12_E;
    public ObscuredInt R12_O1;
    public ObscuredInt R12_O2;
    public ObscuredInt R12_O3;
    public ObscuredInt R12_TC;

    public ObscuredInt R13;
    public ObscuredInt R13_E;
    public ObscuredInt R13_O1;
    public ObscuredInt R13_O2;
    public ObscuredInt R13_O3;
    public ObscuredInt R13_TC;

    public ObscuredInt R14;
    public ObscuredInt R14_E;
    public ObscuredInt R14_O1;
    public ObscuredInt R14_O2;
    public ObscuredInt R14_O3;
    public ObscuredInt R14_TC;

    public ObscuredInt R15;
    public ObscuredInt R15_E;
    public ObscuredInt R15_O1;
    public ObscuredInt R15_O2;
    public ObscuredInt R15_O3;
    public ObscuredInt R15_TC;

    public ObscuredInt R16;
    public ObscuredInt R16_E;
    public ObscuredInt R16_O1;
    public ObscuredInt R16_O2;
    public ObscuredInt R16_O3;
    public ObscuredInt R16_TC;

    public ObscuredInt R17;
    public ObscuredInt R17_E;
    public ObscuredInt R17_O1;
    public ObscuredInt R17_O2;
    public ObscuredInt R17_O3;
    public ObscuredInt R17_TC;

    public ObscuredInt R18;
    public ObscuredInt R18_E;
    public ObscuredInt R18_O1;
    public ObscuredInt R18_O2;
    public ObscuredInt R18_O3;
    public ObscuredInt R18_TC;

    public ObscuredInt R19;
    public ObscuredInt R19_E;
    public ObscuredInt R19_O1;
    public ObscuredInt R19_O2;
    public ObscuredInt R19_O3;
    public ObscuredInt R19_TC;

    public ObscuredInt R20;
    public ObscuredInt R20_E;
    public ObscuredInt R20_O1;
    public ObscuredInt R20_O2;
    public ObscuredInt R20_O3;
    public ObscuredInt R20_TC;

    public ObscuredInt R21;
    public ObscuredInt R21_E;
    public ObscuredInt R21_O1;
    public ObscuredInt R21_O2;
    public ObscuredInt R21_O3;
    public ObscuredInt R21_TC;

    public ObscuredInt R22;
    public ObscuredInt R22_E;
    public ObscuredInt R22_O1;
    public ObscuredInt R22_O2;
    public ObscuredInt R22_O3;
    public ObscuredInt R22_TC;

    public ObscuredInt R23;
    public ObscuredInt R23_E;
    public ObscuredInt R23_O1;
    public ObscuredInt R23_O2;
    public ObscuredInt R23_O3;
    public ObscuredInt R23_TC;

    public ObscuredInt R24;
    public ObscuredInt R24_E;
    public ObscuredInt R24_O1;
    public ObscuredInt R24_O2;
    public ObscuredInt R24_O3;
    public ObscuredInt R24_TC;

    public ObscuredInt R25;
    public ObscuredInt R25_E;
    public ObscuredInt R25_O1;
    public ObscuredInt R25_O2;
    public ObscuredInt R25_O3;
    public ObscuredInt R25_TC;

    public ObscuredInt R26;
    public ObscuredInt R26_E;
    public ObscuredInt R26_O1;
    public ObscuredInt R26_O2;
    public ObscuredInt R26_O3;
    public ObscuredInt R26_TC;

    public ObscuredInt R27;
    public ObscuredInt R27_E;
    public ObscuredInt R27_O1;
    public ObscuredInt R27_O2;
    public ObscuredInt R27_O3;
    public ObscuredInt R27_TC;

    public ObscuredInt R28;
    public ObscuredInt R28_E;
    public ObscuredInt R28_O1;
    public ObscuredInt R28_O2;
    public ObscuredInt R28_O3;
    public ObscuredInt R28_TC;

    public ObscuredInt R29;
    public ObscuredInt R29_E;
    public ObscuredInt R29_O1;
    public ObscuredInt R29_O2;
    public ObscuredInt R29_O3;
    public ObscuredInt R29_TC;

    public ObscuredInt R30;
    public ObscuredInt R30_E;
    public ObscuredInt R30_O1;
    public ObscuredInt R30_O2;
    public ObscuredInt R30_O3;
    public ObscuredInt R30_TC;

    public ObscuredInt R31;
    public ObscuredInt R31_E;
    public ObscuredInt R31_O1;
    public ObscuredInt R31_O2;
    public ObscuredInt R31_O3;
    public ObscuredInt R31_TC;

    public ObscuredInt R32;
    public ObscuredInt R32_E;
    public ObscuredInt R32_O1;
    public ObscuredInt R32_O2;
    public ObscuredInt R32_O3;
    public ObscuredInt R32_TC;

    public ObscuredInt R33;
    public ObscuredInt R33_E;
    public ObscuredInt R33_O1;
    public ObscuredInt R33_O2;
    public ObscuredInt R33_O3;
    public ObscuredInt R33_TC;

    public ObscuredInt R34;
    public ObscuredInt R34_E;
    public ObscuredInt R34_O1;
    public ObscuredInt R34_O2;
    public ObscuredInt R34_O3;
    public ObscuredInt R34_TC;

    public ObscuredInt R35;
    public ObscuredInt R35_E;
    public ObscuredInt R35_O1;
    public ObscuredInt R35_O2;
    public ObscuredInt R35_O3;
    public ObscuredInt R35_TC;

    public ObscuredInt R36;
    public ObscuredInt R36_E;
    public ObscuredInt R36_O1;
    public ObscuredInt R36_O2;
    public ObscuredInt R36_O3;
    public ObscuredInt R36_TC;

    public ObscuredInt R37;
    public ObscuredInt R37_E;
    public ObscuredInt R37_O1;
    public ObscuredInt R37_O2;
    public ObscuredInt R37_O3;
    public ObscuredInt R37_TC;

    public ObscuredInt R38;
    public ObscuredInt R38_E;
    public ObscuredInt R38_O1;
    public ObscuredInt R38_O2;
    public ObscuredInt R38_O3;
    public ObscuredInt R38_TC;

    public ObscuredInt R39;
    public ObscuredInt R39_E;
    public ObscuredInt R39_O1;
    public ObscuredInt R39_O2;
    public ObscuredInt R39_O3;
    public ObscuredInt R39_TC;

    public ObscuredInt R40;
    public ObscuredInt R40_E;
    public ObscuredInt R40_O1;
    public ObscuredInt R40_O2;
    public ObscuredInt R40_O3;
    public ObscuredInt R40_TC;

    public ObscuredInt R41;
    public ObscuredInt R41_E;
    public ObscuredInt R41_O1;
    public ObscuredInt R41_O2;
    public ObscuredInt R41_O3;
    public ObscuredInt R41_TC;

    public ObscuredInt R42;
    public ObscuredInt R42_E;
    public ObscuredInt R42_O1;
    public ObscuredInt R42_O2;
    public ObscuredInt R42_O3;
    public ObscuredInt R42_TC;

    public ObscuredInt R43;
    public ObscuredInt R43_E;
    public ObscuredInt R43_O1;
    public ObscuredInt R43_O2;
    public ObscuredInt R43_O3;
    public ObscuredInt R43_TC;

    public ObscuredInt R44;
    public ObscuredInt R44_E;
    public ObscuredInt R44_O1;
    public ObscuredInt R44_O2;
    public ObscuredInt R44_O3;
    public ObscuredInt R44_TC;

    public ObscuredInt R45;
    public ObscuredInt R45_E;
    public ObscuredInt R45_O1;
    public ObscuredInt R45_O2;
    public ObscuredInt R45_O3;
    public ObscuredInt R45_TC;

    public ObscuredInt R46;
    public ObscuredInt R46_E;
    public ObscuredInt R46_O1;
    public ObscuredInt R46_O2;
    public ObscuredInt R46_O3;
    public ObscuredInt R46_TC;

    public ObscuredInt R47;
    public ObscuredInt R47_E;
    public ObscuredInt R47_O1;
    public ObscuredInt R47_O2;
    public ObscuredInt R47_O3;
    public ObscuredInt R47_TC;

    public ObscuredInt R48;
    public ObscuredInt R48_E;
    public ObscuredInt R48_O1;
    public ObscuredInt R48_O2;
    public ObscuredInt R48_O3;
    public ObscuredInt R48_TC;

    public ObscuredInt R49;
    public ObscuredInt R49_E;
    public ObscuredInt R49_O1;
    public ObscuredInt R49_O2;
    public ObscuredInt R49_O3;
    public ObscuredInt R49_TC;

    /// <summary>
    /// R50 is the last group, which makes exactly 300 grouped fields (50 groups × 6); there is no
    /// R51.
    /// </summary>
    public ObscuredInt R50;
    public ObscuredInt R50_E;
    public ObscuredInt R50_O1;
    public ObscuredInt R50_O2;
    public ObscuredInt R50_O3;
    public ObscuredInt R50_TC;
    
    // 정보
    public ObscuredInt CURRENTROUND;
    /// <summary>
    /// CURRENTROUND, BUFFBOSS and TC are standalone ints. TC is separate from the per-group _TC
    /// fields and is not derived from them here.
    /// </summary>
    public ObscuredInt BUFFBOSS;
    public ObscuredInt TC;
    /// <summary>
    /// Nothing here restricts TUTORIAL to the two values listed on the next declaration; any int
    /// can be stored in it.
    /// </summary>
    public ObscuredInt TUTORIAL;
    /// <summary>
    /// NORMAL and OVER are instance fields, not constants, so every PlayerStatus carries its own
    /// assignable copies. A serializer that writes public fields saves them along with the rest.
    /// </summary>
    public ObscuredInt NORMAL = 0, OVER = 1; // TUTORIAL 값: 0 튜토리얼 진행중, 1 튜토리얼 완료
    /// <summary>
    /// REDICEMILEAGE is a float with no initializer, like every field here except NORMAL and OVER.
    /// </summary>
    public ObscuredFloat REDICEMILEAGE;
}
