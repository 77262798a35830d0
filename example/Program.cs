/*
 * Builds the panel object tree, wraps it in AdvancedVTextWrapper, applies each Name=value argument
 * to the wrapper property of that name through reflection, and then prints every property.
 * BuildPanel's local Add attaches each component and registers it in the descriptor, and the
 * wrapper is constructed only once the tree is complete. Main stops with exit code 1 at the first
 * argument that names no property.
 */
using System;
using System.Globalization;
using CustomizableBackground_efcff8a6393a4c73b9ba89526d1ae227;
using Evvavo;
using Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the platform's part: builds the panel object, creates the wrapper over it and sets the
/// variables given as Name=value, as the logic editor would, then prints every variable.
/// </summary>
public static class Program
{
    /// <summary>
    /// The panel object as the platform instantiates the object's prefab, each component entered in
    /// the descriptor under the name that the wrapper looks up.
    /// </summary>
    public static GameObject BuildPanel()
    {
        var root = new GameObject("AdvancedVText");
        var descriptor = root.AddComponent<EvvavoObjectDescriptor>();
        var vText = root.AddComponent<AdvancedVText>();
        // Attaches a component and records it in the captured descriptor; components attached
        // directly with AddComponent, such as the AdvancedVText, the Canvas and the RectTransform,
        // are never registered.
        T Add<T>(GameObject gameObject, string name) where T : Component, new()
        {
            var component = gameObject.AddComponent<T>();
            descriptor.Components.Add(new EvvavoObjectDescriptor.NamedComponent { Name = name, Component = component });
            return component;
        }
        Add<InteractableObjectBehaviour>(root, "InteractableObjectBehaviour_0");

        var front = new GameObject("Front");
        // Added before anything reads front.transform, so that front.transform, read below, gives
        // this RectTransform and not a new plain Transform.
        vText.Panel = front.AddComponent<RectTransform>();
        // This sizeDelta is the panel's starting width 2 and height 1, which the tests read back
        // as Width 2.
        vText.Panel.sizeDelta = new Vector2(2, 1);
        front.transform.SetParent(root.transform);
        vText.Canvas = front.AddComponent<Canvas>();
        Add<CanvasScaler>(front, "CanvasScaler_0");
        Add<GraphicRaycaster>(front, "GraphicRaycaster_0");
        vText.Background = Add<Image>(front, "Image_0");
        Add<CustomizableBackground>(front, "CustomizableBackground_0");
        Add<Outline>(front, "Outline_0");
        Add<VerticalLayoutGroup>(front, "VerticalLayoutGroup_0");
        Add<ContentSizeFitter>(front, "ContentSizeFitter_0");
        Add<LayoutElement>(front, "LayoutElement_0");
        Add<PanelLayoutHandler>(front, "PanelLayoutHandler_0");

        var frontText = new GameObject("Text");
        frontText.transform.SetParent(front.transform);
        vText.FrontText = Add<TextMeshProUGUI>(frontText, "TextMeshProUGUI_f54dafb8");
        Add<LocalizedTMPText>(frontText, "LocalizedTMPText_0");
        Add<PanelLayoutHandler>(frontText, "PanelLayoutHandler_2");

        var back = new GameObject("Back");
        // Back gets no RectTransform and no Canvas, so reading back.transform here creates a plain
        // Transform.
        back.transform.SetParent(root.transform);
        Add<CanvasScaler>(back, "CanvasScaler_1");
        Add<GraphicRaycaster>(back, "GraphicRaycaster_1");
        Add<Image>(back, "Image_1");
        Add<Outline>(back, "Outline_1");
        Add<VerticalLayoutGroup>(back, "VerticalLayoutGroup_1");
        Add<ContentSizeFitter>(back, "ContentSizeFitter_1");
        Add<LayoutElement>(back, "LayoutElement_1");
        Add<PanelLayoutHandler>(back, "PanelLayoutHandler_1");

        var backText = new GameObject("BackText");
        backText.transform.SetParent(back.transform);
        vText.BackText = Add<TextMeshProUGUI>(backText, "TextMeshProUGUI_0");
        vText.Font = FontsContainer.Fonts.Ubuntu;
        return root;
    }

    public static int Main(string[] args)
    {
        var wrapper = new AdvancedVTextWrapper(BuildPanel());
        foreach (var arg in args)
        {
            // Splitting only at the first '=' keeps any later '=' in the value, so 'PanelText=a=b'
            // sets 'a=b'. An argument with no '=' gives one part and is rejected below.
            var parts = arg.Split('=', 2);
            var property = parts.Length == 2 ? typeof(AdvancedVTextWrapper).GetProperty(parts[0]) : null;
            if (property == null)
            {
                Console.Error.WriteLine($"'{arg}' names no variable of AdvancedVTextWrapper as Name=value");
                return 1;
            }
            // Parse only chooses between a registered value, a Color and plain text; turning text
            // into the property's own type is left to the wrapper's setter.
            property.SetValue(wrapper, Parse(parts[1]));
        }
        foreach (var property in typeof(AdvancedVTextWrapper).GetProperties())
        {
            Console.WriteLine(FormattableString.Invariant($"{property.Name} = {property.GetValue(wrapper)}"));
        }
        return 0;
    }

    // A registered key gives its value, #RRGGBB or #RRGGBBAA a Color, and any other text itself.
    private static object Parse(string text)
    {
        // Registered keys are tried first, so a key wins over every other reading of the same
        // text.
        if (DynamicValueDictionary.TryGetValue(text, out var value)) return value;
        if (text.StartsWith('#') && (text.Length == 7 || text.Length == 9)
            && uint.TryParse(text[1..], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var rgba))
        {
            // Six hex digits carry no alpha, so they are shifted up a byte and given full alpha:
            // '#FF8000' becomes 0xFF8000FF, giving r 1, g 128/255, b 0, a 1.
            if (text.Length == 7) rgba = rgba << 8 | 0xFF;
            return new Color((rgba >> 24) / 255f, (rgba >> 16 & 0xFF) / 255f, (rgba >> 8 & 0xFF) / 255f, (rgba & 0xFF) / 255f);
        }
        return text;
    }
}
