// Stand-in for the scene-authoring platform: the members that the wrapper and the example call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TMPro;
using UnityEngine;

namespace Evvavo
{
    /// <summary>
    /// Imitates platform types with minimal bodies: the Wrapper constructor ignores its object,
    /// GetFont returns an empty asset named after the font, dynamic values sit in one static
    /// dictionary, the try-catch helpers log the object's name with the exception message and
    /// return the default, and ValidateAndConvert passes instances through, otherwise converts with
    /// invariant culture or enum parsing and rejects undefined enum values.
    /// </summary>
    public class Wrapper
    {
        public Wrapper(GameObject gameObject) { }
    }

    public class EvvavoObject : MonoBehaviour { }

    public class EvvavoObjectDescriptor : MonoBehaviour
    {
        public readonly List<NamedComponent> Components = new List<NamedComponent>();

        public class NamedComponent
        {
            public string Name;
            public Component Component;
        }
    }

    public class PanelLayoutHandler : MonoBehaviour { }

    public class InteractableObjectBehaviour : MonoBehaviour { }

    public class LocalizedTMPText : MonoBehaviour { }

    public enum VariableType { Attribute }

    public static class FontsContainer
    {
        public enum Fonts { Ubuntu, PtSerif, RobotoMono, BadScript }

        // Blank placeholders named after their font: there is no font data here.
        private static readonly Dictionary<Fonts, TMP_FontAsset> assets =
            Enum.GetValues<Fonts>().ToDictionary(font => font, font => new TMP_FontAsset { name = font.ToString() });

        public static TMP_FontAsset GetFont(Fonts font) => assets[font];
    }

    public static class DynamicValueDictionary
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static void Set(string key, object value) => values[key] = value;

        public static bool TryGetValue(string key, out object value) => values.TryGetValue(key, out value);
    }

    public static class DebugUtils
    {
        public static T ExecuteFunctionWithTryCatch<T>(Func<T> func, GameObject gameObject)
        {
            try
            {
                return func();
            }
            catch (Exception exception)
            {
                Debug.LogError($"{gameObject.name}: {exception.Message}");
                return default;
            }
        }

        public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject) =>
            ExecuteFunctionWithTryCatch(() => { action(); return true; }, gameObject);
    }

    public static class Validation
    {
        public static bool ValidateAndConvert(object value, Type type, out object converted)
        {
            converted = null;
            if (value == null) return false;
            if (type.IsInstanceOfType(value))
            {
                converted = value;
                return true;
            }
            try
            {
                converted = !type.IsEnum ? Convert.ChangeType(value, type, CultureInfo.InvariantCulture)
                    : value is string name ? Enum.Parse(type, name)
                    : Enum.ToObject(type, Convert.ChangeType(value, Enum.GetUnderlyingType(type), CultureInfo.InvariantCulture));
            }
            catch (Exception exception) when (exception is FormatException or InvalidCastException or OverflowException or ArgumentException)
            {
                return false;
            }
            return !type.IsEnum || Enum.IsDefined(type, converted);
        }
    }

    public static class TypeValidationUtils
    {
        public static string GetSetterValidateError(Wrapper wrapper, object value, string propertyName) =>
            $"{wrapper.GetType().Name}.{propertyName}: the value '{value}' of type {value?.GetType().Name ?? "null"} is not valid";
    }
}
