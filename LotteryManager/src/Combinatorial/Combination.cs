using System.Numerics;

namespace Combinatorial
{
    /// <summary>
    /// Counts of combinations, exact however large.
    /// </summary>
    public static class Combination
    {
        /// <summary>
        /// The number of ways to choose k of n objects, 0 when k is out of 0..n.
        /// </summary>
        public static BigInteger Choose(int n, int k)
        {
            if (k < 0 || k > n)
                return BigInteger.Zero;

            BigInteger result = BigInteger.One;
            for (int i = 1; i <= k; i++)
            {
                result = result * (n - k + i) / i;
            }
            return result;
        }
    }
}
