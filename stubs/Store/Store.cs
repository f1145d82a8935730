// Stands in for the Windows Store billing plug-in (Store): billing is not rebuilt, so nothing is bought unless a test marks it.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

[assembly: InternalsVisibleTo("Game.Tests")]

public class Store
{
    public enum PurchaseResult
    {
        Success,
        AlreadyPurchased,
        NotPurchased
    }

    public class ProductInfo
    {
        public string Price;
    }

    public delegate void PurchaseResultHandler(PurchaseResult result);

    public delegate void ProductInfoHandler(ProductInfo info);

    /// <summary>
    /// Products a test has marked bought; nothing else adds to it.
    /// </summary>
    internal static readonly HashSet<string> Bought = new HashSet<string>();

    public static void PurchaseProduct(string productId, PurchaseResultHandler handler)
    {
        PurchaseResult result = Bought.Contains(productId) ? PurchaseResult.AlreadyPurchased : PurchaseResult.NotPurchased;
        Debug.Log("Store: " + productId + " " + result);
        handler(result);
    }

    public static bool IsProductActive(string productId)
    {
        return Bought.Contains(productId);
    }

    /// <summary>
    /// The price shown is the setting GAME_STORE_PRICE.
    /// </summary>
    public static void GetProductInfo(string productId, ProductInfoHandler handler)
    {
        handler(new ProductInfo { Price = Environment.GetEnvironmentVariable("GAME_STORE_PRICE") ?? "$0.99" });
    }

    public static void RequestRatingNoDialog(string appId)
    {
        Debug.Log("Store: rating requested for " + appId);
    }
}
