/*
 * Pins down the Complex type and the CompMath helpers: arithmetic with real operands on either
 * side, division by zero throwing, ordering by magnitude (with infinity and NaN), equality against
 * doubles and other objects, text formatting, and the exponential, power and polar functions.
 * Results that are not exact are checked through Near, to nine decimal places for each part.
 */
using System;
using System.Globalization;
using Zephyr.ComplexLib;
using Xunit;

namespace Zephyr.Tests
{
    public class ComplexTests
    {
        /// <summary>
        /// xUnit rounds both values to 9 decimal places before comparing them, so tiny
        /// floating-point differences such as those from Exp or FromPolar still pass.
        /// </summary>
        private static void Near(double real, double imaginary, Complex actual)
        {
            Assert.Equal(real, actual.Real, 9);
            Assert.Equal(imaginary, actual.Imaginary, 9);
        }

        [Fact]
        public void Arithmetic()
        {
            var a = new Complex(1, 2);
            var b = new Complex(3, 4);
            Near(4, 6, a + b);
            Near(-2, -2, a - b);
            Near(-5, 10, a * b);
            // (1+2i)/(3+4i) = (1+2i)(3-4i)/25 = (11+2i)/25, which is 0.44+0.08i.
            Near(0.44, 0.08, a / b);
            Near(2, 2, 2.0 * new Complex(1, 1));
            Near(4, -1, 5.0 - new Complex(1, 1));
            Near(0.5, 1, a / 2.0);
        }

        [Fact]
        public void DivisionByZeroThrows()
        {
            Assert.Throws<DivideByZeroException>(() => new Complex(1, 1) / new Complex(0, 0));
            Assert.Throws<DivideByZeroException>(() => new Complex(1, 1) / 0.0);
        }

        [Fact]
        public void ComparisonsGoByMagnitude()
        {
            Assert.True(new Complex(3, 4) > new Complex(0, 4));
            Assert.True(new Complex(0, 4) < new Complex(3, 4));
            Assert.True(new Complex(double.PositiveInfinity, 0) > new Complex(3, 4));
            Assert.False(new Complex(3, 4) > new Complex(double.PositiveInfinity, 0));
            // NaN is expected to sort above every number, as infinity does, and not the reverse.
            Assert.True(new Complex(3, 4) < new Complex(double.NaN, 0));
            Assert.False(new Complex(double.NaN, 0) < new Complex(3, 4));
            Assert.Equal(-1, new Complex(3, 4).CompareTo(new Complex(double.PositiveInfinity, 0)));
            // Both numbers have magnitude 1; the test expects <= to hold and >= not to for this
            // pair, while CompareTo below gives 0 for another pair of magnitude 1.
            Assert.True(new Complex(1, 0) <= new Complex(-1, 0));
            Assert.False(new Complex(1, 0) >= new Complex(-1, 0));
            Assert.Equal(0, new Complex(1, 0).CompareTo(new Complex(0, 1)));
            Assert.Equal(1, new Complex(3, 4).CompareTo((object)new Complex(1, 0)));
            // Ordering through the object overload rejects a plain double, although equality below
            // accepts one.
            Assert.Throws<ArgumentException>(() => new Complex(1, 0).CompareTo(1.0));
            Assert.True(new Complex(2, 0) == (object)2.0);
            Assert.True(new Complex(1, 2).Equals(new Complex(1, 2)));
            Assert.True(new Complex(2, 0).Equals(2));
            Assert.False(new Complex(0, 0).Equals(null));
            Assert.False(new Complex(1, 0).Equals("1"));
            Assert.False(new Complex(1, 0).Equals(new object()));
            Assert.True(new Complex(1, 2) != new Complex(2, 1));
        }

        [Fact]
        public void FormatsAsRealPlusImaginary()
        {
            // The imaginary part keeps its own sign after the plus, so a negative one shows as
            // "+-".
            Assert.Equal("(1.5+-2i)", new Complex(1.5, -2).ToString(CultureInfo.InvariantCulture));
            Assert.Equal("[(1+2i)]", new Complex(1, 2).ToString("[{0}]", CultureInfo.InvariantCulture));
            Assert.Equal("(1.50+-2.00i)", new Complex(1.5, -2).ToString("F2", CultureInfo.InvariantCulture));
            Assert.Equal("(1+2i)", string.Format(CultureInfo.InvariantCulture, "{0}", new Complex(1, 2)));
        }

        [Fact]
        public void ExponentialPowerAndPolarForms()
        {
            Near(-1, 0, CompMath.Exp(new Complex(0, Math.PI)));
            Near(Math.E, 0, CompMath.Exp(new Complex(1, 0)));
            Near(-1, 0, CompMath.RealPower(new Complex(0, 1), 2));
            Near(0, -1, CompMath.RealPower(new Complex(0, 1), -1));
            Near(0, 2, CompMath.FromPolar(2, Math.PI / 2));
            Near(3, -4, CompMath.Conjugate(new Complex(3, 4)));
            Assert.Equal(5, CompMath.Magnitude(new Complex(3, 4)));
            Assert.Equal(Math.PI / 2, CompMath.Phase(new Complex(0, 1)));
        }
    }
}
