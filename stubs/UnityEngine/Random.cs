// Stand-in for Unity's UnityEngine.Random, for building and testing outside the engine.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random generator = new System.Random();

        /// <summary>
        /// A random colour from the given hue, saturation, value and alpha ranges, each from 0 to 1.
        /// </summary>
        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax, float valueMin, float valueMax, float alphaMin, float alphaMax)
        {
            float h = Range(hueMin, hueMax) * 6f;
            float s = Range(saturationMin, saturationMax);
            float v = Range(valueMin, valueMax);
            int sector = (int)h % 6;
            float f = h - (int)h;
            float p = v * (1f - s);
            float q = v * (1f - s * f);
            float t = v * (1f - s * (1f - f));
            float a = Range(alphaMin, alphaMax);
            switch (sector)
            {
                case 0: return new Color(v, t, p, a);
                case 1: return new Color(q, v, p, a);
                case 2: return new Color(p, v, t, a);
                case 3: return new Color(p, q, v, a);
                case 4: return new Color(t, p, v, a);
                default: return new Color(v, p, q, a);
            }
        }

        private static float Range(float min, float max)
        {
            // NextDouble stays below 1, so max is never returned. Unity's float Range can return
            // max.
            return min + (float)generator.NextDouble() * (max - min);
        }
    }
}
