using UnityEditor;
using UnityEngine;

namespace LANNOLIX.Extensions.Editor
{
    /// <summary>
    /// Draws a field marked [ShowOnly] in the Inspector, greyed out so that it can be seen but not edited.
    /// </summary>
    [CustomPropertyDrawer(typeof(ShowOnlyAttribute))]
    public class ShowOnlyDrawer : PropertyDrawer
    {
        public override float GetPropertyHeight(SerializedProperty property, GUIContent label)
        {
            return EditorGUI.GetPropertyHeight(property, label, true);
        }

        public override void OnGUI(Rect position, SerializedProperty property, GUIContent label)
        {
            // Disabling the GUI greys out only this field. Re-enabling it afterwards keeps the
            // Inspector fields drawn later editable.
            GUI.enabled = false;
            EditorGUI.PropertyField(position, property, label, true);
            GUI.enabled = true;
        }
    }
}
