/*
 * Holds three numbers that must each lie in 0 to 1 inclusive. Every setter, and so the
 * constructor, throws ArgumentOutOfRangeException naming the offending argument, so 1.5 or -0.1 is
 * rejected while 0 and 1 pass.
 */
using System;

namespace zzz
{
    internal class ColorTriple
    {
        internal ColorTriple(double first, double second, double third)
        {
            SetFirst(first);
            SetSecond(second);
            SetThird(third);
        }

        internal double GetFirst()
        {
            return firstValue;
        }

        internal void SetFirst(double value)
        {
            CheckRange(value, z0ZzZzxkf.z0qqk);
            if (firstValue != value)
            {
                firstValue = value;
            }
        }

        internal double GetSecond()
        {
            return secondValue;
        }

        internal void SetSecond(double value)
        {
            CheckRange(value, z0ZzZzokf.z0kak);
            if (secondValue != value)
            {
                secondValue = value;
            }
        }

        internal double GetThird()
        {
            return thirdValue;
        }

        internal void SetThird(double value)
        {
            CheckRange(value, z0ZzZzzxg.z0eqk);
            if (thirdValue != value)
            {
                thirdValue = value;
            }
        }

        /// <summary>
        /// The bounds are inclusive. The check runs before assignment, so a rejected value leaves
        /// the previous value in place.
        /// </summary>
        private void CheckRange(double value, string parameterName)
        {
            if (value < 0.0 || value > 1.0)
            {
                throw new ArgumentOutOfRangeException(parameterName, z0ZzZzuzg.z0lak);
            }
        }

        private double firstValue;
        private double secondValue;
        private double thirdValue;
    }
}
