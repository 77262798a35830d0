/*
 * Exposes three settings of the VText component as loosely typed object properties on the wrapper:
 * right padding, how text proportions react when panel proportions change, and sorting order. Each
 * getter reads the component value through DebugUtils.ExecuteFunctionWithTryCatch and passes the
 * descriptor's game object along. Each setter first calls Validation.ValidateAndConvert against
 * the same type that SourceTypeContainer names. It writes to VText only when that check succeeds,
 * and otherwise logs an error from GetSetterValidateError.
 */
using System;
using Evvavo;
using Evvavo.Public;
using Evvavo.Types.Enums;
using Evvavo.Wrappers;
using System.Runtime.CompilerServices;
using Evvavo.Types;
using UnityEngine;
using static Evvavo.TypeValidationUtils;

namespace Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    public partial class AdvancedVTextWrapper : Wrapper
    {
        /// <summary>
        /// Attribute strings are the display label in English plus Traditional Chinese, Korean and
        /// Russian variants.
        /// </summary>
        [VariableGroup("Padding Setters")]
        [IgnoreLogicEditorGetter]
        [SourceTypeContainer(typeof(System.Int32))]
        [Variable("Right padding", zh_tw: "設定右邊界", ko: "오른쪽 내부여백", ru: "Отступ текста справа")]
        public object SetRightPadding
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.SetRightPadding, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // Only a value that converts to Int32 reaches the component. Anything else leaves
                // the current padding unchanged.
                if (Validation.ValidateAndConvert(value, typeof(System.Int32), out dynamic convertedValue))
                {
                    // Because convertedValue is dynamic, the assignment to the component
                    // property is bound at run time.
                    DebugUtils.ExecuteActionWithTryCatch(() => VText.SetRightPadding = convertedValue, EvvavoObjectDescriptor.gameObject);
                }
                else
                {
                    // The property name is passed as a literal string, so renaming the property
                    // means updating this text too.
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetRightPadding"));
                }
            }
        }
        /// <summary>
        /// Unlike the other two properties, this one has an empty Variable label, and its wording
        /// comes from ArgsFormat, where {%} marks a slot in the sentence.
        /// </summary>
        [IgnoreLogicEditorGetter]
        [Variable("")]
        [ArgsFormat("{%} the text proportions when changing the panel proportions", zh_tw: "{%}文字比例當更改面板比例時", ko: "패널 비율 변경 시 텍스트 비율 {%} ", ru: "{%} пропорции текста при изменении пропорций панели")]
        [SourceTypeContainer(typeof(AdvancedVText.KeepProportionOptions))]
        public object KeepTextProportions
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.KeepTextProportions, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // The conversion target here is the nested type
                // AdvancedVText.KeepProportionOptions, not Int32.
                if (Validation.ValidateAndConvert(value, typeof(AdvancedVText.KeepProportionOptions), out dynamic convertedValue))
                {
                    DebugUtils.ExecuteActionWithTryCatch(() => VText.KeepTextProportions = convertedValue, EvvavoObjectDescriptor.gameObject);
                }
                else
                {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "KeepTextProportions"));
                }
            }
        }
        [IgnoreLogicEditorGetter]
        [SourceTypeContainer(typeof(System.Int32))]
        [Variable("sorting order", zh_tw: "排序", ko: "정렬 순서", ru: "порядок отрисовки")]
        public object SortingOrder
        {
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(() => VText.SortingOrder, EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // No range check is made here, so any value that converts to Int32, negative or
                // large, is passed on to VText unchanged.
                if (Validation.ValidateAndConvert(value, typeof(System.Int32), out dynamic convertedValue))
                {
                    DebugUtils.ExecuteActionWithTryCatch(() => VText.SortingOrder = convertedValue, EvvavoObjectDescriptor.gameObject);
                }
                else
                {
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SortingOrder"));
                }
            }
        }
    }
}
