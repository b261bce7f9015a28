/*
 * Serializable container of one monster's numeric settings and name, so Unity can store and edit
 * it as one value. It covers combat, movement, defense and reward chances, all kept as floats.
 */
using UnityEngine;

[System.Serializable]
public class MonSat {
    public float race;
    public string name;
    public float mob_size;
    public float maxhp;
    public float dmg;
    public float atktype;
    public float missiletype;
    public float atk_range_x;
    public float atk_range_y;
    public float atkspeed;
    public float dmgdown;
    public float bloodsteal;
    public float superarmor;
    public float armor_pierce;
    public float runspeed;
    public float hitrate;
    public float avoid;
    public float crichance;
    public float cridmg;
    public float gold_chance;
    public float gold_amount;
    public float gem_chance;
    public float relic_chance_Normal;
    public float relic_chance_Magic;
    public float exp;
    public float attackdelay;
}
