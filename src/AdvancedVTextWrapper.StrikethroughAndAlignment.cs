/*
 * Exposes the strikethrough flag and the horizontal and vertical alignment of the wrapped VText as
 * object-typed properties. Each getter reads straight from VText inside
 * DebugUtils.ExecuteFunctionWithTryCatch and passes along the descriptor's game object. Each
 * setter first runs Validation.ValidateAndConvert against a fixed target type. When that fails, it
 * logs the message from TypeValidationUtils and returns without touching VText. Otherwise it casts
 * the converted value and assigns it inside ExecuteActionWithTryCatch. The properties share no
 * state beyond VText and EvvavoObjectDescriptor.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UIElements;
using Evvavo.Data;
using Evvavo.Public;
using Text = UnityEngine.UI.Text;
using HorizontalAlignmentOptions = TMPro.HorizontalAlignmentOptions;
using VerticalAlignmentOptions = TMPro.VerticalAlignmentOptions;

// ReSharper disable RedundantUsingDirective
using UnityEngine.UI;

// ReSharper disable RedundantUsingDirective
using Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30;

namespace Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    public partial class AdvancedVTextWrapper : Wrapper
    {
        /// <summary>
        /// The type given to SourceTypeContainer matches the type the setter validates against, so
        /// changing one means changing the other. The Variable arguments hold display labels in
        /// several languages, with null in the remaining positions.
        /// </summary>
        [SourceTypeContainer(typeof(bool))]
        [IgnoreLogicEditorGetter]
        [Variable
        (
            "strikethrough font style to", null, null, null, null, null, null,
            "刪除線字體樣式", null, null, null, null, null, null,
            null, null, null, null, null, null, null,
            null, null, "취소선 글꼴", null, null, null, null,
            null, null, "зачеркнутый стиль шрифта", null, null, null, null,
            null, null, null, null, null, null, null
        )]
        public object Strikethrough
        {
            get
            {
                // The getter does no validation and returns whatever VText reports.
                return DebugUtils.ExecuteFunctionWithTryCatch(() =>
                {
                    return this.VText.Strikethrough;
                }, this.EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // The incoming value arrives as object and is checked against bool before anything
                // is written.
                if (!Validation.ValidateAndConvert(value, typeof(bool), out dynamic convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Strikethrough"));
                    // Returning here keeps any value that ValidateAndConvert rejects from reaching
                    // VText, so the previous strikethrough setting stays in place.
                    return;
                }

                DebugUtils.ExecuteActionWithTryCatch(() =>
                {
                    // convertedValue is dynamic, so this cast fixes the type at compile time.
                    // Without it the assignment would be bound at run time.
                    this.VText.Strikethrough = (bool) convertedValue;
                }, this.EvvavoObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// The value type here is the wrapper's own AdvancedVText.HorizontalAlignment enum, not the
        /// TMPro alias imported above.
        /// </summary>
        [SourceTypeContainer(typeof(AdvancedVText.HorizontalAlignment))]
        [IgnoreLogicEditorGetter]
        [Variable
        (
            "horizontal alignment", null, null, null, null, null, null,
            "水平對齊", null, null, null, null, null, null,
            null, null, null, null, null, null, null,
            null, null, "수평 정렬", null, null, null, null,
            null, null, "горизонтальное выравнивание", null, null, null, null,
            null, null, null, null, null, null, null
        )]

        public object HorizontalTextAlignment
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() =>
                {
                    return this.VText.HorizontalTextAlignment;
                }, this.EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // The property name passed to the error helper is a hand-written literal, so
                // renaming the property means updating this string too.
                if (!Validation.ValidateAndConvert(value, typeof(AdvancedVText.HorizontalAlignment), out dynamic convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "HorizontalTextAlignment"));
                    return;
                }

                DebugUtils.ExecuteActionWithTryCatch(() =>
                {
                    // The value is cast to the same enum type it was validated against.
                    this.VText.HorizontalTextAlignment = (AdvancedVText.HorizontalAlignment) convertedValue;
                }, this.EvvavoObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// Follows the same pattern as HorizontalTextAlignment, with
        /// AdvancedVText.VerticalAlignment as both the declared and the validated type.
        /// </summary>
        [SourceTypeContainer(typeof(AdvancedVText.VerticalAlignment))]
        [IgnoreLogicEditorGetter]
        [Variable
        (
            "vertical alignment", null, null, null, null, null, null,
            "垂直對齊", null, null, null, null, null, null,
            null, null, null, null, null, null, null,
            null, null, "수직 정렬", null, null, null, null,
            null, null, "вертикальное выравнивание", null, null, null, null,
            null, null, null, null, null, null, null
        )]
        public object VerticalTextAlignment
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() =>
                {
                    return this.VText.VerticalTextAlignment;
                }, this.EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // A rejected value is logged under the literal name VerticalTextAlignment and
                // leaves the current vertical alignment unchanged.
                if (!Validation.ValidateAndConvert(value, typeof(AdvancedVText.VerticalAlignment), out dynamic convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "VerticalTextAlignment"));
                    return;
                }

                DebugUtils.ExecuteActionWithTryCatch(() =>
                {
                    // This assignment only runs after validation succeeds, so the cast always sees
                    // a value already converted to the target enum.
                    this.VText.VerticalTextAlignment = (AdvancedVText.VerticalAlignment) convertedValue;
                }, this.EvvavoObjectDescriptor.gameObject);
            }
        }
    }
}
