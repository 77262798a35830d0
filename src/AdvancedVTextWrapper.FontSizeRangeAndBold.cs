/*
 * Exposes three VText text settings as object-typed properties: the maximum font size, the minimum
 * font size and the bold toggle. Each getter reads the VText property through a DebugUtils helper,
 * which also receives the descriptor's gameObject. Each setter first passes the incoming value to
 * Validation.ValidateAndConvert with the declared source type (Single or Boolean). Only a value
 * that passes is assigned, through the matching DebugUtils helper. A value that fails is not
 * written; an error built by TypeValidationUtils is logged instead.
 */
using System;
using System.Linq;
using Evvavo.PUN;
using Evvavo;
using UnityEngine;
using Evvavo.Data.ServerData;
using Evvavo.Public;
using Evvavo.WWW;
using UnityEngine.Events;

namespace Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    public partial class AdvancedVTextWrapper : Wrapper
    {
        /// <summary>
        /// Shares the FontSizeOptions group with SetMinFontSize, and SourceTypeContainer names
        /// float as the type that any assigned value must convert to.
        /// </summary>
        [Variable(ru: "максимальный", en: "max", zh: "最大字體", ko: "최대")]
        [ArgsFormat(ru: "размер шрифта {%}", en: "font size {%}", zh: "字型大小{%}", ko: "글꼴 크기 {%}")]
        [VariableGroup("FontSizeOptions")]
        [SourceTypeContainer(typeof(System.Single))]
        [IgnoreLogicEditorGetter]
        public object SetMaxFontSize
        {
            // The float from VText is returned boxed as object, because that is the property's
            // declared type.
            get => DebugUtils.ExecuteFunctionWithTryCatch(() => VText.SetMaxFontSize, EvvavoObjectDescriptor.gameObject);

            set
            {
                // Declared dynamic so the value that ValidateAndConvert fills in can be assigned
                // straight to the typed float property below.
                if (Validation.ValidateAndConvert(value, typeof(System.Single), out dynamic convertedValue))
                {
                    DebugUtils.ExecuteActionWithTryCatch(() => VText.SetMaxFontSize = convertedValue, EvvavoObjectDescriptor.gameObject);
                }
                else
                {
                    // Reached when the value does not convert to float; VText is not touched, so
                    // the previous maximum size stays in effect.
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value,  nameof(SetMaxFontSize)));
                }
            }
        }

        [Variable(ru: "минимальный", en: "min", zh: "最小字體", ko: "최소")]
        [ArgsFormat(ru: "{%} размер шрифта", en: "{%} font size", zh: "{%}字型大小", ko: "{%} 글꼴 크기")]
        [VariableGroup("FontSizeOptions")]
        [SourceTypeContainer(typeof(System.Single))]
        [IgnoreLogicEditorGetter]
        public object SetMinFontSize
        {
            get => DebugUtils.ExecuteFunctionWithTryCatch(() => VText.SetMinFontSize, EvvavoObjectDescriptor.gameObject);

            set
            {
                if (Validation.ValidateAndConvert(value, typeof(System.Single), out dynamic convertedValue))
                {
                    // The minimum and maximum are written independently; this setter does not
                    // compare the new minimum against the current maximum.
                    DebugUtils.ExecuteActionWithTryCatch(() => VText.SetMinFontSize = convertedValue, EvvavoObjectDescriptor.gameObject);
                }
                else
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value,  nameof(SetMinFontSize)));
                }
            }
        }

        /// <summary>
        /// Toggle on and off bold font style for the text
        /// </summary>
        [Variable(ru: "жирный стиль шрифта", en: "bold font style", zh: "將文字變成粗體", ko: "진한 글꼴")]
        [SourceTypeContainer(typeof(System.Boolean))]
        [IgnoreLogicEditorGetter]
        public object Bold
        {
            get => DebugUtils.ExecuteFunctionWithTryCatch(() => VText.Bold, EvvavoObjectDescriptor.gameObject);

            set
            {
                // The bold flag follows the same pattern with Boolean as the target type, so a
                // value is only assigned once it validates as a bool.
                if (Validation.ValidateAndConvert(value, typeof(System.Boolean), out dynamic convertedValue))
                {
                    DebugUtils.ExecuteActionWithTryCatch(() => VText.Bold = convertedValue, EvvavoObjectDescriptor.gameObject);
                }
                else
                {
                    // On failure VText.Bold keeps its previous value.
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value,  nameof(Bold)));
                }
            }
        }
    }
}
