// Stand-in for Unity's UnityEngine.Mathf, for building and testing outside the engine.
namespace UnityEngine
{
    public static class Mathf
    {
        public static float Abs(float f)
        {
            return System.Math.Abs(f);
        }
    }
}
