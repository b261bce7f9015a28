// Stand-in for the Prime31 Google in-app billing plug-in (Prime31.GoogleIAB). There is no store: billing
// answers unpaid, so a purchase never completes. Only a test may set Paid, and then a
// purchase succeeds (purchaseSucceededEvent). Each call is logged to standard output.
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[assembly: InternalsVisibleTo("Tests")]

namespace Prime31
{
	public class GooglePurchase
	{
		public string productId;
		public string orderId;
	}

	public static class GoogleIAB
	{
		public static event Action<GooglePurchase> purchaseSucceededEvent;
		/// <summary>False: the store answers unpaid. Set by tests only.</summary>
		public static bool Paid { get; internal set; }
		static int orders;

		public static void init(string publicKey) { Debug.Log("GoogleIAB.init(" + publicKey + ")"); }

		public static void queryInventory(string[] skus) { Debug.Log("GoogleIAB.queryInventory(" + string.Join(", ", skus) + ")"); }

		public static void purchaseProduct(string sku)
		{
			Debug.Log("GoogleIAB.purchaseProduct(" + sku + ") -> " + (Paid ? "paid" : "unpaid"));
			if (Paid) purchaseSucceededEvent?.Invoke(new GooglePurchase { productId = sku, orderId = "GPA.standin." + (++orders) });
		}
	}
}
