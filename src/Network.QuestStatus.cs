/*
 * Copies quest progress numbers from QuestExpStatus into the same-named members of
 * QuestExpStatus1, wrapping each one in the Anti-Cheat Toolkit's ObscuredInt type. ObscuredInt
 * keeps the number encrypted in memory and decrypts it when it is read. All the work happens in
 * the single private method QuestSet, which makes 288 straight assignments. There are three for
 * each quest index from 0 through 95: the bare member, its _EXP member and its _MAXEXP member.
 * Nothing is read back from QuestExpStatus1, and no value is checked, clamped or combined, so each
 * target holds exactly what its source held at the moment of the call. Both objects are shared
 * state of Network, so whatever fills QuestExpStatus has to run before QuestSet for the copies to
 * be current.
 */
using UnityEngine;
using System.Security.Cryptography.X509Certificates;
using static JsonFxTest;
using CodeStage.AntiCheat.ObscuredTypes;

public partial class Network : MonoBehaviour
{
    

    /// <summary>
    /// Private, so only Network's own members can call it, whether in this part or in another
    /// partial part of the class. It takes no arguments and returns nothing, and its whole effect
    /// lands on QuestExpStatus1. If the source is unchanged, calling it twice in a row writes the
    /// same values again, each freshly wrapped.
    /// </summary>
    private void QuestSet()
    {
        // Quest 0 begins the fixed pattern repeated for every index: first the bare member, then
        // _EXP, then _MAXEXP, each read from QuestExpStatus and written to the same-named member
        // of QuestExpStatus1. The explicit cast builds a new ObscuredInt struct from the source
        // value, so the target holds its own copy. A later change to QuestExpStatus.Q0 does not
        // reach QuestExpStatus1.Q0 until QuestSet runs again. If either object is a null
        // reference, this first statement throws and nothing is copied.
        QuestExpStatus1.Q0 = (ObscuredInt)QuestExpStatus.Q0;
        // The experience member is copied on its own, with no link to Q0 or Q0_MAXEXP. For
        // example, a source of 40 becomes a target that reads back as 40, whatever the other two
        // members hold.
        QuestExpStatus1.Q0_EXP = (ObscuredInt)QuestExpStatus.Q0_EXP;
        // The cap is copied as is and never compared with Q0_EXP. A source pair of EXP 120 and
        // MAXEXP 100 therefore arrives in QuestExpStatus1 as 120 and 100. Any rule that experience
        // stays at or below its cap has to be kept where QuestExpStatus is filled or where
        // QuestExpStatus1 is read.
        QuestExpStatus1.Q0_MAXEXP = (ObscuredInt)QuestExpStatus.Q0_MAXEXP;
        // Quest 1 repeats the triple, and every later group follows the same order. No statement
        // depends on an earlier one, since nothing written to QuestExpStatus1 is read back within
        // this method.
        QuestExpStatus1.Q1 = (ObscuredInt)QuestExpStatus.Q1;
        QuestExpStatus1.Q1_EXP = (ObscuredInt)QuestExpStatus.Q1_EXP;
        QuestExpStatus1.Q1_MAXEXP = (ObscuredInt)QuestExpStatus.Q1_MAXEXP;
        QuestExpStatus1.Q2 = (ObscuredInt)QuestExpStatus.Q2;
        QuestExpStatus1.Q2_EXP = (ObscuredInt)QuestExpStatus.Q2_EXP;
        QuestExpStatus1.Q2_MAXEXP = (ObscuredInt)QuestExpStatus.Q2_MAXEXP;
        // Traced for quest 3: if QuestExpStatus holds Q3 = 2, Q3_EXP = 35 and Q3_MAXEXP = 50,
        // these three statements leave QuestExpStatus1 reading 2, 35 and 50. Only the in-memory
        // form differs, with each value sitting encrypted inside its own ObscuredInt.
        QuestExpStatus1.Q3 = (ObscuredInt)QuestExpStatus.Q3;
        QuestExpStatus1.Q3_EXP = (ObscuredInt)QuestExpStatus.Q3_EXP;
        QuestExpStatus1.Q3_MAXEXP = (ObscuredInt)QuestExpStatus.Q3_MAXEXP;
        QuestExpStatus1.Q4 = (ObscuredInt)QuestExpStatus.Q4;
        QuestExpStatus1.Q4_EXP = (ObscuredInt)QuestExpStatus.Q4_EXP;
        QuestExpStatus1.Q4_MAXEXP = (ObscuredInt)QuestExpStatus.Q4_MAXEXP;
        QuestExpStatus1.Q5 = (ObscuredInt)QuestExpStatus.Q5;
        QuestExpStatus1.Q5_EXP = (ObscuredInt)QuestExpStatus.Q5_EXP;
        QuestExpStatus1.Q5_MAXEXP = (ObscuredInt)QuestExpStatus.Q5_MAXEXP;
        QuestExpStatus1.Q6 = (ObscuredInt)QuestExpStatus.Q6;
        QuestExpStatus1.Q6_EXP = (ObscuredInt)QuestExpStatus.Q6_EXP;
        QuestExpStatus1.Q6_MAXEXP = (ObscuredInt)QuestExpStatus.Q6_MAXEXP;
        QuestExpStatus1.Q7 = (ObscuredInt)QuestExpStatus.Q7;
        QuestExpStatus1.Q7_EXP = (ObscuredInt)QuestExpStatus.Q7_EXP;
        QuestExpStatus1.Q7_MAXEXP = (ObscuredInt)QuestExpStatus.Q7_MAXEXP;
        QuestExpStatus1.Q8 = (ObscuredInt)QuestExpStatus.Q8;
        QuestExpStatus1.Q8_EXP = (ObscuredInt)QuestExpStatus.Q8_EXP;
        QuestExpStatus1.Q8_MAXEXP = (ObscuredInt)QuestExpStatus.Q8_MAXEXP;
        QuestExpStatus1.Q9 = (ObscuredInt)QuestExpStatus.Q9;
        QuestExpStatus1.Q9_EXP = (ObscuredInt)QuestExpStatus.Q9_EXP;
        QuestExpStatus1.Q9_MAXEXP = (ObscuredInt)QuestExpStatus.Q9_MAXEXP;
        // From quest 10 onward the index has two digits, but the member names keep the same shape:
        // Q10, Q10_EXP and Q10_MAXEXP. Copying Q10_EXP into Q11_EXP by mistake would still compile
        // as long as both members exist. For that reason, each group's three names must carry the
        // same number on both sides of the assignment.
        QuestExpStatus1.Q10 = (ObscuredInt)QuestExpStatus.Q10;
        QuestExpStatus1.Q10_EXP = (ObscuredInt)QuestExpStatus.Q10_EXP;
        QuestExpStatus1.Q10_MAXEXP = (ObscuredInt)QuestExpStatus.Q10_MAXEXP;
        QuestExpStatus1.Q11 = (ObscuredInt)QuestExpStatus.Q11;
        QuestExpStatus1.Q11_EXP = (ObscuredInt)QuestExpStatus.Q11_EXP;
        QuestExpStatus1.Q11_MAXEXP = (ObscuredInt)QuestExpStatus.Q11_MAXEXP;
        QuestExpStatus1.Q12 = (ObscuredInt)QuestExpStatus.Q12;
        QuestExpStatus1.Q12_EXP = (ObscuredInt)QuestExpStatus.Q12_EXP;
        QuestExpStatus1.Q12_MAXEXP = (ObscuredInt)QuestExpStatus.Q12_MAXEXP;
        QuestExpStatus1.Q13 = (ObscuredInt)QuestExpStatus.Q13;
        QuestExpStatus1.Q13_EXP = (ObscuredInt)QuestExpStatus.Q13_EXP;
        QuestExpStatus1.Q13_MAXEXP = (ObscuredInt)QuestExpStatus.Q13_MAXEXP;
        QuestExpStatus1.Q14 = (ObscuredInt)QuestExpStatus.Q14;
        QuestExpStatus1.Q14_EXP = (ObscuredInt)QuestExpStatus.Q14_EXP;
        QuestExpStatus1.Q14_MAXEXP = (ObscuredInt)QuestExpStatus.Q14_MAXEXP;
        QuestExpStatus1.Q15 = (ObscuredInt)QuestExpStatus.Q15;
        QuestExpStatus1.Q15_EXP = (ObscuredInt)QuestExpStatus.Q15_EXP;
        QuestExpStatus1.Q15_MAXEXP = (ObscuredInt)QuestExpStatus.Q15_MAXEXP;
        QuestExpStatus1.Q16 = (ObscuredInt)QuestExpStatus.Q16;
        QuestExpStatus1.Q16_EXP = (ObscuredInt)QuestExpStatus.Q16_EXP;
        QuestExpStatus1.Q16_MAXEXP = (ObscuredInt)QuestExpStatus.Q16_MAXEXP;
        QuestExpStatus1.Q17 = (ObscuredInt)QuestExpStatus.Q17;
        QuestExpStatus1.Q17_EXP = (ObscuredInt)QuestExpStatus.Q17_EXP;
        QuestExpStatus1.Q17_MAXEXP = (ObscuredInt)QuestExpStatus.Q17_MAXEXP;
        QuestExpStatus1.Q18 = (ObscuredInt)QuestExpStatus.Q18;
        QuestExpStatus1.Q18_EXP = (ObscuredInt)QuestExpStatus.Q18_EXP;
        QuestExpStatus1.Q18_MAXEXP = (ObscuredInt)QuestExpStatus.Q18_MAXEXP;
        QuestExpStatus1.Q19 = (ObscuredInt)QuestExpStatus.Q19;
        QuestExpStatus1.Q19_EXP = (ObscuredInt)QuestExpStatus.Q19_EXP;
        QuestExpStatus1.Q19_MAXEXP = (ObscuredInt)QuestExpStatus.Q19_MAXEXP;
        // By the end of quest 20's group, 63 values have been copied. After quest 95 the total is
        // 96 groups times 3, which gives 288 members written on QuestExpStatus1.
        QuestExpStatus1.Q20 = (ObscuredInt)QuestExpStatus.Q20;
        QuestExpStatus1.Q20_EXP = (ObscuredInt)QuestExpStatus.Q20_EXP;
        QuestExpStatus1.Q20_MAXEXP = (ObscuredInt)QuestExpStatus.Q20_MAXEXP;
        QuestExpStatus1.Q21 = (ObscuredInt)QuestExpStatus.Q21;
        QuestExpStatus1.Q21_EXP = (ObscuredInt)QuestExpStatus.Q21_EXP;
        QuestExpStatus1.Q21_MAXEXP = (ObscuredInt)QuestExpStatus.Q21_MAXEXP;
        QuestExpStatus1.Q22 = (ObscuredInt)QuestExpStatus.Q22;
        QuestExpStatus1.Q22_EXP = (ObscuredInt)QuestExpStatus.Q22_EXP;
        QuestExpStatus1.Q22_MAXEXP = (ObscuredInt)QuestExpStatus.Q22_MAXEXP;
        QuestExpStatus1.Q23 = (ObscuredInt)QuestExpStatus.Q23;
        QuestExpStatus1.Q23_EXP = (ObscuredInt)QuestExpStatus.Q23_EXP;
        QuestExpStatus1.Q23_MAXEXP = (ObscuredInt)QuestExpStatus.Q23_MAXEXP;
        QuestExpStatus1.Q24 = (ObscuredInt)QuestExpStatus.Q24;
        QuestExpStatus1.Q24_EXP = (ObscuredInt)QuestExpStatus.Q24_EXP;
        QuestExpStatus1.Q24_MAXEXP = (ObscuredInt)QuestExpStatus.Q24_MAXEXP;
        QuestExpStatus1.Q25 = (ObscuredInt)QuestExpStatus.Q25;
        QuestExpStatus1.Q25_EXP = (ObscuredInt)QuestExpStatus.Q25_EXP;
        QuestExpStatus1.Q25_MAXEXP = (ObscuredInt)QuestExpStatus.Q25_MAXEXP;
        QuestExpStatus1.Q26 = (ObscuredInt)QuestExpStatus.Q26;
        QuestExpStatus1.Q26_EXP = (ObscuredInt)QuestExpStatus.Q26_EXP;
        QuestExpStatus1.Q26_MAXEXP = (ObscuredInt)QuestExpStatus.Q26_MAXEXP;
        QuestExpStatus1.Q27 = (ObscuredInt)QuestExpStatus.Q27;
        QuestExpStatus1.Q27_EXP = (ObscuredInt)QuestExpStatus.Q27_EXP;
        QuestExpStatus1.Q27_MAXEXP = (ObscuredInt)QuestExpStatus.Q27_MAXEXP;
        QuestExpStatus1.Q28 = (ObscuredInt)QuestExpStatus.Q28;
        QuestExpStatus1.Q28_EXP = (ObscuredInt)QuestExpStatus.Q28_EXP;
        QuestExpStatus1.Q28_MAXEXP = (ObscuredInt)QuestExpStatus.Q28_MAXEXP;
        QuestExpStatus1.Q29 = (ObscuredInt)QuestExpStatus.Q29;
        QuestExpStatus1.Q29_EXP = (ObscuredInt)QuestExpStatus.Q29_EXP;
        QuestExpStatus1.Q29_MAXEXP = (ObscuredInt)QuestExpStatus.Q29_MAXEXP;
        // ObscuredInt wraps a 32-bit int, so every stored value lies in the int range of about
        // minus 2.1 billion to plus 2.1 billion. The wrapping changes only how the number sits in
        // memory, not what it reads back as.
        QuestExpStatus1.Q30 = (ObscuredInt)QuestExpStatus.Q30;
        QuestExpStatus1.Q30_EXP = (ObscuredInt)QuestExpStatus.Q30_EXP;
        QuestExpStatus1.Q30_MAXEXP = (ObscuredInt)QuestExpStatus.Q30_MAXEXP;
        QuestExpStatus1.Q31 = (ObscuredInt)QuestExpStatus.Q31;
        QuestExpStatus1.Q31_EXP = (ObscuredInt)QuestExpStatus.Q31_EXP;
        QuestExpStatus1.Q31_MAXEXP = (ObscuredInt)QuestExpStatus.Q31_MAXEXP;
        QuestExpStatus1.Q32 = (ObscuredInt)QuestExpStatus.Q32;
        QuestExpStatus1.Q32_EXP = (ObscuredInt)QuestExpStatus.Q32_EXP;
        QuestExpStatus1.Q32_MAXEXP = (ObscuredInt)QuestExpStatus.Q32_MAXEXP;
        QuestExpStatus1.Q33 = (ObscuredInt)QuestExpStatus.Q33;
        QuestExpStatus1.Q33_EXP = (ObscuredInt)QuestExpStatus.Q33_EXP;
        QuestExpStatus1.Q33_MAXEXP = (ObscuredInt)QuestExpStatus.Q33_MAXEXP;
        QuestExpStatus1.Q34 = (ObscuredInt)QuestExpStatus.Q34;
        QuestExpStatus1.Q34_EXP = (ObscuredInt)QuestExpStatus.Q34_EXP;
        QuestExpStatus1.Q34_MAXEXP = (ObscuredInt)QuestExpStatus.Q34_MAXEXP;
        QuestExpStatus1.Q35 = (ObscuredInt)QuestExpStatus.Q35;
        QuestExpStatus1.Q35_EXP = (ObscuredInt)QuestExpStatus.Q35_EXP;
        QuestExpStatus1.Q35_MAXEXP = (ObscuredInt)QuestExpStatus.Q35_MAXEXP;
        QuestExpStatus1.Q36 = (ObscuredInt)QuestExpStatus.Q36;
        QuestExpStatus1.Q36_EXP = (ObscuredInt)QuestExpStatus.Q36_EXP;
        QuestExpStatus1.Q36_MAXEXP = (ObscuredInt)QuestExpStatus.Q36_MAXEXP;
        QuestExpStatus1.Q37 = (ObscuredInt)QuestExpStatus.Q37;
        QuestExpStatus1.Q37_EXP = (ObscuredInt)QuestExpStatus.Q37_EXP;
        QuestExpStatus1.Q37_MAXEXP = (ObscuredInt)QuestExpStatus.Q37_MAXEXP;
        QuestExpStatus1.Q38 = (ObscuredInt)QuestExpStatus.Q38;
        QuestExpStatus1.Q38_EXP = (ObscuredInt)QuestExpStatus.Q38_EXP;
        QuestExpStatus1.Q38_MAXEXP = (ObscuredInt)QuestExpStatus.Q38_MAXEXP;
        QuestExpStatus1.Q39 = (ObscuredInt)QuestExpStatus.Q39;
        QuestExpStatus1.Q39_EXP = (ObscuredInt)QuestExpStatus.Q39_EXP;
        QuestExpStatus1.Q39_MAXEXP = (ObscuredInt)QuestExpStatus.Q39_MAXEXP;
        // Each group touches only its own quest's members, so the groups are independent. If a
        // conversion or setter threw partway through, the groups before it would already hold new
        // values and the groups after it would keep their previous ones.
        QuestExpStatus1.Q40 = (ObscuredInt)QuestExpStatus.Q40;
        QuestExpStatus1.Q40_EXP = (ObscuredInt)QuestExpStatus.Q40_EXP;
        QuestExpStatus1.Q40_MAXEXP = (ObscuredInt)QuestExpStatus.Q40_MAXEXP;
        QuestExpStatus1.Q41 = (ObscuredInt)QuestExpStatus.Q41;
        QuestExpStatus1.Q41_EXP = (ObscuredInt)QuestExpStatus.Q41_EXP;
        QuestExpStatus1.Q41_MAXEXP = (ObscuredInt)QuestExpStatus.Q41_MAXEXP;
        QuestExpStatus1.Q42 = (ObscuredInt)QuestExpStatus.Q42;
        QuestExpStatus1.Q42_EXP = (ObscuredInt)QuestExpStatus.Q42_EXP;
        QuestExpStatus1.Q42_MAXEXP = (ObscuredInt)QuestExpStatus.Q42_MAXEXP;
        QuestExpStatus1.Q43 = (ObscuredInt)QuestExpStatus.Q43;
        QuestExpStatus1.Q43_EXP = (ObscuredInt)QuestExpStatus.Q43_EXP;
        QuestExpStatus1.Q43_MAXEXP = (ObscuredInt)QuestExpStatus.Q43_MAXEXP;
        QuestExpStatus1.Q44 = (ObscuredInt)QuestExpStatus.Q44;
        QuestExpStatus1.Q44_EXP = (ObscuredInt)QuestExpStatus.Q44_EXP;
        QuestExpStatus1.Q44_MAXEXP = (ObscuredInt)QuestExpStatus.Q44_MAXEXP;
        QuestExpStatus1.Q45 = (ObscuredInt)QuestExpStatus.Q45;
        QuestExpStatus1.Q45_EXP = (ObscuredInt)QuestExpStatus.Q45_EXP;
        QuestExpStatus1.Q45_MAXEXP = (ObscuredInt)QuestExpStatus.Q45_MAXEXP;
        QuestExpStatus1.Q46 = (ObscuredInt)QuestExpStatus.Q46;
        QuestExpStatus1.Q46_EXP = (ObscuredInt)QuestExpStatus.Q46_EXP;
        QuestExpStatus1.Q46_MAXEXP = (ObscuredInt)QuestExpStatus.Q46_MAXEXP;
        QuestExpStatus1.Q47 = (ObscuredInt)QuestExpStatus.Q47;
        QuestExpStatus1.Q47_EXP = (ObscuredInt)QuestExpStatus.Q47_EXP;
        QuestExpStatus1.Q47_MAXEXP = (ObscuredInt)QuestExpStatus.Q47_MAXEXP;
        QuestExpStatus1.Q48 = (ObscuredInt)QuestExpStatus.Q48;
        QuestExpStatus1.Q48_EXP = (ObscuredInt)QuestExpStatus.Q48_EXP;
        QuestExpStatus1.Q48_MAXEXP = (ObscuredInt)QuestExpStatus.Q48_MAXEXP;
        QuestExpStatus1.Q49 = (ObscuredInt)QuestExpStatus.Q49;
        QuestExpStatus1.Q49_EXP = (ObscuredInt)QuestExpStatus.Q49_EXP;
        QuestExpStatus1.Q49_MAXEXP = (ObscuredInt)QuestExpStatus.Q49_MAXEXP;
        // This is halfway through the list, and the pattern is unchanged. Neither object is
        // iterated or resized. The set of quests handled is fixed by these statements, not by any
        // count stored in the data.
        QuestExpStatus1.Q50 = (ObscuredInt)QuestExpStatus.Q50;
        QuestExpStatus1.Q50_EXP = (ObscuredInt)QuestExpStatus.Q50_EXP;
        QuestExpStatus1.Q50_MAXEXP = (ObscuredInt)QuestExpStatus.Q50_MAXEXP;
        QuestExpStatus1.Q51 = (ObscuredInt)QuestExpStatus.Q51;
        QuestExpStatus1.Q51_EXP = (ObscuredInt)QuestExpStatus.Q51_EXP;
        QuestExpStatus1.Q51_MAXEXP = (ObscuredInt)QuestExpStatus.Q51_MAXEXP;
        QuestExpStatus1.Q52 = (ObscuredInt)QuestExpStatus.Q52;
        QuestExpStatus1.Q52_EXP = (ObscuredInt)QuestExpStatus.Q52_EXP;
        QuestExpStatus1.Q52_MAXEXP = (ObscuredInt)QuestExpStatus.Q52_MAXEXP;
        QuestExpStatus1.Q53 = (ObscuredInt)QuestExpStatus.Q53;
        QuestExpStatus1.Q53_EXP = (ObscuredInt)QuestExpStatus.Q53_EXP;
        QuestExpStatus1.Q53_MAXEXP = (ObscuredInt)QuestExpStatus.Q53_MAXEXP;
        QuestExpStatus1.Q54 = (ObscuredInt)QuestExpStatus.Q54;
        QuestExpStatus1.Q54_EXP = (ObscuredInt)QuestExpStatus.Q54_EXP;
        QuestExpStatus1.Q54_MAXEXP = (ObscuredInt)QuestExpStatus.Q54_MAXEXP;
        QuestExpStatus1.Q55 = (ObscuredInt)QuestExpStatus.Q55;
        QuestExpStatus1.Q55_EXP = (ObscuredInt)QuestExpStatus.Q55_EXP;
        QuestExpStatus1.Q55_MAXEXP = (ObscuredInt)QuestExpStatus.Q55_MAXEXP;
        QuestExpStatus1.Q56 = (ObscuredInt)QuestExpStatus.Q56;
        QuestExpStatus1.Q56_EXP = (ObscuredInt)QuestExpStatus.Q56_EXP;
        QuestExpStatus1.Q56_MAXEXP = (ObscuredInt)QuestExpStatus.Q56_MAXEXP;
        QuestExpStatus1.Q57 = (ObscuredInt)QuestExpStatus.Q57;
        QuestExpStatus1.Q57_EXP = (ObscuredInt)QuestExpStatus.Q57_EXP;
        QuestExpStatus1.Q57_MAXEXP = (ObscuredInt)QuestExpStatus.Q57_MAXEXP;
        QuestExpStatus1.Q58 = (ObscuredInt)QuestExpStatus.Q58;
        QuestExpStatus1.Q58_EXP = (ObscuredInt)QuestExpStatus.Q58_EXP;
        QuestExpStatus1.Q58_MAXEXP = (ObscuredInt)QuestExpStatus.Q58_MAXEXP;
        QuestExpStatus1.Q59 = (ObscuredInt)QuestExpStatus.Q59;
        QuestExpStatus1.Q59_EXP = (ObscuredInt)QuestExpStatus.Q59_EXP;
        QuestExpStatus1.Q59_MAXEXP = (ObscuredInt)QuestExpStatus.Q59_MAXEXP;
        // Assignments go straight to named members, with no lookup by index or string key.
        // Renaming a member on either object therefore stops compilation at its statement rather
        // than silently skipping that quest.
        QuestExpStatus1.Q60 = (ObscuredInt)QuestExpStatus.Q60;
        QuestExpStatus1.Q60_EXP = (ObscuredInt)QuestExpStatus.Q60_EXP;
        QuestExpStatus1.Q60_MAXEXP = (ObscuredInt)QuestExpStatus.Q60_MAXEXP;
        QuestExpStatus1.Q61 = (ObscuredInt)QuestExpStatus.Q61;
        QuestExpStatus1.Q61_EXP = (ObscuredInt)QuestExpStatus.Q61_EXP;
        QuestExpStatus1.Q61_MAXEXP = (ObscuredInt)QuestExpStatus.Q61_MAXEXP;
        QuestExpStatus1.Q62 = (ObscuredInt)QuestExpStatus.Q62;
        QuestExpStatus1.Q62_EXP = (ObscuredInt)QuestExpStatus.Q62_EXP;
        QuestExpStatus1.Q62_MAXEXP = (ObscuredInt)QuestExpStatus.Q62_MAXEXP;
        QuestExpStatus1.Q63 = (ObscuredInt)QuestExpStatus.Q63;
        QuestExpStatus1.Q63_EXP = (ObscuredInt)QuestExpStatus.Q63_EXP;
        QuestExpStatus1.Q63_MAXEXP = (ObscuredInt)QuestExpStatus.Q63_MAXEXP;
        QuestExpStatus1.Q64 = (ObscuredInt)QuestExpStatus.Q64;
        QuestExpStatus1.Q64_EXP = (ObscuredInt)QuestExpStatus.Q64_EXP;
        QuestExpStatus1.Q64_MAXEXP = (ObscuredInt)QuestExpStatus.Q64_MAXEXP;
        QuestExpStatus1.Q65 = (ObscuredInt)QuestExpStatus.Q65;
        QuestExpStatus1.Q65_EXP = (ObscuredInt)QuestExpStatus.Q65_EXP;
        QuestExpStatus1.Q65_MAXEXP = (ObscuredInt)QuestExpStatus.Q65_MAXEXP;
        QuestExpStatus1.Q66 = (ObscuredInt)QuestExpStatus.Q66;
        QuestExpStatus1.Q66_EXP = (ObscuredInt)QuestExpStatus.Q66_EXP;
        QuestExpStatus1.Q66_MAXEXP = (ObscuredInt)QuestExpStatus.Q66_MAXEXP;
        QuestExpStatus1.Q67 = (ObscuredInt)QuestExpStatus.Q67;
        QuestExpStatus1.Q67_EXP = (ObscuredInt)QuestExpStatus.Q67_EXP;
        QuestExpStatus1.Q67_MAXEXP = (ObscuredInt)QuestExpStatus.Q67_MAXEXP;
        QuestExpStatus1.Q68 = (ObscuredInt)QuestExpStatus.Q68;
        QuestExpStatus1.Q68_EXP = (ObscuredInt)QuestExpStatus.Q68_EXP;
        QuestExpStatus1.Q68_MAXEXP = (ObscuredInt)QuestExpStatus.Q68_MAXEXP;
        QuestExpStatus1.Q69 = (ObscuredInt)QuestExpStatus.Q69;
        QuestExpStatus1.Q69_EXP = (ObscuredInt)QuestExpStatus.Q69_EXP;
        QuestExpStatus1.Q69_MAXEXP = (ObscuredInt)QuestExpStatus.Q69_MAXEXP;
        // Code that later reads QuestExpStatus1.Q70 gets an int back through ObscuredInt's
        // conversion. Readers therefore see the same number the source held without handling the
        // encryption themselves.
        QuestExpStatus1.Q70 = (ObscuredInt)QuestExpStatus.Q70;
        QuestExpStatus1.Q70_EXP = (ObscuredInt)QuestExpStatus.Q70_EXP;
        QuestExpStatus1.Q70_MAXEXP = (ObscuredInt)QuestExpStatus.Q70_MAXEXP;
        QuestExpStatus1.Q71 = (ObscuredInt)QuestExpStatus.Q71;
        QuestExpStatus1.Q71_EXP = (ObscuredInt)QuestExpStatus.Q71_EXP;
        QuestExpStatus1.Q71_MAXEXP = (ObscuredInt)QuestExpStatus.Q71_MAXEXP;
        QuestExpStatus1.Q72 = (ObscuredInt)QuestExpStatus.Q72;
        QuestExpStatus1.Q72_EXP = (ObscuredInt)QuestExpStatus.Q72_EXP;
        QuestExpStatus1.Q72_MAXEXP = (ObscuredInt)QuestExpStatus.Q72_MAXEXP;
        QuestExpStatus1.Q73 = (ObscuredInt)QuestExpStatus.Q73;
        QuestExpStatus1.Q73_EXP = (ObscuredInt)QuestExpStatus.Q73_EXP;
        QuestExpStatus1.Q73_MAXEXP = (ObscuredInt)QuestExpStatus.Q73_MAXEXP;
        QuestExpStatus1.Q74 = (ObscuredInt)QuestExpStatus.Q74;
        QuestExpStatus1.Q74_EXP = (ObscuredInt)QuestExpStatus.Q74_EXP;
        QuestExpStatus1.Q74_MAXEXP = (ObscuredInt)QuestExpStatus.Q74_MAXEXP;
        QuestExpStatus1.Q75 = (ObscuredInt)QuestExpStatus.Q75;
        QuestExpStatus1.Q75_EXP = (ObscuredInt)QuestExpStatus.Q75_EXP;
        QuestExpStatus1.Q75_MAXEXP = (ObscuredInt)QuestExpStatus.Q75_MAXEXP;
        QuestExpStatus1.Q76 = (ObscuredInt)QuestExpStatus.Q76;
        QuestExpStatus1.Q76_EXP = (ObscuredInt)QuestExpStatus.Q76_EXP;
        QuestExpStatus1.Q76_MAXEXP = (ObscuredInt)QuestExpStatus.Q76_MAXEXP;
        QuestExpStatus1.Q77 = (ObscuredInt)QuestExpStatus.Q77;
        QuestExpStatus1.Q77_EXP = (ObscuredInt)QuestExpStatus.Q77_EXP;
        QuestExpStatus1.Q77_MAXEXP = (ObscuredInt)QuestExpStatus.Q77_MAXEXP;
        QuestExpStatus1.Q78 = (ObscuredInt)QuestExpStatus.Q78;
        QuestExpStatus1.Q78_EXP = (ObscuredInt)QuestExpStatus.Q78_EXP;
        QuestExpStatus1.Q78_MAXEXP = (ObscuredInt)QuestExpStatus.Q78_MAXEXP;
        QuestExpStatus1.Q79 = (ObscuredInt)QuestExpStatus.Q79;
        QuestExpStatus1.Q79_EXP = (ObscuredInt)QuestExpStatus.Q79_EXP;
        QuestExpStatus1.Q79_MAXEXP = (ObscuredInt)QuestExpStatus.Q79_MAXEXP;
        // The order within a group (bare value, then _EXP, then _MAXEXP) carries no meaning for
        // the result. Each statement reads a different source member and writes a different
        // target, so swapping them would leave QuestExpStatus1 the same.
        QuestExpStatus1.Q80 = (ObscuredInt)QuestExpStatus.Q80;
        QuestExpStatus1.Q80_EXP = (ObscuredInt)QuestExpStatus.Q80_EXP;
        QuestExpStatus1.Q80_MAXEXP = (ObscuredInt)QuestExpStatus.Q80_MAXEXP;
        QuestExpStatus1.Q81 = (ObscuredInt)QuestExpStatus.Q81;
        QuestExpStatus1.Q81_EXP = (ObscuredInt)QuestExpStatus.Q81_EXP;
        QuestExpStatus1.Q81_MAXEXP = (ObscuredInt)QuestExpStatus.Q81_MAXEXP;
        QuestExpStatus1.Q82 = (ObscuredInt)QuestExpStatus.Q82;
        QuestExpStatus1.Q82_EXP = (ObscuredInt)QuestExpStatus.Q82_EXP;
        QuestExpStatus1.Q82_MAXEXP = (ObscuredInt)QuestExpStatus.Q82_MAXEXP;
        QuestExpStatus1.Q83 = (ObscuredInt)QuestExpStatus.Q83;
        QuestExpStatus1.Q83_EXP = (ObscuredInt)QuestExpStatus.Q83_EXP;
        QuestExpStatus1.Q83_MAXEXP = (ObscuredInt)QuestExpStatus.Q83_MAXEXP;
        QuestExpStatus1.Q84 = (ObscuredInt)QuestExpStatus.Q84;
        QuestExpStatus1.Q84_EXP = (ObscuredInt)QuestExpStatus.Q84_EXP;
        QuestExpStatus1.Q84_MAXEXP = (ObscuredInt)QuestExpStatus.Q84_MAXEXP;
        QuestExpStatus1.Q85 = (ObscuredInt)QuestExpStatus.Q85;
        QuestExpStatus1.Q85_EXP = (ObscuredInt)QuestExpStatus.Q85_EXP;
        QuestExpStatus1.Q85_MAXEXP = (ObscuredInt)QuestExpStatus.Q85_MAXEXP;
        QuestExpStatus1.Q86 = (ObscuredInt)QuestExpStatus.Q86;
        QuestExpStatus1.Q86_EXP = (ObscuredInt)QuestExpStatus.Q86_EXP;
        QuestExpStatus1.Q86_MAXEXP = (ObscuredInt)QuestExpStatus.Q86_MAXEXP;
        QuestExpStatus1.Q87 = (ObscuredInt)QuestExpStatus.Q87;
        QuestExpStatus1.Q87_EXP = (ObscuredInt)QuestExpStatus.Q87_EXP;
        QuestExpStatus1.Q87_MAXEXP = (ObscuredInt)QuestExpStatus.Q87_MAXEXP;
        QuestExpStatus1.Q88 = (ObscuredInt)QuestExpStatus.Q88;
        QuestExpStatus1.Q88_EXP = (ObscuredInt)QuestExpStatus.Q88_EXP;
        QuestExpStatus1.Q88_MAXEXP = (ObscuredInt)QuestExpStatus.Q88_MAXEXP;
        QuestExpStatus1.Q89 = (ObscuredInt)QuestExpStatus.Q89;
        QuestExpStatus1.Q89_EXP = (ObscuredInt)QuestExpStatus.Q89_EXP;
        QuestExpStatus1.Q89_MAXEXP = (ObscuredInt)QuestExpStatus.Q89_MAXEXP;
        QuestExpStatus1.Q90 = (ObscuredInt)QuestExpStatus.Q90;
        QuestExpStatus1.Q90_EXP = (ObscuredInt)QuestExpStatus.Q90_EXP;
        QuestExpStatus1.Q90_MAXEXP = (ObscuredInt)QuestExpStatus.Q90_MAXEXP;
        QuestExpStatus1.Q91 = (ObscuredInt)QuestExpStatus.Q91;
        QuestExpStatus1.Q91_EXP = (ObscuredInt)QuestExpStatus.Q91_EXP;
        QuestExpStatus1.Q91_MAXEXP = (ObscuredInt)QuestExpStatus.Q91_MAXEXP;
        QuestExpStatus1.Q92 = (ObscuredInt)QuestExpStatus.Q92;
        QuestExpStatus1.Q92_EXP = (ObscuredInt)QuestExpStatus.Q92_EXP;
        QuestExpStatus1.Q92_MAXEXP = (ObscuredInt)QuestExpStatus.Q92_MAXEXP;
        QuestExpStatus1.Q93 = (ObscuredInt)QuestExpStatus.Q93;
        QuestExpStatus1.Q93_EXP = (ObscuredInt)QuestExpStatus.Q93_EXP;
        QuestExpStatus1.Q93_MAXEXP = (ObscuredInt)QuestExpStatus.Q93_MAXEXP;
        QuestExpStatus1.Q94 = (ObscuredInt)QuestExpStatus.Q94;
        QuestExpStatus1.Q94_EXP = (ObscuredInt)QuestExpStatus.Q94_EXP;
        QuestExpStatus1.Q94_MAXEXP = (ObscuredInt)QuestExpStatus.Q94_MAXEXP;
        // Quest 95 is the last index handled, so QuestSet covers indices 0 through 95. A quest
        // numbered 96 or above would need members on both objects and a new triple of statements
        // here; otherwise its progress would not be copied by QuestSet.
        QuestExpStatus1.Q95 = (ObscuredInt)QuestExpStatus.Q95;
        QuestExpStatus1.Q95_EXP = (ObscuredInt)QuestExpStatus.Q95_EXP;
        // The cap for quest 95 is the final write. Once it runs, every one of the 288 members of
        // QuestExpStatus1 matches its source as of this call.
        QuestExpStatus1.Q95_MAXEXP = (ObscuredInt)QuestExpStatus.Q95_MAXEXP;
    }

}
