/*
 * Tests for the UI helper components, each run on GameObjects created after EngineHost.Reset. The
 * number formatter is checked by writing a label's text. The grid is checked after one frame's
 * layout pass, the button toggler by OnClick messages sent through UICamera.Notify, and the slider
 * by direct SetValue calls. MakeToggler and AddWidget hold the shared setup for the toggler and
 * grid tests.
 */
using UnityEngine;
using Xunit;

public class WidgetHelpersTests
{
    [Fact]
    public void AutoformatNumberPutsThousandsSeparatorsIntoTheLabelsNewText()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("DNA");
        UILabel label = go.AddComponent<UILabel>();
        go.AddComponent<UILabelAutoformatNumber>();
        // One frame passes before the write, and the formatted text is expected straight after the
        // assignment, with no further frame.
        EngineHost.Frame();

        label.text = "-1234567.5";

        Assert.Equal("-1,234,567.5", label.text);
    }

    [Fact]
    public void DynamicGridLaysOutActiveChildrenInNameOrderWithPadding()
    {
        EngineHost.Reset();
        UIDynamicGrid grid = new GameObject("Grid").AddComponent<UIDynamicGrid>();
        grid.padding = 10;
        Transform b = AddWidget(grid, "b", 50);
        Transform a = AddWidget(grid, "a", 100);
        Transform hidden = AddWidget(grid, "c", 70);
        // Child "c" is moved away and deactivated; the asserts expect it to keep x = 500 and add
        // nothing to the grid's width.
        hidden.localPosition = new Vector3(500f, 0f, 0f);
        hidden.gameObject.SetActive(false);

        EngineHost.Frame();

        // Worked layout: a (width 100) comes before b in name order even though it was added
        // second, so a sits at 0 and b at 100 + padding 10 = 110. The width is 100 + 10 + 50 =
        // 170, with the inactive c (70) left out.
        Assert.Equal(0f, a.localPosition.x);
        Assert.Equal(110f, b.localPosition.x);
        Assert.Equal(500f, hidden.localPosition.x);
        Assert.Equal(170, grid.width);
    }

    /// <summary>
    /// Parents a new object under the grid with a UIDynamicWidget of the given width; it runs no
    /// frame, so the caller decides when layout happens.
    /// </summary>
    static Transform AddWidget(UIDynamicGrid grid, string name, int width)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = grid.transform;
        go.AddComponent<UIDynamicWidget>().width = width;
        return go.transform;
    }

    /// <summary>
    /// UIButton is added before ButtonToggler and both state objects are assigned before the single
    /// frame; the first toggle test then expects stateOn inactive, so a fresh toggler starts off.
    /// </summary>
    static ButtonToggler MakeToggler()
    {
        EngineHost.Reset();
        GameObject go = new GameObject("SoundButton");
        go.AddComponent<UIButton>();
        ButtonToggler toggler = go.AddComponent<ButtonToggler>();
        toggler.stateOn = new GameObject("On");
        toggler.stateOff = new GameObject("Off");
        EngineHost.Frame();
        return toggler;
    }

    [Fact]
    public void ButtonTogglerSwapsItsStateObjectsOnEachTap()
    {
        ButtonToggler toggler = MakeToggler();
        Assert.False(toggler.stateOn.activeSelf);

        UICamera.Notify(toggler.gameObject, "OnClick", null);
        Assert.True(toggler.stateOn.activeSelf);
        Assert.False(toggler.stateOff.activeSelf);

        UICamera.Notify(toggler.gameObject, "OnClick", null);
        Assert.False(toggler.stateOn.activeSelf);
        Assert.True(toggler.stateOff.activeSelf);
    }

    [Fact]
    public void ButtonTogglerIgnoresTapsWhileItsButtonIsDisabled()
    {
        ButtonToggler toggler = MakeToggler();
        // The button is disabled after setup, so the tap must leave the starting off state
        // unchanged.
        toggler.GetComponent<UIButton>().isEnabled = false;

        UICamera.Notify(toggler.gameObject, "OnClick", null);

        Assert.False(toggler.stateOn.activeSelf);
        Assert.True(toggler.stateOff.activeSelf);
    }

    [Fact]
    public void PercentageSliderClampsTheValueAndRoundsThePercentUp()
    {
        EngineHost.Reset();
        PercentageSlider slider = new GameObject("Volume").AddComponent<PercentageSlider>();
        slider.slider = new GameObject("Slider").AddComponent<UISlider>();
        slider.text = new GameObject("Percent").AddComponent<UILabel>();

        // 1.5 is clamped to 1 and shown as 100%. Later 0.001 is 0.1%, which is rounded up to 1%
        // and not down to 0%.
        slider.SetValue(1.5f);
        Assert.Equal(1f, slider.slider.value);
        Assert.Equal("100%", slider.text.text);

        slider.SetValue(0.001f);
        Assert.Equal("1%", slider.text.text);
    }
}
