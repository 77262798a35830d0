/*
 * Exposes the italic, font and underline settings of the wrapped VText as editor attribute
 * variables whose values are passed around as plain objects. Each getter reads the matching VText
 * property through DebugUtils, passing the descriptor's game object along. Each setter first
 * converts the incoming object to the type named in its SourceTypeContainer attribute. Only when
 * that conversion succeeds does it write the converted value to VText, again through DebugUtils.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Evvavo;
using Evvavo.PUN;
using Evvavo.Public;

namespace Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    public partial class AdvancedVTextWrapper : Wrapper
    {
        /// <summary>
        /// The Variable attribute supplies the localized labels, and SourceTypeContainer declares
        /// Boolean as the type that setters accept.
        /// </summary>
        [Variable
        (
            "italic font style to", zh_tw: "將文字變為斜體", ko: "이탤릭 글꼴", ru: "курсивный стиль шрифта",
            Type = VariableType.Attribute
        )]
        [SourceTypeContainer(typeof(Boolean))]
        [IgnoreLogicEditorGetter]
        public object Italic
        {
            get
            {
                return DebugUtils
                    .ExecuteFunctionWithTryCatch(
                        () => VText.Italic, 
                        EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // When conversion fails, the setter logs an error naming Italic and returns, so
                // VText keeps its previous italic state.
                if (!Validation.ValidateAndConvert(value, typeof(Boolean), out var convertedValue)) {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Italic"));
                    return;
                }
                // The cast to Boolean relies on ValidateAndConvert having already produced a
                // Boolean in convertedValue.
                DebugUtils
                    .ExecuteActionWithTryCatch(
                        () => VText.Italic = (Boolean)convertedValue,
                        EvvavoObjectDescriptor.gameObject);
            }
        }
        
        /// <summary>
        /// Font values are members of FontsContainer.Fonts, and setters convert incoming objects to
        /// that type.
        /// </summary>
        [Variable
        (
            "font", zh_tw: "字型", ko: "글꼴", ru: "шрифт",
            Type = VariableType.Attribute
        )]
        [SourceTypeContainer(typeof(FontsContainer.Fonts))]
        [IgnoreLogicEditorGetter]
        public object Font
        {
            get
            {
                return DebugUtils
                    .ExecuteFunctionWithTryCatch(
                        () => VText.Font, 
                        EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // When conversion fails, the setter logs an error naming Font and returns, leaving
                // VText.Font unchanged.
                if (!Validation.ValidateAndConvert(value, typeof(FontsContainer.Fonts), out var convertedValue)) {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Font"));
                    return;
                }
                DebugUtils
                    .ExecuteActionWithTryCatch(
                        () => VText.Font = (FontsContainer.Fonts)convertedValue,
                        EvvavoObjectDescriptor.gameObject);
            }
        }
        
        [Variable
        (
            "underline font style to", zh_tw: "為文字加上底線", ko: "밑줄 글꼴", ru: "подчеркнутый стиль шрифта",
            Type = VariableType.Attribute
        )]
        [SourceTypeContainer(typeof(Boolean))]
        [IgnoreLogicEditorGetter]
        public object Underline
        {
            get
            {
                return DebugUtils
                    .ExecuteFunctionWithTryCatch(
                        () => VText.Underline, 
                        EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // Underline follows the same rule as Italic: a value that fails Boolean conversion
                // is logged and ignored.
                if (!Validation.ValidateAndConvert(value, typeof(Boolean), out var convertedValue)) {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Underline"));
                    return;
                }
                DebugUtils
                    .ExecuteActionWithTryCatch(
                        () => VText.Underline = (Boolean)convertedValue,
                        EvvavoObjectDescriptor.gameObject);
            }
        }        
    }
}
