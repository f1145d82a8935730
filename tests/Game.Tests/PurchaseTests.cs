using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PurchaseTests
{
    [Fact]
    public void BuyingAGeneEndsNotBoughtAndTheGeneStaysLocked()
    {
        EngineHost.Reset();
        EngineHost.PersistentDataPath = Path.Combine(Path.GetTempPath(), "purchase-tests-" + Guid.NewGuid());
        NullNetwork network = new GameObject("NullNetwork").AddComponent<NullNetwork>();
        CNetworkManager.network = network;
        network.Initialise();
        EngineHost.AutoWire = true;
        GeneUnlockMenuController shop = new GameObject("GeneUnlock").AddComponent<GeneUnlockMenuController>();
        EngineHost.Frame();
        Gene gene = new Gene { id = "swift_spores", geneName = "Swift Spores" };

        shop.OnShow(gene);
        UICamera.Notify(shop.oneGeneButton.gameObject, "OnClick", null);

        Assert.False(network.localPlayer.GetGeneUnlocked(gene));
        Assert.Equal(0, shop.canExitAtZero);
    }
}
