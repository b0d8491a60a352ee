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
        public override void OnGUI(Rect position, SerializedProperty property, GUIContent label)
        {
            GUI.enabled = false;
            EditorGUI.PropertyField(position, property, label, true);
            GUI.enabled = true;
        }
    }
}
