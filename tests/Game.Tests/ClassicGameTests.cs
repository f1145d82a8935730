using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ClassicGameTests
{
    // The scenes as InterfaceTests builds them, with the speed control on the HUD, and a new game
    // made from the menu's choices as the loading screen makes it.
    static StandardGame StartClassicGame(Disease.EDiseaseType type, uint difficulty)
    {
        // Builds the scenes with a minimal speed control. Its list gets a TweenPosition, and each
        // button gets a collider and toggle group 1, so the three act as one radio group.
        StandardGame game = InterfaceTests.BuildScenes(hud =>
        {
            DateSpeedControl speed = new GameObject("DateSpeedControl").AddComponent<DateSpeedControl>();
            speed.transform.parent = hud.transform;
            speed.speedControls.gameObject.AddComponent<TweenPosition>();
            foreach (UIToggle toggle in new[] { speed.pauseButton, speed.playButton, speed.ffwdButton })
            {
                toggle.gameObject.AddComponent<BoxCollider>();
                toggle.group = 1;
            }
        });
        CInterfaceManager interfaceManager = CInterfaceManager.Instance;

        // The menu's choices go into GameStateModel first, because the steps below read them back
        // from there.
        GameStateModel.It.DiseaseType = type;
        GameStateModel.It.DiseaseName = "Test Plague";
        GameStateModel.It.Difficulty = difficulty;
        CGameManager.game.SetSpeed(1);
        CInterfaceManager.getRefs = true;
        interfaceManager.Initialise();
        interfaceManager.GameView.InitNews();
        // The order follows the loading screen: create the game, then set difficulty, cheats,
        // disease and genes, then run PostDiseaseSelectionLoad before the country views and the
        // offline set-up.
        CGameManager.CreateGame(null, type);
        game.Difficulty = GameStateModel.It.Difficulty;
        game.ChooseCheats(GameStateModel.It.Cheats.ToArray());
        game.ChooseDisease(GameStateModel.It.DiseaseName, GameStateModel.It.DiseaseType);
        game.ChooseGenes(new List<Gene>(GameStateModel.It.SelectedGenes.Values).ToArray());
        game.PostDiseaseSelectionLoad();
        interfaceManager.IntialiseCountryViews();
        interfaceManager.SetupOfflineGame();
        interfaceManager.GameView.HudInterfaceMode = EHudMode.Normal;
        CGameManager.pausePopup = false;
        GameViewController.runUpdate = true;
        return game;
    }

    static BonusObject Bubble(BonusIcon.EBonusIconType type)
    {
        // Bubbles that are already ending are skipped, so a bubble popped once is not found again.
        return Array.Find(UnityEngine.Object.FindObjectsOfType<BonusObject>(), b => b.type == type && !b.IsEnding());
    }

    // The start country as a tap on the map chooses it, then its bubble popped.
    static Disease StartIn(StandardGame game, string countryID)
    {
        // The choice shows its NEXUS bubble only after a frame, and popping it gives the local
        // player a disease.
        game.ChooseCountry(countryID);
        EngineHost.Frame();
        Bubble(BonusIcon.EBonusIconType.NEXUS).OnMouseDown();
        return CNetworkManager.network.localPlayer.disease;
    }

    // Game time in quarter-second frames, popping each bubble that shows and closing each popup, as
    // a player would.
    static void Play(float seconds)
    {
        // The loop runs in whole seconds, so fractions round up: Play(1.5f) runs two seconds of
        // four 0.25 frames each.
        for (float t = 0f; t < seconds; t += 1f)
        {
            EngineHost.RunFor(1f, 0.25f);
            foreach (BonusObject bubble in UnityEngine.Object.FindObjectsOfType<BonusObject>())
            {
                // Every bubble found is popped, including ones that are already ending.
                bubble.OnMouseDown();
            }
            PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
            // Only a message box that is showing gets closed, through a click on its close button.
            if (box.messageBox.gameObject.activeSelf)
            {
                UICamera.Notify(box.closeButton.gameObject, "OnClick", null);
            }
        }
    }

    [Fact]
    public void ABacteriaPlagueStartedInFranceReachesGermanyWhileItsBubblesEarnDnaPoints()
    {
        StandardGame game = StartClassicGame(Disease.EDiseaseType.BACTERIA, 1);
        Disease disease = StartIn(game, "france");
        int startPoints = disease.evoPoints;
        Country germany = World.Instance.GetCountry("germany");

        game.SetSpeed(2);
        // Runs up to 30 rounds of ten seconds and stops as soon as Germany has any infected, so a
        // quick spread ends the loop early.
        for (int i = 0; i < 30 && germany.totalInfected == 0; i++)
        {
            Play(10f);
        }

        Assert.Equal(IGame.GameState.InProgress, game.CurrentGameState);
        Assert.Equal(1, disease.difficulty);
        Assert.True(germany.totalInfected > 0);
        Assert.True(disease.nexus.totalInfected > germany.totalInfected);
        Assert.True(disease.evoPoints > startPoints);
        // The HUD must match the model after play: DNA as a plain number, and the date as d MMM
        // yyyy in the invariant culture.
        Assert.Equal(disease.evoPoints.ToString(), CInterfaceManager.Instance.GameView.dnaLabel.text);
        Assert.Equal(CGameManager.currentGameDate.ToString("d MMM yyyy", System.Globalization.CultureInfo.InvariantCulture), CInterfaceManager.Instance.GameView.dateLabel.text);
    }

    static void Click(Component control)
    {
        UICamera.Notify(control.gameObject, "OnClick", null);
    }

    // The turns that pass in five seconds of play.
    static int TurnsIn5Seconds()
    {
        // Counts DiseaseTurn before and after five seconds of quarter-second frames.
        int turn = World.Instance.DiseaseTurn;
        EngineHost.RunFor(5f, 0.25f);
        return World.Instance.DiseaseTurn - turn;
    }

    [Fact]
    public void TheSpeedButtonsActWhileTheirListShowsAndPauseStopsTheDaysThatFastForwardDoubles()
    {
        StandardGame game = StartClassicGame(Disease.EDiseaseType.BACTERIA, 0);
        StartIn(game, "usa");
        DateSpeedControl speed = DateSpeedControl.Instance;

        // While the drop-down list is closed the buttons do nothing, so pause takes effect only
        // after dropDownButton opens the list. Each later button is preceded by another drop-down
        // click.
        Click(speed.pauseButton);
        Assert.False(game.IsPaused);

        Click(speed.dropDownButton);
        Click(speed.pauseButton);
        Assert.True(game.IsPaused);
        // While paused, no turns pass.
        Assert.Equal(0, TurnsIn5Seconds());

        Click(speed.dropDownButton);
        Click(speed.playButton);
        int played = TurnsIn5Seconds();
        Click(speed.dropDownButton);
        Click(speed.ffwdButton);
        int fastForwarded = TurnsIn5Seconds();

        Assert.Equal(2, game.ActualSpeed);
        // Normal speed gives about ten turns in five seconds and fast-forward about twenty, so
        // ActualSpeed 2 doubles the days. The ranges allow one turn either way for frame timing.
        Assert.InRange(played, 9, 11);
        Assert.InRange(fastForwarded, 19, 21);
    }

    [Fact]
    public void ChoosingAnotherCountryMovesTheStartBubbleAndThePlagueStartsWhereItIsPopped()
    {
        StandardGame game = StartClassicGame(Disease.EDiseaseType.BACTERIA, 0);
        game.ChooseCountry("france");
        EngineHost.Frame();

        // The second choice moves the single NEXUS bubble to China, and two seconds of frames let
        // the old bubble go.
        game.ChooseCountry("china");
        EngineHost.RunFor(2f, 0.25f);
        BonusObject[] starts = Array.FindAll(UnityEngine.Object.FindObjectsOfType<BonusObject>(), b => b.type == BonusIcon.EBonusIconType.NEXUS);
        Assert.Single(starts);
        Assert.Equal("china", starts[0].mpCountry.countryID);
        Assert.Equal(IGame.GameState.ChoosingCountry, game.CurrentGameState);

        starts[0].OnMouseDown();
        Disease disease = CNetworkManager.network.localPlayer.disease;
        Assert.Equal("china", disease.nexus.id);
        // France, the first choice, gets no infected.
        Assert.Equal(0, World.Instance.GetCountry("france").totalInfected);
        Assert.Equal(IGame.GameState.InProgress, game.CurrentGameState);
    }

    [Fact]
    public void ABubbleCannotBePoppedWhileAPopupWaits()
    {
        StandardGame game = StartClassicGame(Disease.EDiseaseType.BACTERIA, 0);
        Disease disease = StartIn(game, "india");
        // A DEATH bubble is added at the nexus directly, and a frame later the bubble object
        // exists to be found.
        World.Instance.AddBonusIcon(new BonusIcon(disease, disease.nexus, BonusIcon.EBonusIconType.DEATH));
        EngineHost.Frame();
        BonusObject bubble = Bubble(BonusIcon.EBonusIconType.DEATH);
        // The queued popup shows after the next frame, while the bubble is still waiting.
        CInterfaceManager.Instance.QueuePopups(new List<PopupMessage>
        {
            new PopupMessage(null, new ParameterisedString("Outbreak", "disease.name"), new ParameterisedString("%s spreads", "disease.name"), disease)
        });
        EngineHost.Frame();
        int points = disease.evoPoints;

        // While the popup is open, popping pays nothing and the bubble does not start ending.
        bubble.OnMouseDown();
        Assert.Equal(points, disease.evoPoints);
        Assert.False(bubble.IsEnding());

        Click(CInterfaceManager.Instance.GameView.popupBox.closeButton);
        // After the popup closes and a second of frames passes at speed 0, the same bubble pays
        // between 2 and 4 points and starts ending.
        game.SetSpeed(0);
        EngineHost.RunFor(1f, 0.25f);
        bubble.OnMouseDown();
        Assert.InRange(disease.evoPoints - points, 2, 4);
        Assert.True(bubble.IsEnding());
    }
}
