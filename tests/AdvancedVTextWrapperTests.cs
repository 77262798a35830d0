/*
 * Tests AdvancedVTextWrapper on the panel built by Program.BuildPanel. They check that each
 * variable set through the wrapper reaches the front and back texts, the background or the canvas,
 * and reads back unchanged. Most tests share one static wrapper and set every value they assert;
 * tests that depend on starting values or on a changed tree build their own panel. ErrorsOf
 * captures standard error, where the stub's Debug.LogError writes, so tests can check what the
 * wrapper logs.
 */
using System;
using System.IO;
using Evvavo;
using Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30;
using TMPro;
using UnityEngine;
using Xunit;

// One class, so the tests that read standard error never run side by side.
public class AdvancedVTextWrapperTests
{
    /// <summary>
    /// Shared and changed by many tests, so no test that uses it may assume a starting value.
    /// </summary>
    private static readonly AdvancedVTextWrapper wrapper = new AdvancedVTextWrapper(Program.BuildPanel());

    private static AdvancedVText VText => wrapper.VText;

    private static string ErrorsOf(Action action)
    {
        var errors = new StringWriter();
        var standardError = Console.Error;
        // Console.Error is process-wide; the finally restores it even if the action throws, so a
        // failed assertion inside does not leave later output captured.
        Console.SetError(errors);
        try
        {
            action();
        }
        finally
        {
            Console.SetError(standardError);
        }
        return errors.ToString();
    }

    [Fact]
    public void ConstructorFindsTheDescriptorTheTextAndTheNamedComponents()
    {
        var panel = Program.BuildPanel();
        var descriptor = panel.GetComponent<EvvavoObjectDescriptor>();
        // Outline_1 stays attached to Back and only its descriptor entry goes, so a null Outline_1
        // shows that the wrapper finds components by registered name, not by type.
        descriptor.Components.RemoveAll(entry => entry.Name == "Outline_1");

        var found = new AdvancedVTextWrapper(panel);

        Assert.Same(descriptor, found.EvvavoObjectDescriptor);
        Assert.Same(panel.GetComponent<AdvancedVText>(), found.VText);
        // TextMeshProUGUI_f54dafb8 is the name BuildPanel registered for FrontText, and
        // TextMeshProUGUI_0 the one for BackText.
        Assert.Same(found.VText.FrontText, found.TextMeshProUGUI_f54dafb8);
        Assert.Same(found.VText.BackText, found.TextMeshProUGUI_0);
        Assert.Same(found.VText.Background, found.Image_0);
        Assert.NotNull(found.Outline_0);
        Assert.Null(found.Outline_1);
    }

    [Fact]
    public void PanelTextShowsOnBothTexts()
    {
        wrapper.PanelText = "Hello there";

        Assert.Equal("Hello there", VText.FrontText.text);
        Assert.Equal("Hello there", VText.BackText.text);
        Assert.Equal("Hello there", (string)wrapper.PanelText);
    }

    [Fact]
    public void ColorsGoToTheBackgroundAndBothTexts()
    {
        var background = new Color(0.1f, 0.2f, 0.3f, 1);
        var text = new Color(1, 0.5f, 0, 1);

        wrapper.BackgroundColor = background;
        wrapper.TextColor = text;

        Assert.Equal(background, VText.Background.color);
        Assert.Equal(text, VText.FrontText.color);
        Assert.Equal(text, VText.BackText.color);
        Assert.Equal(background, (Color)wrapper.BackgroundColor);
        Assert.Equal(text, (Color)wrapper.TextColor);
    }

    [Fact]
    public void WidthAndHeightScaleTheFontOnlyWhenProportionsAreSaved()
    {
        var panel = new AdvancedVTextWrapper(Program.BuildPanel());
        // Worked numbers, starting from BuildPanel's width 2 and height 1: under Keep, width 4
        // leaves size 10; under Save, width 4 to 8 doubles it to 20 on the texts; height 1 to 0.25
        // quarters it to 5 and leaves the width at 8.
        panel.Size = 10f;
        Assert.Equal(AdvancedVText.KeepProportionOptions.Keep, panel.KeepTextProportions);

        panel.Width = 4f;
        Assert.Equal(10f, panel.Size);

        panel.KeepTextProportions = AdvancedVText.KeepProportionOptions.Save;
        panel.Width = 8f;
        Assert.Equal(20f, panel.Size);
        Assert.Equal(20f, panel.VText.BackText.fontSize);

        panel.Height = 0.25f;
        Assert.Equal(5f, panel.Size);
        Assert.Equal(new Vector2(8, 0.25f), panel.VText.Panel.sizeDelta);
        Assert.Equal(8f, panel.Width);
        Assert.Equal(0.25f, panel.Height);
    }

    [Fact]
    public void FontSizesGoToBothTexts()
    {
        wrapper.Size = 20f;
        wrapper.SetMinFontSize = 8f;
        wrapper.SetMaxFontSize = 40f;

        foreach (var text in new[] { VText.FrontText, VText.BackText })
        {
            Assert.Equal(20f, text.fontSize);
            Assert.Equal(8f, text.fontSizeMin);
            Assert.Equal(40f, text.fontSizeMax);
        }
        Assert.Equal(20f, wrapper.Size);
        Assert.Equal(8f, wrapper.SetMinFontSize);
        Assert.Equal(40f, wrapper.SetMaxFontSize);
    }

    [Fact]
    public void EachFontStyleIsSetAndClearedApartFromTheOthers()
    {
        var styles = new[] { "Bold", "Italic", "Underline", "Strikethrough" };
        foreach (var style in styles)
        {
            // All four are set true before one is cleared, so clearing one style that also cleared
            // another would show as a wrong value for that other style.
            foreach (var other in styles) typeof(AdvancedVTextWrapper).GetProperty(other).SetValue(wrapper, true);
            typeof(AdvancedVTextWrapper).GetProperty(style).SetValue(wrapper, false);

            foreach (var other in styles)
            {
                Assert.Equal(other != style, typeof(AdvancedVTextWrapper).GetProperty(other).GetValue(wrapper));
            }
            // Both texts must carry the same combined style after each step.
            Assert.Equal(VText.FrontText.fontStyle, VText.BackText.fontStyle);
        }
    }

    [Fact]
    public void FontShowsItsAssetOnBothTexts()
    {
        // The wrapper keeps the enum value, while the texts hold the asset that
        // FontsContainer.GetFont gives for it.
        wrapper.Font = FontsContainer.Fonts.RobotoMono;

        Assert.Same(FontsContainer.GetFont(FontsContainer.Fonts.RobotoMono), VText.FrontText.font);
        Assert.Same(FontsContainer.GetFont(FontsContainer.Fonts.RobotoMono), VText.BackText.font);
        Assert.Equal(FontsContainer.Fonts.RobotoMono, wrapper.Font);
    }

    [Fact]
    public void AlignmentsGoToTheTMProOptionsOfTheSameName()
    {
        wrapper.HorizontalTextAlignment = AdvancedVText.HorizontalAlignment.Justified;
        wrapper.VerticalTextAlignment = AdvancedVText.VerticalAlignment.Bottom;

        foreach (var text in new[] { VText.FrontText, VText.BackText })
        {
            Assert.Equal(HorizontalAlignmentOptions.Justified, text.horizontalAlignment);
            Assert.Equal(VerticalAlignmentOptions.Bottom, text.verticalAlignment);
        }
        Assert.Equal(AdvancedVText.HorizontalAlignment.Justified, wrapper.HorizontalTextAlignment);
        Assert.Equal(AdvancedVText.VerticalAlignment.Bottom, wrapper.VerticalTextAlignment);
    }

    [Fact]
    public void EachPaddingSetsItsOwnMarginSide()
    {
        wrapper.SetLeftPadding = 1;
        wrapper.SetTopPadding = 2;
        wrapper.SetRightPadding = 3;
        wrapper.SetBottomPadding = 4;

        // Margin order is left, top, right, bottom in x, y, z, w.
        Assert.Equal(new Vector4(1, 2, 3, 4), VText.FrontText.margin);
        Assert.Equal(new Vector4(1, 2, 3, 4), VText.BackText.margin);
        Assert.Equal(new object[] { 1, 2, 3, 4 },
            new[] { wrapper.SetLeftPadding, wrapper.SetTopPadding, wrapper.SetRightPadding, wrapper.SetBottomPadding });
    }

    [Fact]
    public void SortingOrderGoesToTheCanvas()
    {
        // SortingOrder lives on the front Canvas, the only Canvas BuildPanel creates.
        wrapper.SortingOrder = 7;

        Assert.Equal(7, VText.Canvas.sortingOrder);
        Assert.Equal(7, wrapper.SortingOrder);
    }

    [Fact]
    public void MirroredOnBackHidesTheBackText()
    {
        wrapper.MirroredOnBack = true;
        Assert.False(VText.BackText.gameObject.activeSelf);
        Assert.True(VText.FrontText.gameObject.activeSelf);
        Assert.True((bool)wrapper.MirroredOnBack);

        wrapper.MirroredOnBack = false;
        Assert.True(VText.BackText.gameObject.activeSelf);
        Assert.False((bool)wrapper.MirroredOnBack);
    }

    [Fact]
    public void RegisteredKeysGiveTheirEnumValuesAndSetVariables()
    {
        foreach (var type in new[] { typeof(FontsContainer.Fonts), typeof(AdvancedVText.HorizontalAlignment),
                     typeof(AdvancedVText.VerticalAlignment), typeof(AdvancedVText.KeepProportionOptions) })
        {
            foreach (var value in Enum.GetValues(type))
            {
                // Keys are the enum's full name with the nested-type '+' turned into '.', followed
                // by the member, as in the VerticalAlignment.Middle key used just below.
                Assert.True(DynamicValueDictionary.TryGetValue($"{type.FullName.Replace('+', '.')}.{value}", out var registered));
                Assert.Equal(value, registered);
            }
        }
        DynamicValueDictionary.TryGetValue("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.VerticalAlignment.Middle", out var middle);

        // The registered value goes in unconverted, the same way Program.Parse passes it on.
        wrapper.VerticalTextAlignment = middle;

        Assert.Equal(VerticalAlignmentOptions.Middle, VText.FrontText.verticalAlignment);
    }

    [Fact]
    public void ValuesThatDoNotConvertAreLoggedAndLeaveTheVariable()
    {
        var panel = new AdvancedVTextWrapper(Program.BuildPanel());
        var errors = ErrorsOf(() =>
        {
            // None of these converts to the property's type, so each is logged with the property
            // name and the value, and the values from BuildPanel stay: width 2, Bold false, Keep.
            panel.Width = "abc";
            panel.Bold = "maybe";
            panel.KeepTextProportions = "Sideways";
        });

        Assert.Contains("Width: the value 'abc' of type String", errors);
        Assert.Contains("Bold: the value 'maybe'", errors);
        Assert.Contains("KeepTextProportions: the value 'Sideways'", errors);
        Assert.Equal(2f, panel.Width);
        Assert.Equal(false, panel.Bold);
        Assert.Equal(AdvancedVText.KeepProportionOptions.Keep, panel.KeepTextProportions);

        Assert.Empty(ErrorsOf(() =>
        {
            // Convertible values pass without a log: the text '2.5' becomes 2.5f, the int 12
            // becomes the float 12f, and 'true' becomes the bool true.
            panel.Width = "2.5";
            panel.SetMaxFontSize = 12;
            panel.Bold = "true";
        }));
        Assert.Equal(2.5f, panel.Width);
        Assert.Equal(12f, panel.SetMaxFontSize);
        Assert.Equal(true, panel.Bold);
    }

    [Fact]
    public void WithoutAnAdvancedVTextReadsGiveTheDefaultAndSetsAreLogged()
    {
        var bare = new GameObject("Bare");
        // A descriptor without an AdvancedVText leaves VText null; reads then give the type's
        // default, and sets log an error that contains the object's name followed by a colon.
        bare.AddComponent<EvvavoObjectDescriptor>();
        var empty = new AdvancedVTextWrapper(bare);

        var errors = ErrorsOf(() =>
        {
            Assert.Equal(0f, empty.Width);
            Assert.Null(empty.PanelText);
            empty.Width = 3f;
        });

        Assert.Null(empty.VText);
        Assert.Contains("Bare:", errors);
    }
}
