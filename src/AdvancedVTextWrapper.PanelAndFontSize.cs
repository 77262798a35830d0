/*
 * Exposes the wrapped VText's panel width, panel height and font size as object-typed properties
 * so that callers can pass loosely typed values. The getters read the VText value through
 * DebugUtils.ExecuteFunctionWithTryCatch, which is given the descriptor's game object. The setters
 * first run Validation.ValidateAndConvert to float. If that fails, they log and return. Otherwise
 * they assign through DebugUtils.ExecuteActionWithTryCatch. All three properties follow this same
 * pattern.
 */
using UnityEngine;
using UnityEngine.UI;
using Evvavo;
using Evvavo.Public;
using Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30;

namespace Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    public partial class AdvancedVTextWrapper : Wrapper
    {
        /// <summary>
        /// Panel width
        /// </summary>
        /// <returns>float</returns>
        [Variable("Panel width", ru: "Ширина панели", zh: "面板寬度", ko: "패널 너비")]
[SourceTypeContainer(typeof(float))]
        [IgnoreLogicEditorGetter]
        public object Width
        {
            // Returns VText.Width boxed as object, so callers must cast or convert it before using
            // it as a float.
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => { return VText.Width; }, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // convertedValue is dynamic and holds the validator's float conversion; the cast
                // on the assignment line relies on this check having passed.
                if(!Validation.ValidateAndConvert(value, typeof(float), out dynamic convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Width"));
                    // Returning here leaves VText.Width unchanged; the caller gets no exception,
                    // only the logged error.
                    return;
                }
                
                // The assignment runs inside the helper, so a failing VText setter is handed to
                // DebugUtils with the game object rather than thrown straight from here.
                DebugUtils.ExecuteActionWithTryCatch(() => { VText.Width = (float)convertedValue; }, EvvavoObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// Panel height
        /// </summary>
        /// <returns>float</returns>
        [Variable("Panel height", ru: "Высота панели", zh: "面板高度", ko: "패널 높이")]
[SourceTypeContainer(typeof(float))]
        [IgnoreLogicEditorGetter]
        public object Height
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => { return VText.Height; }, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // Uses the same validation as Width, so a rejected value never reaches
                // VText.Height.
                if(!Validation.ValidateAndConvert(value, typeof(float), out dynamic convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Height"));
                    return;
                }
                
                // The explicit float cast turns the dynamic converted value into the type the
                // VText property takes.
                DebugUtils.ExecuteActionWithTryCatch(() => { VText.Height = (float)convertedValue; }, EvvavoObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// Size font
        /// </summary>
        /// <returns>float</returns>
        [Variable("Size font", ru: "Размер шрифта", zh: "字型大小", ko: "글꼴 크기")]
[SourceTypeContainer(typeof(float))]
        [IgnoreLogicEditorGetter]
        public object Size
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => { return VText.Size; }, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // A rejected value logs an error naming "Size" and keeps the current font size.
                if(!Validation.ValidateAndConvert(value, typeof(float), out dynamic convertedValue))
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Size"));
                    return;
                }
                
                // The value is stored unmodified; this setter applies no minimum or maximum of its
                // own.
                DebugUtils.ExecuteActionWithTryCatch(() => { VText.Size = (float)convertedValue; }, EvvavoObjectDescriptor.gameObject);
            }
        }
    }
}
