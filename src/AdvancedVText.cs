using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    /// <summary>
    /// A text panel shown from both sides. Each getter reads the value back from the parts, the
    /// front text where both texts carry it, so what the wrapper reports is what the panel shows.
    /// </summary>
    public class AdvancedVText : EvvavoObject
    {
        public enum HorizontalAlignment { Left, Right, Center, Flush, Justified }

        public enum VerticalAlignment { Top, Middle, Bottom }

        public enum KeepProportionOptions { Save, Keep }

        // The parts, set by the object's prefab.
        public TextMeshProUGUI FrontText;

        // On its own GameObject behind the panel, so that it reads from behind.
        public TextMeshProUGUI BackText;

        public Image Background;

        public RectTransform Panel;

        public Canvas Canvas;

        public string PanelText
        {
            get => FrontText.text;
            set => SetBothTexts(text => text.text = value);
        }

        public Color TextColor
        {
            get => FrontText.color;
            set => SetBothTexts(text => text.color = value);
        }

        public Color BackgroundColor
        {
            get => Background.color;
            set => Background.color = value;
        }

        public float Size
        {
            get => FrontText.fontSize;
            set => SetBothTexts(text => text.fontSize = value);
        }

        public float SetMinFontSize
        {
            get => FrontText.fontSizeMin;
            set => SetBothTexts(text => text.fontSizeMin = value);
        }

        public float SetMaxFontSize
        {
            get => FrontText.fontSizeMax;
            set => SetBothTexts(text => text.fontSizeMax = value);
        }

        public bool Bold
        {
            get => HasStyle(FontStyles.Bold);
            set => SetStyle(FontStyles.Bold, value);
        }

        public bool Italic
        {
            get => HasStyle(FontStyles.Italic);
            set => SetStyle(FontStyles.Italic, value);
        }

        public bool Underline
        {
            get => HasStyle(FontStyles.Underline);
            set => SetStyle(FontStyles.Underline, value);
        }

        public bool Strikethrough
        {
            get => HasStyle(FontStyles.Strikethrough);
            set => SetStyle(FontStyles.Strikethrough, value);
        }

        public FontsContainer.Fonts Font
        {
            get => Enum.GetValues<FontsContainer.Fonts>().First(font => FontsContainer.GetFont(font) == FrontText.font);
            set => SetBothTexts(text => text.font = FontsContainer.GetFont(value));
        }

        // Each option maps to the TMPro option of the same name.
        public HorizontalAlignment HorizontalTextAlignment
        {
            get => Enum.Parse<HorizontalAlignment>(FrontText.horizontalAlignment.ToString());
            set => SetBothTexts(text => text.horizontalAlignment = Enum.Parse<HorizontalAlignmentOptions>(value.ToString()));
        }

        public VerticalAlignment VerticalTextAlignment
        {
            get => Enum.Parse<VerticalAlignment>(FrontText.verticalAlignment.ToString());
            set => SetBothTexts(text => text.verticalAlignment = Enum.Parse<VerticalAlignmentOptions>(value.ToString()));
        }

        public int SetLeftPadding
        {
            get => (int)FrontText.margin.x;
            set => SetBothTexts(text => text.margin = new Vector4(value, text.margin.y, text.margin.z, text.margin.w));
        }

        public int SetTopPadding
        {
            get => (int)FrontText.margin.y;
            set => SetBothTexts(text => text.margin = new Vector4(text.margin.x, value, text.margin.z, text.margin.w));
        }

        public int SetRightPadding
        {
            get => (int)FrontText.margin.z;
            set => SetBothTexts(text => text.margin = new Vector4(text.margin.x, text.margin.y, value, text.margin.w));
        }

        public int SetBottomPadding
        {
            get => (int)FrontText.margin.w;
            set => SetBothTexts(text => text.margin = new Vector4(text.margin.x, text.margin.y, text.margin.z, value));
        }

        public int SortingOrder
        {
            get => Canvas.sortingOrder;
            set => Canvas.sortingOrder = value;
        }

        /// <summary>
        /// With Save the text keeps its proportion to the panel when Width or Height changes; with
        /// Keep the font size stays as it is.
        /// </summary>
        public KeepProportionOptions KeepTextProportions { get; set; } = KeepProportionOptions.Keep;

        public float Width
        {
            get => Panel.sizeDelta.x;
            set
            {
                ScaleText(Panel.sizeDelta.x, value);
                Panel.sizeDelta = new Vector2(value, Panel.sizeDelta.y);
            }
        }

        public float Height
        {
            get => Panel.sizeDelta.y;
            set
            {
                ScaleText(Panel.sizeDelta.y, value);
                Panel.sizeDelta = new Vector2(Panel.sizeDelta.x, value);
            }
        }

        /// <summary>
        /// True hides the back text, so from behind only the front text shows, mirrored.
        /// </summary>
        public bool MirroredOnBack
        {
            get => !BackText.gameObject.activeSelf;
            set => BackText.gameObject.SetActive(!value);
        }

        private void SetBothTexts(Action<TextMeshProUGUI> set)
        {
            set(FrontText);
            set(BackText);
        }

        private bool HasStyle(FontStyles style) => (FrontText.fontStyle & style) != 0;

        private void SetStyle(FontStyles style, bool on) =>
            SetBothTexts(text => text.fontStyle = on ? text.fontStyle | style : text.fontStyle & ~style);

        // A side of no length has no proportion to keep.
        private void ScaleText(float oldSide, float newSide)
        {
            if (KeepTextProportions == KeepProportionOptions.Save && oldSide != 0)
            {
                Size *= newSide / oldSide;
            }
        }
    }
}
