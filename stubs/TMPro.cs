// Stand-in for TextMeshPro: a text component that stores what it is given and draws nothing.
using System;
using UnityEngine;

namespace TMPro
{
    public class TMP_FontAsset : UnityEngine.Object { }

    [Flags]
    public enum FontStyles
    {
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikethrough = 8,
    }

    public enum HorizontalAlignmentOptions { Left, Center, Right, Justified, Flush }

    public enum VerticalAlignmentOptions { Top, Middle, Bottom }

    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text { get; set; }
        public Color color { get; set; }
        public TMP_FontAsset font { get; set; }
        public float fontSize { get; set; }
        public float fontSizeMin { get; set; }
        public float fontSizeMax { get; set; }
        public FontStyles fontStyle { get; set; }
        public HorizontalAlignmentOptions horizontalAlignment { get; set; }
        public VerticalAlignmentOptions verticalAlignment { get; set; }

        // x, y, z and w hold the left, top, right and bottom margins.
        public Vector4 margin { get; set; }
    }
}
