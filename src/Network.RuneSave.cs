/*
 * Serializes the first fifty children of ObjOffStatic[3] into one form and posts it, so the whole
 * rune bag is saved in a single request. For each slot number i it adds R{i}, an equip flag
 * followed by the digits of the child's name, and RUNEINFO{i}, a fixed-width digit string of the
 * enhancement level and three option values followed by TCcount. Slots with no child get fixed
 * placeholder values. The reply is only logged.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using System;
using System.Text.RegularExpressions;


public partial class Network : MonoBehaviour
{
    public IEnumerator CallRune(string _addres) // 룬 정보 또한 한번에 보내준다.
    {
        WWWForm cForm = new WWWForm();
        cForm.AddField("EXECUTE_SERVER", "roadcatgame1");
        cForm.AddField("USERNAME", LogInID);
        // Exactly fifty slots are always sent. Slot i reads child i-1 in hierarchy order, so
        // reordering the children renumbers the runes, and children past the fiftieth are not
        // sent.
        for (int i = 1; i <= 50; i++)
        {
            // RuneInfostr is a shared field, so it is cleared at the top of every slot before
            // digits are appended to it.
            RuneInfostr = string.Empty;
            // This is the same test as i <= childCount, so it is true only when slot i has a
            // child.
            if (ObjOffStatic[3].transform.childCount + 1 > i)
            {
                // Removes every non-digit and joins all digit groups, so a name such as "Rune12
                // (1)" gives "121".
                KeyName = Regex.Replace(ObjOffStatic[3].transform.GetChild(i - 1).name, @"\D", string.Empty);
                if (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().EquipCheck == false)
                {
                    // Prefix 1 marks an unequipped rune and prefix 2 an equipped one. An empty
                    // slot sends only 0.
                    cForm.AddField("R" + i, "1" + KeyName);
                }
                else
                {
                    cForm.AddField("R" + i, "2" + KeyName);
                }
            }
            else
            {
                cForm.AddField("R" + i, "0");
            }
            if (ObjOffStatic[3].transform.childCount + 1 > i)
            {
                // The enhancement level is written as two digits: 7 becomes "07" and 12 stays
                // "12". A value above 99 would widen the field.
                if (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().inchent <= 9)
                {
                    RuneInfostr = RuneInfostr + "0" + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().inchent.ToString();
                }
                else { RuneInfostr = RuneInfostr + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().inchent.ToString(); }
                // Each option value is its overlap count plus its grade times 17, padded to three
                // digits. For example, overlap 3 and grade 2 give 3 + 34 = 37, written "037". A
                // value of 5 is written "005", and 120 is written as is.
                if (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade10 * 17 <= 99)
                {
                    if (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade10 * 17 >= 10)
                    {
                        RuneInfostr = RuneInfostr + "0" + (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade10 * 17).ToString();
                    }
                    else
                    {
                        RuneInfostr = RuneInfostr + "00" + (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade10 * 17).ToString();
                    }

                }
                else
                    RuneInfostr = RuneInfostr + (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade10 * 17);
                // The second option uses the same formula and padding, with the 20 fields.
                if (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck20 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade20 * 17 <= 99)
                {
                    if (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck20 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade20 * 17 >= 10)
                    {
                        RuneInfostr = RuneInfostr + "0" + (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck20 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade20 * 17).ToString();
                    }
                    else { RuneInfostr = RuneInfostr + "00" + (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck20 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade20 * 17).ToString(); }

                }
                else
                    RuneInfostr = RuneInfostr + (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck20 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade20 * 17);
                // The third option uses the same formula and padding, with the 45 fields.
                if (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck45 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade45 * 17 <= 99)
                {
                    if (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck45 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade45 * 17 >= 10)
                    {
                        RuneInfostr = RuneInfostr + "0" + (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck45 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade45 * 17).ToString();
                    }
                    else { RuneInfostr = RuneInfostr + "00" + (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck45 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade45 * 17).ToString(); }

                }
                else
                    RuneInfostr = RuneInfostr + (ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomOptionOverRapCheck45 + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().RandomGrade45 * 17);
                // TCcount is appended without padding. Enhancement 7, options 37, 5 and 120, and
                // TCcount 3 give "070370051203".
                cForm.AddField("RUNEINFO" + i, RuneInfostr + ObjOffStatic[3].transform.GetChild(i - 1).GetComponent<ItemClick>().TCcount.ToString());
            }
            else { cForm.AddField("RUNEINFO" + i, "0000000000030"); }
        }
        // The using block disposes the WWW only after the reply has arrived and been logged.
        using (WWW wwwUrl = new WWW(_addres, cForm))
        {
            yield return wwwUrl;
            Debug.Log(wwwUrl.text);
        }
    }
}
