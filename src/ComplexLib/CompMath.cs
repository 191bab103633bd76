using System;

namespace Zephyr.ComplexLib
{
    /// <summary>
    /// Provides static methods for common math functions in complex domain
    /// </summary>
    public static class CompMath
    {
        /// <summary>
        /// Returns euler's number e raised to <paramref name="argument"/>.  Old school, using the standard Math library, no approximations
        /// </summary>
        /// <param name="argument">A number in complex domain, which is all kinds of complicated.</param>
        /// <returns>e ^ <paramref name="argument"/></returns>
        public static Complex Exp(Complex argument)
        {
            // e^(a+ib) = e^a(cos b + i sin b).
            return new Complex(   
                                    Math.Exp(argument.Real) * Math.Cos(argument.Imaginary),
                                    Math.Exp(argument.Real) * Math.Sin(argument.Imaginary)
                               );
        }

        /// <summary>
        /// Simple imaginary axis mirroring conjugate method for a Complex Number
        /// </summary>
        /// <param name="argument">Any number in complex domain.</param>
        /// <returns>The complex conjugate of <paramref name="argument"/>, mirrored across the real axis.</returns>
        public static Complex Conjugate(Complex argument)
        {
            // Negates the imaginary part; z * Conjugate(z) = |z|², which PowerSpectralDensity
            // relies on.
            return new Complex(argument.Real, -1 * argument.Imaginary);
        }

        /// <summary>
        /// Simple hypotenuse of Complex components,  Gets the metric of a complex number.
        /// </summary>
        /// <param name="argument">Any number in the Complex domain.</param>
        /// <returns>The magnitude of <paramref name="argument"/></returns>
        public static double Magnitude(Complex argument)
        {
            // Computed directly, not scaled, so parts above about 1e154 overflow to infinity when
            // squared.
            return   Math.Sqrt((argument.Real * argument.Real) + (argument.Imaginary * argument.Imaginary));
        }

        /// <summary>
        /// Phase of travel through a complex phase space is a meterological component of Complex Domain travels,
        /// envisage the phase vector as the needle of a compass to understand one of the fundamentals, phase component of
        /// a travelling continuous Complex value, ie. a modulated signal.
        /// </summary>
        /// <param name="argument">Any Complex value to work the angle of representation of phase out of</param>
        /// <returns>The angle of travel of <paramref name="argument"/> on a two axis plane, in radians [-PI, PI].</returns>
        public static double Phase(Complex argument)
        {
            // Returns an angle in [-π, π], so RealPower takes the principal branch.
            return   Math.Atan2(argument.Imaginary, argument.Real);
        }

        /// <summary>
        /// Computes Complex number to the power of a real number
        /// </summary>
        /// <param name="argument">A Complex number to exponentiate.</param>
        /// <param name="power">A real number to raise <paramref name="argument"/> to.</param>
        /// <returns>Four quadrant result of <i><paramref name="argument"/></i><sup><i><paramref name="power"/></i></sup></returns>
        public static Complex RealPower(Complex argument, double power)
        {
            // Polar form r^p·e^{ipθ}; for integer powers such as the -order used by the spectrum
            // this is exact apart from rounding.
            double radius = Math.Pow(Magnitude(argument), power);
            // Principal-branch phase times the power; for non-integer powers the result is one
            // branch only.
            double angle = power * Phase(argument);
            
            return FromPolar(radius, angle);
        }

        /// <summary>
        /// Computes a complex number from a four quadrant radius and a radian [-PI, PI] angle
        /// </summary>
        /// <param name="magnitude">A four quadrant Radius</param>
        /// <param name="phase">A radian conformal angle</param>
        /// <returns>A number in the Complex Domain describing a point corresponding to the <paramref name="magnitude"/> and <paramref name="phase"/>.</returns>
        /// <remarks>Good for using complex numbers in contexts which require phase, such as EM wave modelling and modulation signalling</remarks>
        public static Complex FromPolar(double magnitude, double phase)
        {
            // A negative magnitude is allowed and is equivalent to rotating the phase by π.
            return new Complex(magnitude * Math.Cos(phase), magnitude * Math.Sin(phase));
        }
    }
}
