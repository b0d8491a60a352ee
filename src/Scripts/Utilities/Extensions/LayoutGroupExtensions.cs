/*
 * Forces an immediate layout rebuild of the group's own RectTransform, or of the given alternate
 * root, then recalculates the group's layout input on the axes its kind uses.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LANNOLIX.Extensions
{
    public static class LayoutGroupExtensions
    {
        public static void ForceRebuild(this LayoutGroup layoutGroup, RectTransform alternateLayoutRoot = null)
        {
            LayoutRebuilder.ForceRebuildLayoutImmediate(alternateLayoutRoot != null
                ? alternateLayoutRoot
                : layoutGroup.transform as RectTransform);

            // Grid groups pass both checks, so they recalculate both axes.
            if (layoutGroup is VerticalLayoutGroup || layoutGroup is GridLayoutGroup)
            {
                layoutGroup.CalculateLayoutInputVertical();
            }

            if (layoutGroup is HorizontalLayoutGroup || layoutGroup is GridLayoutGroup)
            {
                layoutGroup.CalculateLayoutInputHorizontal();
            }
        }
    }
}
