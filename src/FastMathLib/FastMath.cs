using System;

namespace Zephyr.FastMathLib
{
    /// <summary>
    /// Provides static, lightweight and fast mathmatical operations on single floats (32 bit).  This is achievable because values are typecast
    /// to 32 bit integers, manipulated arithmetically and then output as floats, preformance in these cases is being valued
    /// over sub centimal precision.
    /// </summary>
    public static class FastMath
    {
        /// <summary>
        /// Calculates trigonometric sine of a float <paramref name="arg"/> expressed in radians
        /// </summary>
        /// <param name="arg">Radian measure of angle.</param>
        /// <returns>Fast approximation of the sine function result of <paramref name="arg"/></returns>
        public static float Sin(float arg)
        {
            float result;
            // Multiplies by 683565275 and back to snap arg to the nearest representable step; the
            // long cast overflows for large |arg|, and the polynomial below is only accurate for
            // arg within [-π, π].
            float tempx = (int)(long)(683565275f * arg) / 683565275f;

            // Parabolic fit 4/π·x - 4/π²·x|x|, exact at 0, ±π/2 and ±π.
            result = 1.27323954f * tempx + (-0.405284735f) * tempx * FastAbs(tempx);
            // Weighted correction by 0.225 reduces the peak error of the parabola.
            result = 0.225f * (result * FastAbs(result) - result) + result;

            return result;    
        }

        /// <summary>
        /// Calculates trigonometric cosine of a float <paramref name="arg"/> expressed in radians
        /// </summary>
        /// <param name="arg">Radian measure of angle.</param>
        /// <returns>Fast approximation of the cosine function result of <paramref name="arg"/></returns>
        public static float Cos(float arg)
        {
            // Shifts by π/2, so arg must stay within [-3π/2, π/2] to keep Sin in its valid range.
            return Sin(arg + (float)Math.PI / 2);
        }

        /// <summary>
        /// Returns the arctangent of a right triangle defined by <paramref name="opposite"/> and <paramref name="adjacent"/>,
        /// handles the quadrance rule for cast down triangles.
        /// </summary>
        /// <param name="opposite">The opposite component of a right triangle, or, the ratio of the length of the side opposite the 
        /// theta, to that of the hypotenuse.</param>
        /// <param name="adjacent">The opposite component of a right triangle, or, the ratio of the length of the side adjacent to
        /// to that of the hypotenuse.</param>
        /// <returns>A floating point number correctly in range [-PI, PI] in the quadrant corresponding to its x and y components.</returns>
        public static float Atan2(float opposite, float adjacent)
        {
            // A zero adjacent side gives ±π/2 directly, or 0 when both sides are zero.
            if (adjacent == 0)
            { if (opposite > 0) return (float)Math.PI / 2; else if (opposite == 0) return 0; else return -(float)Math.PI / 2; }
            else
            {
                float result;
                float angleTest = opposite / adjacent;

                if (FastAbs(angleTest) < 1.0f)
                {
                    // Rational fit x/(1+0.28x²) for |x| < 1, with error about 0.005 rad; the
                    // quadrant is then fixed by adding or subtracting π.
                    result = angleTest / (1 + (0.28f * angleTest * angleTest));
                    if (adjacent < 0)
                    {
                        if (opposite < 0)
                            return result - (float)Math.PI;
                        else return result + (float)Math.PI;
                    }
                }
                else
                {
                    // Outside |x| < 1 the approximation uses π/2 - x/(x²+0.28); a negative
                    // opposite side moves the result down by π.
                    result = ((float)Math.PI / 2) - (angleTest / ((angleTest * angleTest) + 0.28f));
                    if (opposite < 0)
                        return result - (float)Math.PI;
                }
                return result;
            }
        }

        /// <summary>
        /// Faster than CoAbs, sets the sign bit to zero
        /// </summary>
        /// <param name="argument">Takes a constant value to return absolute of</param>
        /// <returns>Returns a constant positive value.</returns>
        public static float FastAbs(float argument)
        {
            unsafe
            {
                // Clears the IEEE sign bit, so -0 becomes 0 and NaN stays NaN.
                uint* argAsInt = (uint*)&argument;
                *argAsInt &= 0x7FFFFFFF;
                return argument;
            }
        }

        /// <summary>
        /// Returns the base two logarithm of <paramref name="argument"/>
        /// </summary>
        /// <param name="argument">The positive value to find the base two logarithm of.</param>
        /// <returns>The base two logarithm of <paramref name="argument"/></returns>
        public static float Log2(float argument)
        {
            unsafe
            {
                float result;
                int argumentAsInt = *(int*)&argument;
                // Unbiased exponent plus mantissa fraction as a linear approximation; e.g. 8.0
                // gives exactly 3 and 3.0 gives 1.5 instead of about 1.585. Zero, negative and
                // denormal inputs give meaningless results.
                result = (((argumentAsInt & 0x7F800000) >> 23) - 127) + (float)(argumentAsInt & 0x007FFFFF) / 8388608;
                return result;
            }
        }

        /// <summary>
        /// Returns the common logarithm of <paramref name="argument"/>
        /// </summary>
        /// <param name="argument">The positive value to find the common logarithm of.</param>
        /// <returns>The common logarithm of <paramref name="argument"/></returns>
        public static float Log10(float argument)
        {
            // Multiplies log2 by log10(2), so any error in Log2 scales by 0.301.
            return (0.30102999f * Log2(argument));
        }

        /// <summary>
        /// Returns an approximation of 1 over the squareroot of <paramref name="value"/>
        /// </summary>
        /// <param name="value">Any floating point number greater than 0.</param>
        /// <returns>Approximation of 1/ Sqrt(x).</returns>
        /// <remarks>See http://ilab.usc.edu/wiki/index.php/Fast_Square_Root </remarks>
        public static float InverseSquareRoot(float value)
        {
            unsafe
            {
                float halfOperand = 0.5f * value;
                int valueAsInt = *(int*)&value;

                // Halving the integer bits halves the exponent, giving a first guess for
                // 1/sqrt(x); the constant is subtracted to correct the bias.
                valueAsInt = 0x5f375a86 - (valueAsInt >> 1); // Based on reference paper.
                value = *(float*)&valueAsInt;
                // One Newton step y(1.5 - 0.5·x·y²) brings the error to about 0.2%.
                value *= 1.5f - halfOperand * value * value; // One Iteration of Newton's method
                return value;
            }
        }

        /// <summary>
        /// Returns an approximation of the squareroot of <paramref name="value"/>
        /// </summary>
        /// <param name="value">Any floating point number greater than 0.</param>
        /// <returns>Approximation of Sqrt(x).</returns>
        public static float SquareRoot(float value)
        {
            // x·(1/sqrt x) = sqrt x; zero gives 0 and a negative input gives a meaningless result,
            // not NaN.
            return (value * InverseSquareRoot(value));
        }

        /// <summary>
        /// Returns an approximation of the cuberoot of <paramref name="argument"/>
        /// </summary>
        /// <param name="argument">Any floating point number to find the cuberoot of.</param>
        /// <returns></returns>
        public static float CubeRoot(float argument)
        {
            unsafe
            {
                uint* arg = (uint*)&argument;
                // The sign bit is kept out of the division and put back, so a negative argument
                // gives the negative cube root.
                *arg = (((*arg & 0x7FFFFFFF) / 3) + 709921077) | (*arg & 0x80000000);
                return argument;
            }
        }
    }
}
