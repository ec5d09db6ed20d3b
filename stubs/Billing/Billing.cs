// Stand-in for the app store's billing service: the platform's in-app purchase API that takes the
// player's payment for a product and tells the game the outcome. Own code written from the game's
// one user (InAppsStore). This stand-in never takes payment: every purchase is answered unpaid.
// Only a test's own call (ReportPaidPurchaseForTests) makes it report a paid purchase.
using System;

namespace Billing
{
    public static class BillingService
    {
        /// <summary>
        /// Raised with the product id and whether it was paid, when the store answers a purchase.
        /// </summary>
        public static event Action<string, bool> OnPurchaseResult;

        /// <summary>
        /// Asks the store to sell productId. Answered at once: unpaid.
        /// </summary>
        public static void Purchase(string productId)
        {
            OnPurchaseResult?.Invoke(productId, false);
        }

        /// <summary>
        /// For tests only: the store reports that productId has been paid.
        /// </summary>
        public static void ReportPaidPurchaseForTests(string productId)
        {
            OnPurchaseResult?.Invoke(productId, true);
        }
    }
}
