/*
 * Exposes a GameObject that carries an AdvancedVText through typed fields and one property. The
 * constructor reads the object's EvvavoObjectDescriptor, finds the AdvancedVText among its
 * children, and resolves each UI component the descriptor lists by name into a readonly field. It
 * then registers font and enum values under string keys in DynamicValueDictionary. MirroredOnBack
 * forwards reads and writes to VText, checking and converting incoming values to bool first, and
 * runs both directions through DebugUtils helpers that also receive the descriptor's GameObject.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Evvavo.Public;
using CustomizableBackground_efcff8a6393a4c73b9ba89526d1ae227;

namespace Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    public partial class AdvancedVTextWrapper : Wrapper
    {
        /// <summary>
        /// Source of every lookup in the constructor, and its gameObject is passed to the
        /// DebugUtils helpers in MirroredOnBack, so it must be assigned before anything else in the
        /// constructor.
        /// </summary>
        public readonly EvvavoObjectDescriptor EvvavoObjectDescriptor;

        /// <summary>
        /// Target of both the getter and setter of MirroredOnBack; nothing on this wrapper checks
        /// it for null before use.
        /// </summary>
        public readonly AdvancedVText VText;

        /// <summary>
        /// Each component field here is filled from the descriptor entry whose Name equals the
        /// field's own name, so renaming a field without changing the matching string in the
        /// constructor leaves it null.
        /// </summary>
        public readonly TextMeshProUGUI TextMeshProUGUI_f54dafb8;

        public readonly CanvasScaler CanvasScaler_0;

        public readonly GraphicRaycaster GraphicRaycaster_0;

        public readonly Image Image_0;

        public readonly CustomizableBackground CustomizableBackground_0;

        public readonly Outline Outline_0;

        public readonly VerticalLayoutGroup VerticalLayoutGroup_0;

        public readonly ContentSizeFitter ContentSizeFitter_0;

        public readonly LayoutElement LayoutElement_0;

        public readonly PanelLayoutHandler PanelLayoutHandler_0;

        public readonly CanvasScaler CanvasScaler_1;

        public readonly GraphicRaycaster GraphicRaycaster_1;

        public readonly Image Image_1;

        public readonly Outline Outline_1;

        public readonly VerticalLayoutGroup VerticalLayoutGroup_1;

        public readonly ContentSizeFitter ContentSizeFitter_1;

        public readonly LayoutElement LayoutElement_1;

        public readonly PanelLayoutHandler PanelLayoutHandler_1;

        public readonly PanelLayoutHandler PanelLayoutHandler_2;

        public readonly TextMeshProUGUI TextMeshProUGUI_0;

        public readonly InteractableObjectBehaviour InteractableObjectBehaviour_0;

        public readonly LocalizedTMPText LocalizedTMPText_0;

        public AdvancedVTextWrapper(GameObject gameObject) : base(gameObject)
        {
            // The GameObject must carry a EvvavoObjectDescriptor, or the next line throws and the
            // wrapper is never built.
            EvvavoObjectDescriptor = gameObject.GetComponent<EvvavoObjectDescriptor>();
            // Inactive children are searched too, so the object resolves while disabled. If the
            // first EvvavoObject found is not an AdvancedVText, this is null.
            VText = EvvavoObjectDescriptor.GetComponentInChildren<EvvavoObject>(true) as AdvancedVText;
            // FirstOrDefault takes the first entry with this name, so a duplicate name never
            // reaches the field. The ?. turns a missing entry into null instead of an exception,
            // and the as cast also yields null when the entry holds a component of another type;
            // none of these failures stops the constructor.
            TextMeshProUGUI_f54dafb8 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TextMeshProUGUI_f54dafb8")?.Component as TextMeshProUGUI;
            CanvasScaler_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "CanvasScaler_0")?.Component as CanvasScaler;
            GraphicRaycaster_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "GraphicRaycaster_0")?.Component as GraphicRaycaster;
            Image_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_0")?.Component as Image;
            CustomizableBackground_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "CustomizableBackground_0")?.Component as CustomizableBackground;
            Outline_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Outline_0")?.Component as Outline;
            VerticalLayoutGroup_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VerticalLayoutGroup_0")?.Component as VerticalLayoutGroup;
            ContentSizeFitter_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ContentSizeFitter_0")?.Component as ContentSizeFitter;
            LayoutElement_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LayoutElement_0")?.Component as LayoutElement;
            PanelLayoutHandler_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PanelLayoutHandler_0")?.Component as PanelLayoutHandler;
            CanvasScaler_1 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "CanvasScaler_1")?.Component as CanvasScaler;
            GraphicRaycaster_1 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "GraphicRaycaster_1")?.Component as GraphicRaycaster;
            Image_1 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_1")?.Component as Image;
            Outline_1 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Outline_1")?.Component as Outline;
            VerticalLayoutGroup_1 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VerticalLayoutGroup_1")?.Component as VerticalLayoutGroup;
            ContentSizeFitter_1 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "ContentSizeFitter_1")?.Component as ContentSizeFitter;
            LayoutElement_1 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LayoutElement_1")?.Component as LayoutElement;
            PanelLayoutHandler_1 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PanelLayoutHandler_1")?.Component as PanelLayoutHandler;
            PanelLayoutHandler_2 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "PanelLayoutHandler_2")?.Component as PanelLayoutHandler;
            TextMeshProUGUI_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TextMeshProUGUI_0")?.Component as TextMeshProUGUI;
            InteractableObjectBehaviour_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "InteractableObjectBehaviour_0")?.Component as InteractableObjectBehaviour;
            LocalizedTMPText_0 = EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LocalizedTMPText_0")?.Component as LocalizedTMPText;

            // Registration happens on every construction, regardless of whether the lookups above
            // found anything. Each key is the value's fully qualified name written out as a
            // string, so any code reading these values must use exactly the same spelling.
            DynamicValueDictionary.Set("Evvavo.FontsContainer.Fonts.Ubuntu", FontsContainer.Fonts.Ubuntu);
            DynamicValueDictionary.Set("Evvavo.FontsContainer.Fonts.PtSerif", FontsContainer.Fonts.PtSerif);
            DynamicValueDictionary.Set("Evvavo.FontsContainer.Fonts.RobotoMono", FontsContainer.Fonts.RobotoMono);
            DynamicValueDictionary.Set("Evvavo.FontsContainer.Fonts.BadScript", FontsContainer.Fonts.BadScript);
            // The five horizontal alignment members are registered one by one; a member added to
            // that enum has no key until a line is added here.
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.HorizontalAlignment.Left", AdvancedVText.HorizontalAlignment.Left);
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.HorizontalAlignment.Right", AdvancedVText.HorizontalAlignment.Right);
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.HorizontalAlignment.Center", AdvancedVText.HorizontalAlignment.Center);
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.HorizontalAlignment.Flush", AdvancedVText.HorizontalAlignment.Flush);
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.HorizontalAlignment.Justified", AdvancedVText.HorizontalAlignment.Justified);
            // Vertical alignment members follow the same key pattern, built from the namespace,
            // the AdvancedVText type, the enum name and the member name.
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.VerticalAlignment.Top", AdvancedVText.VerticalAlignment.Top);
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.VerticalAlignment.Middle", AdvancedVText.VerticalAlignment.Middle);
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.VerticalAlignment.Bottom", AdvancedVText.VerticalAlignment.Bottom);
            // Both KeepProportionOptions members are registered the same way as the alignment
            // values.
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.KeepProportionOptions.Save", AdvancedVText.KeepProportionOptions.Save);
            DynamicValueDictionary.Set("Evvavo.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVText.KeepProportionOptions.Keep", AdvancedVText.KeepProportionOptions.Keep);

        }

		/// <summary>
		/// Only four labels are given, one English and three translated; every other slot in the
		/// argument list is null.
		/// </summary>
		[Variable("Mirrored back side", null, null, null, null, null, null, "在背面鏡射成像",
			null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
			"미러링된 뒷면", null, null, null, null, null, null,
			"Зеркально на обороте", null, null, null, null, null, null, null, null, null, null, null
			)]
		[SourceTypeContainer(typeof(bool))]
		[IgnoreLogicEditorGetter]
		public dynamic MirroredOnBack
		{
			// The read runs inside ExecuteFunctionWithTryCatch, so an exception from the lambda,
			// including one from a null VText, is raised inside that helper rather than directly
			// in this getter.
			get
			{
				return DebugUtils.ExecuteFunctionWithTryCatch(
					() => VText.MirroredOnBack, EvvavoObjectDescriptor.gameObject);
			}
			set
			{
				// Validation must succeed before VText is touched. On failure the error is logged
				// and the setter returns early, so the previous MirroredOnBack value stays in
				// place and the caller receives no exception.
				if (!Validation.ValidateAndConvert(value, typeof (bool), out dynamic convertedValue))
				{
					Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "MirroredOnBack"));
					return;
				}
				// The assignment uses convertedValue, not the raw value, so VText only ever
				// receives the output of the bool conversion; a fault in the assignment, such as a
				// null VText, goes through the same try/catch helper pattern as the getter.
				DebugUtils.ExecuteActionWithTryCatch(
					() => VText.MirroredOnBack = convertedValue, EvvavoObjectDescriptor.gameObject);
			}
		}


    }
}
