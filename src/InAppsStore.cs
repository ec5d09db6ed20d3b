using System;
using Billing;
using UnityEngine;

/// <summary>
/// The in-app store: sells the full game through the platform's billing service and raises
/// OnPurchaseSuccess once it is paid (GameManager then unlocks and saves the full version).
/// </summary>
public class InAppsStore : MonoBehaviour
{
    public const string FULL_GAME_PRODUCT_ID = "full_game";

    public static InAppsStore instance;
    public static event Action OnPurchaseSuccess;

    private void Awake()
    {
        instance = this;
    }

    private void OnEnable()
    {
        BillingService.OnPurchaseResult += OnPurchaseResult;
    }

    private void OnDisable()
    {
        BillingService.OnPurchaseResult -= OnPurchaseResult;
    }

    /// <summary>
    /// Asks the billing service to sell the full game; its answer comes back in OnPurchaseResult.
    /// </summary>
    public void PurchaseFullGame()
    {
        BillingService.Purchase(FULL_GAME_PRODUCT_ID);
    }

    private void OnPurchaseResult(string productId, bool paid)
    {
        // Only a paid full-game purchase unlocks anything.
        if (paid && productId == FULL_GAME_PRODUCT_ID && OnPurchaseSuccess != null)
            OnPurchaseSuccess();
    }
}
