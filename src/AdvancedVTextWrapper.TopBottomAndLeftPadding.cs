/*
 * Exposes the top, bottom and left padding values of VText as object-typed properties, so they can
 * be read and set with untyped values. Each getter passes a lambda that reads the VText value to
 * DebugUtils, together with the descriptor's game object. Each setter first checks the incoming
 * value with Validation.ValidateAndConvert against int. Only on success is the converted value
 * cast to int and assigned to VText through DebugUtils; otherwise an error built by
 * TypeValidationUtils is logged and VText is left unchanged. The three properties differ only in
 * the VText member they touch and in their labels.
 */
using System;

using UnityEngine;

using Random = System.Random;

using Evvavo;
using Evvavo.Public;
using Evvavo.Data;
using Evvavo.Data.ServerData;

namespace Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    public partial class AdvancedVTextWrapper : Wrapper
    {
        /// <summary>
        /// The property is typed object while SourceTypeContainer names int, so the conversion to
        /// int happens in the setter rather than being enforced by the compiler.
        /// </summary>
        [Variable(En: "Top padding to", Cn: "設定上邊界", Kr: "상단 내부여백", Ru: "Отступ текста сверху")]
        [VariableGroup("Padding Setters")]
        [SourceTypeContainer(typeof(int))]
        [IgnoreLogicEditorGetter]
        public object SetTopPadding 
        { 
            get  { return DebugUtils.ExecuteFunctionWithTryCatch(() =>  VText.SetTopPadding ,  EvvavoObjectDescriptor.gameObject); }    
            set 
            { 
                // The converted value comes back as dynamic, so the explicit int cast below fixes
                // the type that is assigned to VText.
                if(Validation.ValidateAndConvert(value, typeof(int), out dynamic convertedValue))
                {
                   DebugUtils.ExecuteActionWithTryCatch (() => VText.SetTopPadding = ( int ) convertedValue ,  EvvavoObjectDescriptor.gameObject);
                }
                else
                {
                    // The property name is passed as a string literal, so renaming the property
                    // also means updating this text.
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetTopPadding"));
                }
            }
        }

        [Variable(En: "Bottom padding to", Cn: "設定下邊界", Kr: "하단 내부여백", Ru: "Отступ текста снизу")]
        [VariableGroup("Padding Setters")]
        [SourceTypeContainer(typeof(int))]
        [IgnoreLogicEditorGetter]
        public object SetBottomPadding 
        { 
            get  { return DebugUtils.ExecuteFunctionWithTryCatch(() =>  VText.SetBottomPadding ,  EvvavoObjectDescriptor.gameObject); }    
            set 
            { 
                if(Validation.ValidateAndConvert(value, typeof(int), out dynamic convertedValue))
                {
                   // Same validate-then-assign path as the top padding setter, writing
                   // VText.SetBottomPadding instead.
                   DebugUtils.ExecuteActionWithTryCatch (() => VText.SetBottomPadding = ( int ) convertedValue ,  EvvavoObjectDescriptor.gameObject);
                }
                else
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetBottomPadding"));
                }
            }
        }

        [Variable(En: "Left padding to", Cn: "設定左邊界", Kr: "왼쪽 내부여백은", Ru: "Отступ текста слева")]
        [VariableGroup("Padding Setters")]
        [SourceTypeContainer(typeof(int))]
        [IgnoreLogicEditorGetter]
        public object SetLeftPadding 
        { 
            get  { return DebugUtils.ExecuteFunctionWithTryCatch(() =>  VText.SetLeftPadding ,  EvvavoObjectDescriptor.gameObject); }    
            set 
            { 
                if(Validation.ValidateAndConvert(value, typeof(int), out dynamic convertedValue))
                {
                   // Same validate-then-assign path as the top padding setter, writing
                   // VText.SetLeftPadding instead.
                   DebugUtils.ExecuteActionWithTryCatch (() => VText.SetLeftPadding = ( int ) convertedValue ,  EvvavoObjectDescriptor.gameObject);
                }
                else
                {
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetLeftPadding"));
                }
            }
        }
    }
}
