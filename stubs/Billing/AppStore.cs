// Stand-in for the app store's billing: no store is reached and no purchase is paid. Only a test
// may approve the next purchase with its own call.
using System;
using UnityEngine;

namespace Billing
{
    public static class AppStore
    {
        static bool s_ApproveNext;

        /// <summary>For a test: the next purchase answers paid.</summary>
        public static void ApproveNextPurchaseForTest()
        {
            s_ApproveNext = true;
        }

        /// <summary>Answers at the start of the next frame whether the product was paid for.</summary>
        public static void Purchase(string productId, Action<bool> onResult)
        {
            var paid = s_ApproveNext;
            s_ApproveNext = false;
            Console.WriteLine("AppStore purchase " + productId + ": " + (paid ? "paid" : "not paid"));
            Host.Post(() => onResult(paid));
        }
    }
}
