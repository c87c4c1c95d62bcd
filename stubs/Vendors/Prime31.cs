// Stand-in for the Prime31 Google Play billing plug-in (GoogleIAB and the events of
// GoogleIABManager): no store is reached. It records init, inventory queries and purchase requests,
// and answers every purchase as unpaid. Only a test's own call to SucceedPurchase raises a success.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public class MonoBehaviourGUI : MonoBehaviour { }

    public class GooglePurchase
    {
        public string productId;
    }

    public static class GoogleIABManager
    {
        public static event Action<GooglePurchase> purchaseSucceededEvent;
        public static event Action<string, int> purchaseFailedEvent;

        internal static void RaiseFailed(string error, int response)
        {
            if (purchaseFailedEvent != null) purchaseFailedEvent(error, response);
        }

        /// A test's own call: the store answers that the product was paid for.
        public static void SucceedPurchase(string sku)
        {
            if (purchaseSucceededEvent != null) purchaseSucceededEvent(new GooglePurchase { productId = sku });
        }
    }

    public static class GoogleIAB
    {
        public static bool Initialized { get; private set; }
        public static readonly List<string> Queries = new List<string>();
        public static readonly List<string> PurchaseRequests = new List<string>();

        public static void init(string publicKey) { Initialized = true; }

        public static void queryInventory(string[] skus) { Queries.AddRange(skus); }

        public static void purchaseProduct(string sku)
        {
            PurchaseRequests.Add(sku);
            Debug.Log("Billing: " + sku + " not paid");
            GoogleIABManager.RaiseFailed("not paid", 1);
        }
    }
}
