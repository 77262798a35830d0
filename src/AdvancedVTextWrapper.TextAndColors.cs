/*
 * Exposes the panel text, background color and text color of VText as dynamic properties that
 * carry attributes for display names and source types. Each getter reads the VText member through
 * DebugUtils.ExecuteFunctionWithTryCatch, passing the descriptor's game object. Each setter first
 * converts the incoming value to the type named in SourceTypeContainer. If conversion fails, it
 * logs an error and returns without touching VText. Otherwise it assigns the converted value
 * inside DebugUtils.ExecuteActionWithTryCatch.
 */
#pragma warning disable CS1720
#pragma warning disable CS1591
namespace Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    public partial class AdvancedVTextWrapper : Wrapper
    {
        /// <summary>
        /// The Variable attribute holds the display label followed by translated labels in fixed
        /// slots. SourceTypeContainer declares string, the same type the setter validates against.
        /// </summary>
        [global::Variable(@"text", null, null, null, null, null, null, @"文字", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, @"텍스트", null, null, null, null, null, null, @"текст", null, null, null, null, null, null, null, null, null, null, null, null)]
        [global::SourceTypeContainer(typeof(string))]
        public dynamic PanelText
        {
            // Returns whatever VText.PanelText currently holds, wrapped in the try/catch helper
            // with the owning game object.
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => 
                {
                    return VText.PanelText; 
                }, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // An input that cannot be converted to string is rejected here, so VText.PanelText
                // keeps its previous value and only an error is logged.
                if(!Validation.ValidateAndConvert(value, typeof(string), out dynamic convertedValue))
                {
                    global::UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(PanelText)));
                    return;
                }
                DebugUtils.ExecuteActionWithTryCatch(() =>
                {
                    // Assigns convertedValue rather than the raw dynamic input, so VText always
                    // receives a string.
                    VText.PanelText = convertedValue;
                }, EvvavoObjectDescriptor.gameObject);
            }
        }
        /// <summary>
        /// IgnoreLogicEditorGetter marks both color properties but not PanelText, so the text is
        /// the only one of the three without it.
        /// </summary>
        [global::IgnoreLogicEditorGetter()]
        [global::Variable(@"Background color", null, null, null, null, null, null, @"面板顏色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, @"배경색", null, null, null, null, null, null, @"Цвет фона", null, null, null, null, null, null, null, null, null, null, null, null)]
        [global::SourceTypeContainer(typeof(global::UnityEngine.Color))]
        public dynamic BackgroundColor
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => 
                {
                    return VText.BackgroundColor; 
                }, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // Uses the same validate-then-assign pattern, converting to UnityEngine.Color and
                // leaving the old background color on failure.
                if(!Validation.ValidateAndConvert(value, typeof(global::UnityEngine.Color), out dynamic convertedValue))
                {
                    global::UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(BackgroundColor)));
                    return;
                }
                DebugUtils.ExecuteActionWithTryCatch(() =>
                {
                    VText.BackgroundColor = convertedValue;
                }, EvvavoObjectDescriptor.gameObject);
            }
        }
        [global::IgnoreLogicEditorGetter()]
        [global::Variable(@"text color", null, null, null, null, null, null, @"文字顏色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, @"텍스트 색", null, null, null, null, null, null, @"цвет текста", null, null, null, null, null, null, null, null, null, null, null, null)]
        [global::SourceTypeContainer(typeof(global::UnityEngine.Color))]
        public dynamic TextColor
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => 
                {
                    return VText.TextColor; 
                }, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // Conversion to UnityEngine.Color must succeed before anything is written. On
                // failure the existing text color stays in place.
                if(!Validation.ValidateAndConvert(value, typeof(global::UnityEngine.Color), out dynamic convertedValue))
                {
                    global::UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(TextColor)));
                    return;
                }
                DebugUtils.ExecuteActionWithTryCatch(() =>
                {
                    VText.TextColor = convertedValue;
                }, EvvavoObjectDescriptor.gameObject);
            }
        }
    }
}
