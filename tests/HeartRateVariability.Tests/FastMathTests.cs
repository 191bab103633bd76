/*
 * Checks the FastMath approximations against System.Math: sine, cosine and arctangent at 2001
 * angles from -π to π, and logarithms, square roots and cube roots at values from 0.37 to 3700,
 * each within a fixed absolute or relative error, plus a few exact cases.
 */
using System;
using Zephyr.FastMathLib;
using Xunit;

namespace Zephyr.Tests
{
    public class FastMathTests
    {
        [Fact]
        public void TrigonometryStaysWithinItsErrorOverItsRange()
        {
            for (int i = -1000; i <= 1000; i++)
            {
                float angle = (float)(Math.PI * i / 1000);
                Assert.InRange(FastMath.Sin(angle) - Math.Sin(angle), -0.0012, 0.0012);
                // Cosine is tried at the angle shifted by -π/2, so it covers -3π/2 to π/2.
                Assert.InRange(FastMath.Cos(angle - ((float)Math.PI / 2)) - Math.Cos(angle - (Math.PI / 2)), -0.0012, 0.0012);
                float opposite = 3 * (float)Math.Sin(angle), adjacent = 3 * (float)Math.Cos(angle);
                Assert.InRange(FastMath.Atan2(opposite, adjacent) - Math.Atan2(opposite, adjacent), -0.005, 0.005);
            }

            Assert.Equal((float)Math.PI / 2, FastMath.Atan2(1, 0));
            Assert.Equal(-(float)Math.PI / 2, FastMath.Atan2(-1, 0));
            Assert.Equal(0f, FastMath.Atan2(0, 0));
        }

        [Fact]
        public void RootsAndLogarithmsStayWithinTheirError()
        {
            for (int i = 1; i <= 10000; i++)
            {
                float value = i * 0.37f;
                Assert.InRange(FastMath.Log2(value) - Math.Log(value, 2), -0.09, 0.09);
                Assert.InRange(FastMath.Log10(value) - Math.Log10(value), -0.027, 0.027);
                // Roots are held to a relative error: the inverse root times the true root should
                // be 1 within 0.2 percent.
                Assert.InRange((FastMath.InverseSquareRoot(value) * Math.Sqrt(value)) - 1, -0.002, 0.002);
                Assert.InRange((FastMath.SquareRoot(value) / Math.Sqrt(value)) - 1, -0.002, 0.002);
                Assert.InRange((FastMath.CubeRoot(value) / Math.Pow(value, 1.0 / 3)) - 1, -0.04, 0.04);
                Assert.InRange((FastMath.CubeRoot(-value) / -Math.Pow(value, 1.0 / 3)) - 1, -0.04, 0.04);
            }

            Assert.Equal(3f, FastMath.Log2(8));
            Assert.Equal(2.5f, FastMath.FastAbs(-2.5f));
        }
    }
}
