// Stand-in for Unity's Inspector types (UnityEditor, and GUI, Rect and GUIContent from UnityEngine), for building outside the engine.
// The Inspector is the engine's: these draw nothing and only let the project's code build.
namespace UnityEngine
{
    public struct Rect
    {
    }

    public class GUIContent
    {
    }

    public static class GUI
    {
        public static bool enabled { get; set; } = true;
    }
}

namespace UnityEditor
{
    public class SerializedProperty
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class CustomPropertyDrawer : System.Attribute
    {
        public CustomPropertyDrawer(System.Type type)
        {
        }
    }

    public abstract class PropertyDrawer
    {
        public virtual void OnGUI(UnityEngine.Rect position, SerializedProperty property, UnityEngine.GUIContent label)
        {
        }

        public virtual float GetPropertyHeight(SerializedProperty property, UnityEngine.GUIContent label)
        {
            return 0f;
        }
    }

    public static class EditorGUI
    {
        public static bool PropertyField(UnityEngine.Rect position, SerializedProperty property, UnityEngine.GUIContent label, bool includeChildren)
        {
            return false;
        }

        public static float GetPropertyHeight(SerializedProperty property, UnityEngine.GUIContent label, bool includeChildren)
        {
            // This always gives 0 here, while Unity gives the field's real drawn height.
            return 0f;
        }
    }
}
