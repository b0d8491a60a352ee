// Stand-in for Unity's UnityEngine.Component, Transform, RectTransform and PropertyAttribute, for building and testing outside the engine.
namespace UnityEngine
{
    public class Component
    {
        /// <summary>
        /// This is always a new RectTransform, unlike Unity, where components share the
        /// GameObject's transform.
        /// </summary>
        public Transform transform { get; } = new RectTransform();
    }

    public class Transform
    {
    }

    public class RectTransform : Transform
    {
    }

    public abstract class PropertyAttribute : System.Attribute
    {
    }
}
