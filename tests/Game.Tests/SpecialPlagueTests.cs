/*
 * Checks the three special plagues: how completions unlock them over later launches, each one's
 * aimed ability (Neurax worm, Necroa horde, ape colony), and Simian Flu's lab and drone events.
 * Play starts a game of the type and supplies the vehicle and colony templates. It evolves the
 * technology whose unlockAa matches the ability and sets evoPoints to that ability's cost, so each
 * ability test expects 0 points afterwards. AimBubble taps the ability's bubble and then the
 * target country through the HUD.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SpecialPlagueTests
{
    /// <summary>
    /// The unlock chain's order, which the theory below compares against.
    /// </summary>
    static readonly Disease.EDiseaseType[] Specials = { Disease.EDiseaseType.NEURAX, Disease.EDiseaseType.NECROA, Disease.EDiseaseType.SIMIAN_FLU };

    // Completions as finished games record them (BACTERIA to NECROA, 2 = won on brutal); each later
    // launch (Main.Start) unlocks at most one special plague, the next whose step the completions reach.
    [Theory]
    [InlineData(new[] { 2, 2, 2, 2, 2, 2, 2, 2, 2 }, "NEURAX NECROA SIMIAN_FLU")]
    [InlineData(new[] { 2, 2, 2, 2, 2, 2, 2, 2, 1 }, "NEURAX NECROA")]
    [InlineData(new[] { 2, 2, 2, 2, 2, 2, 2, -1, 2 }, "NEURAX")]
    [InlineData(new[] { 2, 2, 2, 1, 2, 2, 2, 2, 2 }, "")]
    public void EachLaunchUnlocksTheNextSpecialPlagueTheCompletionsReach(int[] completions, string chain)
    {
        // A new temporary folder for each case keeps its completions apart from the other cases.
        string data = Directory.CreateTempSubdirectory().FullName;
        CPlayerInfo player = UnlockTests.StartMenus(data);
        for (int i = 0; i < completions.Length; i++)
        {
            // The array index is cast to the disease type, so position i is the completion for
            // enum value i.
            player.SetDiseaseCompletion((Disease.EDiseaseType)i, completions[i]);
        }
        // RemoveEmptyEntries turns the empty chain into an empty array.
        string[] expected = chain.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);

        // Every launch reloads from the same folder. After launch n the unlocked specials must be
        // the first n of the chain, and Take past its end gives the whole chain. With "NEURAX",
        // all four launches expect only NEURAX.
        for (int launch = 1; launch <= 4; launch++)
        {
            player = UnlockTests.StartMenus(data);
            Assert.Equal(expected.Take(launch), Specials.Where(player.GetDiseaseUnlocked).Select(t => t.ToString()));
        }
    }

    // A new game of the special plague started in the country, its ability evolved and paid for exactly.
    static Disease Play(Disease.EDiseaseType type, string country, EAbilityType ability)
    {
        StandardGame game = InterfaceTests.StartNewGame(type);
        CInterfaceManager manager = CInterfaceManager.Instance;
        // Both vehicle templates get Sprite and ShadowSprite children and are then deactivated.
        foreach (VehicleObject template in new VehicleObject[] { manager.planeTemplate = new GameObject("Plane").AddComponent<PlaneObject>(),
            manager.hordeTemplate = new GameObject("Horde").AddComponent<HordeObject>() })
        {
            new GameObject("Sprite").AddComponent<UISprite>().transform.parent = template.transform;
            new GameObject("ShadowSprite").AddComponent<UISprite>().transform.parent = template.transform;
            template.gameObject.SetActive(false);
        }
        // The zombie and simian colour sets reuse the standard ones.
        game.zombieDiseaseColourSets = game.simianDiseaseColourSets = game.diseaseColourSets;
        manager.apeColonyTemplate = new GameObject("Colony").AddComponent<ApeColonyObject>();
        manager.apeColonyTemplate.activeObject = new GameObject("Active");
        manager.apeColonyTemplate.destroyedObject = new GameObject("Destroyed");
        Disease disease = InterfaceTests.StartIn(game, country);
        // First throws InvalidOperationException if no technology unlocks the ability.
        disease.EvolveTech(disease.technologies.First(t => t.unlockAa == ability.ToString()));
        // The points equal the ability's cost, so using it leaves evoPoints at 0.
        disease.evoPoints = CGameManager.GetActiveAbilityCost(ability, disease);
        return disease;
    }

    // Tapping the ability's target bubble aims it from there; the HUD hands the country it is aimed at.
    static void AimBubble(BonusIcon.EBonusIconType type, string target)
    {
        // A frame lets the bubble the caller just added appear before it is searched for.
        EngineHost.Frame();
        System.Array.Find(Object.FindObjectsOfType<BonusObject>(), b => b.type == type).OnMouseDown();
        CountryView view = CInterfaceManager.Instance.GetCountryView(target);
        CInterfaceManager.Instance.GameView.OnCountryClick(view, view.transform.position, false);
    }

    [Fact]
    public void TheNeuraxWormFliesInfectedHostsWhereTheHudAimsIt()
    {
        Disease disease = Play(Disease.EDiseaseType.NEURAX, "usa", EAbilityType.neuraxVehicle);
        // The nexus needs infected people for the worm to carry, which the test checks through
        // worm.infected.
        disease.nexus.TransferPopulation(1000000, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        World.Instance.AddNeuraxBubble(disease.nexus, disease);

        AimBubble(BonusIcon.EBonusIconType.NEURAX, "china");

        // Single throws unless exactly one plane exists, so the worm must be the only plane.
        Vehicle worm = Object.FindObjectsOfType<PlaneObject>().Single().mpVehicle;
        Assert.Equal(0, disease.evoPoints);
        Assert.Equal(Vehicle.EVehicleSubType.Neurax, worm.subType);
        Assert.Equal("china", worm.destination.id);
        Assert.True(worm.infected > 0);
    }

    [Fact]
    public void ANecroaHordeCarriesZombiesIntoTheCountryTheHudAimsItAt()
    {
        Disease disease = Play(Disease.EDiseaseType.NECROA, "france", EAbilityType.zombieVehicle);
        disease.nexus.TransferPopulation(100000, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.ZOMBIE);
        World.Instance.AddNecroaHordeBubble(disease.nexus, disease);
        Country germany = World.Instance.GetCountry("germany");
        long zombies = germany.totalZombie;

        AimBubble(BonusIcon.EBonusIconType.NECROAHORDE, "germany");
        Vehicle horde = Object.FindObjectsOfType<HordeObject>().Single().mpVehicle;
        // Arrival is called directly instead of waiting for the horde to travel.
        CGameManager.game.VehicleArrived(horde);

        Assert.Equal(0, disease.evoPoints);
        // Germany's total zombies before are compared with its local disease's zombie count after.
        Assert.True(germany.GetLocalDisease(disease).mData.zombie > zombies);
    }

    [Fact]
    public void AnApeColonyIsFoundedInTheCountryTheHudIsTapped()
    {
        Disease disease = Play(Disease.EDiseaseType.SIMIAN_FLU, "usa", EAbilityType.makeApeColony);
        CountryView usa = CInterfaceManager.Instance.GetCountryView("usa");
        // Targeting mode is entered directly in place of the ability button. The click then founds
        // the colony and returns the HUD to normal.
        CInterfaceManager.Instance.StartTargeting(usa, usa.transform.position, EHudMode.SendApeColony, null);

        CInterfaceManager.Instance.GameView.OnCountryClick(usa, usa.transform.position, false);

        Assert.Equal(0, disease.evoPoints);
        Assert.True(usa.GetCountry().HasApeColony());
        Assert.Equal(EHudMode.Normal, CInterfaceManager.Instance.GameView.HudInterfaceMode);
    }

    [Fact]
    public void AStandingApeColonyCallsUpTheDronesAndADroneDestroysIt()
    {
        Disease disease = Play(Disease.EDiseaseType.SIMIAN_FLU, "usa", EAbilityType.makeApeColony);
        ApeLabObject lab = CInterfaceManager.Instance.apeLabTemplate;
        // One object serves as all four lab states.
        lab.activeState = lab.inactiveState = lab.destroyedState = lab.attackedObject = new GameObject("Lab art");
        SaveGameTests.WireDroneTemplate();
        disease.nexus.TransferPopulation(100000, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        // Five seconds run with infected people at the nexus before the colony is founded.
        EngineHost.RunFor(5f);
        CountryView usa = CInterfaceManager.Instance.GetCountryView("usa");
        CInterfaceManager.Instance.StartTargeting(usa, usa.transform.position, EHudMode.SendApeColony, null);
        CInterfaceManager.Instance.GameView.OnCountryClick(usa, usa.transform.position, false);
        Assert.True(disease.nexus.HasApeColony());

        bool droneSeen = false;
        // Up to 600 one-second steps, stopping once the colony is no longer alive. droneSeen
        // records whether any step had a drone with a vehicle.
        for (int i = 0; i < 600 && disease.nexus.apeColonyState == EApeColonyState.APE_COLONY_ALIVE; i++)
        {
            GameEventTests.Play(1f);
            droneSeen |= Object.FindObjectsOfType<DroneObject>().Any(d => d.mpVehicle != null);
        }

        Assert.Equal(1, disease.mData.droneAttackFlag);
        Assert.True(droneSeen);
        Assert.Equal(EApeColonyState.APE_COLONY_DESTROYED, disease.nexus.apeColonyState);
    }

    [Fact]
    public void ThePlagueInfectsALabsApesOnceItReachesTheLabsCountry()
    {
        Disease disease = InterfaceTests.StartIn(InterfaceTests.StartNewGame(Disease.EDiseaseType.SIMIAN_FLU), "usa");
        // apeEscapeFlag is 0 before any infection.
        Assert.Equal(0, disease.mData.apeEscapeFlag);

        disease.nexus.TransferPopulation(100000, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        EngineHost.RunFor(5f);

        Assert.Equal(1, disease.mData.apeEscapeFlag);
        Assert.True(disease.nexus.GetLocalDisease(disease).mData.apeInfectedPopulation > 0);
    }
}
