// Stand-in for Unity's random numbers, on System.Random.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        // Between 0 and 1.
        public static float value
        {
            get { return (float)random.NextDouble(); }
        }

        // The upper bound is excluded.
        public static int Range(int minInclusive, int maxExclusive)
        {
            return random.Next(minInclusive, maxExclusive);
        }
    }
}
