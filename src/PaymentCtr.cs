/*
 * Sells gems through Prime31 GoogleIAB. Start initialises billing, queries the five gem product
 * ids and subscribes to purchase success, and OnDestroy unsubscribes. Each PayGem method requests
 * one product id. On success the order and product ids go into static fields before the
 * ServerNetwork object's CallGetGem coroutine starts.
 */
using UnityEngine;
using Prime31;

public class PaymentCtr : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
        string key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";

        GoogleIAB.init(key);

        // We can query for item ids whenever we want, we do it at init
        string[] tokens = { "gem1","gem2","gem3", "gem4", "gem5", };
        GoogleIAB.queryInventory(tokens);
        GoogleIAB.purchaseSucceededEvent += purchaseSucceeded;
    }

    /// <summary>
    /// Unsubscribing stops a destroyed instance's handler from running on later purchases.
    /// </summary>
    void OnDestroy() { GoogleIAB.purchaseSucceededEvent -= purchaseSucceeded; }

    void purchaseSucceeded(GooglePurchase purchase)
    {
        Network.OrderId = purchase.orderId;
        GameMgr.Gemstr = purchase.productId;
        // The coroutine is started by name on the Network component, with its cGetGem field as
        // argument.
        GameObject.Find("ServerNetwork").GetComponent<Network>().StartCoroutine("CallGetGem", GameObject.Find("ServerNetwork").GetComponent<Network>().cGetGem);
    }

    public void PayGem099()
    {
        Prime31.GoogleIAB.purchaseProduct("gem1");
    }

    public void PayGem299()
    {
        Prime31.GoogleIAB.purchaseProduct("gem2");
    }

    public void PayGem999()
    {
        Prime31.GoogleIAB.purchaseProduct("gem3");
    }

    public void PayGem4999()
    {
        Prime31.GoogleIAB.purchaseProduct("gem4");
    }

    public void PayGem9999()
    {
        Prime31.GoogleIAB.purchaseProduct("gem5");
    }

	// Update is called once per frame
	void Update () {
	
	}
}
