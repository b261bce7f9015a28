/*
 * Serializable data record of coupon info and two gem amounts.
 */
using UnityEngine;
using System;


[System.Serializable]
public class CouponClass
{
	public int COUPONINFO;
	public int PLUS_GEM;
	public int GEM;
}
