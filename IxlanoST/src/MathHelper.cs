using System;

namespace Ixlano.ST
{
    public static class MathHelper
    {
        /// <summary>
        /// Rounds to the given decimal places, midpoints away from zero.
        /// </summary>
        public static decimal RoundZ(decimal value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        public static double RoundZ(double value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
    }
}
