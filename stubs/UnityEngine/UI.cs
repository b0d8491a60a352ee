// Stand-in for Unity's UnityEngine.UI layout types, for building and testing outside the engine.
// The UI layout system is the engine's: these only let the project's code run.
namespace UnityEngine.UI
{
    public abstract class LayoutGroup : Component
    {
        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }
    }

    public class VerticalLayoutGroup : LayoutGroup
    {
    }

    public class HorizontalLayoutGroup : LayoutGroup
    {
    }

    public class GridLayoutGroup : LayoutGroup
    {
    }

    public static class LayoutRebuilder
    {
        /// <summary>
        /// This is empty here, while Unity rebuilds the layout at once.
        /// </summary>
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
        }
    }
}
