// Stand-in for Prime31's billing plug-ins (IAP and GoogleIAB): every purchase answers unpaid on
// the next frame, and a restore restores nothing. Only a test's own call may mark a product paid
// or owned; neither the example nor the game can.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public static class IAP
    {
        static readonly HashSet<string> paid = new HashSet<string>();
        static readonly HashSet<string> owned = new HashSet<string>();

        /// For tests only: the store takes the payment for this product.
        public static void markPaid(string productId)
        {
            paid.Add(productId);
        }

        /// For tests only: the player owns this product, so a restore brings it back.
        public static void markOwned(string productId)
        {
            owned.Add(productId);
        }

        /// Forgets what was marked paid or owned.
        public static void Reset()
        {
            paid.Clear();
            owned.Clear();
        }

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            Purchase(productId, false, completionHandler);
        }

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            Purchase(productId, true, completionHandler);
        }

        public static void restoreCompletedTransactions(Action<string> completionHandler)
        {
            Console.WriteLine("store: restore asked");
            string[] restored = new string[owned.Count];
            owned.CopyTo(restored);
            PlayerLoop.Queue(() =>
            {
                foreach (string productId in restored)
                {
                    completionHandler(productId);
                }
            });
        }

        static void Purchase(string productId, bool keeps, Action<bool, string> completionHandler)
        {
            Console.WriteLine("store: purchase of " + productId + " asked");
            bool didSucceed = paid.Contains(productId);
            if (didSucceed && keeps)
            {
                owned.Add(productId);
            }
            PlayerLoop.Queue(() => completionHandler(didSucceed, didSucceed ? null : "payment not made"));
        }
    }

    public static class GoogleIAB
    {
        public static void queryInventory(string[] skus)
        {
            Console.WriteLine("store: inventory of " + skus.Length + " products asked");
        }
    }
}
