using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Zephyr.ComplexLib
{
    /// <summary>
    /// Represents a Complex number, that is, a number which has both an Real and Imaginary component, each of which has
    /// a scalar value.
    /// </summary>
    [Serializable, ComVisible(false)]
    public struct Complex : IComparable, IFormattable, IComparable<Complex>, IEquatable<Complex>
    {
        /// <summary>
        /// The real part, kept as a plain double with no normalisation, so any value including NaN
        /// or infinity can be stored.
        /// </summary>
        private double myReal;
        private double myImaginary;

        /// <summary>
        /// Constructs a Complex number from two doubles, which are the real and imaginary scalar values
        /// </summary>
        /// <param name="real">Real component</param>
        /// <param name="imaginary">Imaginary componenet</param>
        public Complex(double real, double imaginary)
        {
            // Both parts are stored exactly as given; no check is made for NaN or infinity here,
            // and the comparison operators treat such values specially.
            this.myReal = real;
            this.myImaginary = imaginary;
        }

        #region Complex Number traits

        /// <summary>
        /// Static rather than an instance method, so it does not satisfy IConvertible and is
        /// reached only as Complex.GetTypeCode.
        /// </summary>
        public static TypeCode GetTypeCode
        {
            get { return TypeCode.Object; }
        }

        public int CompareTo(object obj)
        {
            // Only a boxed Complex is accepted; a boxed double or int throws rather than being
            // widened, unlike the object overloads of the operators.
            if (obj is Complex)
            {
                return CompareTo((Complex)obj);
            }
            else
            {
                throw new ArgumentException("Cannot compair objects of dissimilar types.");
            }
        }

        /// <summary>
        /// Ordering is by magnitude, so two different numbers with equal magnitude, such as 1 and
        /// i, compare as 0 here while still being unequal under ==.
        /// </summary>
        public int CompareTo(Complex other)
        {
            if (other > this)
                return -1;
            else if (other < this)
                return 1;
            else return 0;
        }

        public double Real
        {
            get { return myReal; }
            set { myReal = value; }
        }

        public double Imaginary
        {
            get { return myImaginary; }
            set { myImaginary = value; }
        }
        #endregion

        #region Formatting Operators

        public override string ToString()
        {
            return (ToString("{0}", CultureInfo.CurrentCulture));
        }

        public string ToString(string format)
        {
            return (ToString(format, CultureInfo.CurrentCulture));
        }

        public string ToString(IFormatProvider formatProvider)
        {
            return (ToString("{0}", formatProvider));
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            // The number is first rendered as "(re+imi)" and then placed into the caller's format
            // as argument 0, so a format such as "{0}" or "[{0}]" wraps the whole number; a
            // negative imaginary part gives "+-", as in "(1+-2i)". A format with no placeholder,
            // such as "F2", formats each part, and no format gives the plain number.
            if (format != null && format.IndexOf('{') < 0)
            {
                return (string.Format(formatProvider, "({0}+{1}i)", myReal.ToString(format, formatProvider), myImaginary.ToString(format, formatProvider)));
            }
            string tempString = string.Format(formatProvider, "({0}+{1}i)", myReal, myImaginary);
            return (string.Format(formatProvider, format ?? "{0}", tempString));
        }

        public override int GetHashCode()
        {
            // XOR of the two part hashes makes (a, b) and (b, a) hash alike; that only costs
            // collisions, because Equals still tells them apart.
            return myReal.GetHashCode() ^ myImaginary.GetHashCode();
        }

        #endregion

        #region Equivalence Operators

        public static bool operator ==(Complex complex1, Complex complex2)
        {
            // Exact comparison of both parts: values that differ only by rounding are unequal, and
            // a NaN part makes the number unequal even to itself.
            if (complex1.myReal == complex2.myReal && complex1.myImaginary == complex2.myImaginary)
            {
                return true;
            }
            else return false;
        }

        public static bool operator ==(object value1, Complex complex2)
        {
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 == complex2);
        }

        public static bool operator ==(Complex complex1, object value2)
        {
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 == tempComplex2);
        }

        /// <summary>
        /// This function is the same as the == opporator, which returns true if this Complex number has the same real and imaginary 
        /// components as the Complex number obj, which must also be a Complex number.
        /// </summary>
        /// <param name="other">A Complex number to test this one against</param>
        /// <returns>True if the Complex number obj has the same real and imaginary values as this Complex number, false otherwise.</returns>
        public bool Equals(Complex other)
        {
            // Boxing routes through Equals(object), which dispatches to == on the Complex branch,
            // so both Equals overloads agree with ==.
            return (Equals((object)other));
        }

        /// <summary>
        /// This function is the same as the == opperator, with overloading to account for obj being a non Complex number
        /// </summary>
        /// <param name="obj">An object to compaire against.</param>
        /// <returns>True if obj is a Complex number equal to this number, or a real number equal to the Real part of this number and the imaginary part is zero.</returns>
        public override bool Equals(Object obj)
        {
            if (obj is Complex)
                return (this == (Complex)obj);
            // Only a real number is compared; null, a string or any other object is not equal.
            TypeCode objTypeCode = Convert.GetTypeCode(obj);
            if (objTypeCode < TypeCode.SByte || objTypeCode > TypeCode.Decimal)
                return false;
            return (this == obj);
        }


        public static bool operator !=(Complex complex1, Complex complex2)
        {
            return (!(complex1 == complex2));
        }

        public static bool operator !=(Object value1, Complex complex2)
        {
            // Same conversion as ==, so null compares as 0 and an unconvertible object throws.
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 != complex2);
        }

        public static bool operator !=(Complex complex1, Object value2)
        {
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 != tempComplex2);
        }
        #endregion

        #region Strong Comparison Operators

        public static bool operator >(Complex complex1, Complex complex2)
        {
            // A part that is infinite or NaN marks the whole number as non-finite.
            bool complex1Infinity = double.IsInfinity(complex1.Real) || double.IsNaN(complex1.Real) ||
                                    double.IsInfinity(complex1.Imaginary) || double.IsNaN(complex1.Imaginary);
            bool complex2Infinity = double.IsInfinity(complex2.Real) || double.IsNaN(complex2.Real) ||
                                    double.IsInfinity(complex2.Imaginary) || double.IsNaN(complex2.Imaginary);

            // By De Morgan this is true when the left number is non-finite and the right is not,
            // or when the left magnitude is strictly greater; e.g. (3,4) > (0,4) because 5 > 4.
            if (!((!complex1Infinity || complex2Infinity)
                && !(CompMath.Magnitude(complex1) > CompMath.Magnitude(complex2))))
            {
                return true;
            }
            else return false;
        }

        public static bool operator >(Object value1, Complex complex2)
        {
            // The object is taken as a real number with zero imaginary part before comparing
            // magnitudes.
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 > complex2);
        }

        public static bool operator >(Complex complex1, Object value2)
        {
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 > tempComplex2);
        }
        #endregion

        #region Weak Comparison Operators

        public static bool operator >=(Complex complex1, Complex complex2)
        {
            // Magnitude-greater, or exactly equal parts; numbers with equal magnitude but
            // different parts, such as 1 and -1, are not >= each other, unlike <=, which accepts
            // them.
            if ((CompMath.Magnitude(complex1) > CompMath.Magnitude(complex2))
                || (complex1 == complex2))
                return true;
            else return false;
        }

        public static bool operator >=(Object value1, Complex complex2)
        {
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 >= complex2);
        }

        public static bool operator >=(Complex complex1, Object value2)
        {
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 >= tempComplex2);
        }
        #endregion

        #region Reverse Comparison Operators

        public static bool operator <(Complex complex1, Complex complex2)
        {
            // The same non-finite test as the > operator, applied to both operands.
            bool complex1Infinity = double.IsInfinity(complex1.Real) || double.IsNaN(complex1.Real) ||
                                    double.IsInfinity(complex1.Imaginary) || double.IsNaN(complex1.Imaginary);
            bool complex2Infinity = double.IsInfinity(complex2.Real) || double.IsNaN(complex2.Real) ||
                                    double.IsInfinity(complex2.Imaginary) || double.IsNaN(complex2.Imaginary);

            // Mirror of the > operator: true when the right number is non-finite and the left is
            // not, or when the left magnitude is strictly smaller; e.g. (0,4) < (3,4) because 4 <
            // 5.
            if (!((!complex2Infinity || complex1Infinity)
                && !(CompMath.Magnitude(complex1) < CompMath.Magnitude(complex2))))
            {
                return true;
            }
            else return false;
        }

        public static bool operator <(Object value1, Complex complex2)
        {
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 < complex2);
        }

        public static bool operator <(Complex complex1, Object value2)
        {
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 < tempComplex2);
        }
        #endregion

        #region Weak Reverse Comparison Operators

        public static bool operator <=(Complex complex1, Complex complex2)
        {
            // Pure magnitude test, so 1 <= -1 is true even though 1 >= -1 is false, and <= and >
            // are not exact complements for non-finite values.
            if ((CompMath.Magnitude(complex1) <= CompMath.Magnitude(complex2)))
                return true;
            else return false;
        }

        public static bool operator <=(Object value1, Complex complex2)
        {
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 <= complex2);
        }

        public static bool operator <=(Complex complex1, Object value2)
        {
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 <= tempComplex2);
        }
        #endregion

        #region Arithmetic Operators

        public static Complex operator +(Complex complex1, Complex complex2)
        {
            // Addition is component-wise; no overflow check, so very large parts become infinity.
            return new Complex(complex1.myReal + complex2.myReal, complex1.myImaginary + complex2.myImaginary);
        }
        
        public static Complex operator +(object value1, Complex complex2)
        {
            // The object is converted as a real number, so 2 + (1,1) gives (3,1).
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 + complex2);
        }
        
        public static Complex operator +(Complex complex1, object value2)
        {
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 + tempComplex2);
        }
        
        /// <summary>
        /// Adds two Complex numbers together and returns the result.
        /// </summary>
        /// <param name="complex1">Left hand side of binary operator</param>
        /// <param name="complex2">Right hand side of binary operator</param>
        /// <returns>The sum of <paramref name="complex1"/> and <paramref name="complex2"/></returns>
        public static Complex Add(Complex complex1, Complex complex2)
        {
            return (complex1 + complex2);
        }
        
        public static Complex operator -(Complex complex1, Complex complex2)
        {
            // Subtraction is component-wise, left minus right.
            return new Complex(complex1.myReal - complex2.myReal, complex1.myImaginary - complex2.myImaginary);
        }

        public static Complex operator -(object value1, Complex complex2)
        {
            // The object is taken as a real number with zero imaginary part, so 5 - (1,1) gives
            // (4,-1).
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 - complex2);
        }

        public static Complex operator -(Complex complex1, object value2)
        {
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 - tempComplex2);
        }
        
        /// <summary>
        /// Subtracts two Complex numbers and returns the result.
        /// </summary>
        /// <param name="complex1">Left hand side of binary operator</param>
        /// <param name="complex2">Right hand side of binary operator</param>
        /// <returns>The difference of <paramref name="complex1"/> and <paramref name="complex2"/></returns>
        public static Complex Subtract(Complex complex1, Complex complex2)
        {
            return (complex1 - complex2);
        }
        
        public static Complex operator *(Complex complex1, Complex complex2)
        {
            // (a+bi)(c+di) = (ac-bd) + (ad+cb)i; e.g. (1,2)*(3,4) = (-5,10).
            return new Complex(complex1.myReal * complex2.myReal - complex1.myImaginary * complex2.myImaginary,
                               complex1.myReal * complex2.myImaginary + complex2.myReal * complex1.myImaginary);
        }

        public static Complex operator *(object value1, Complex complex2)
        {
            // The object is taken as a real scale factor, so 2 * (1,1) gives (2,2).
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 * complex2);
        }

        public static Complex operator *(Complex complex1, object value2)
        {
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 * tempComplex2);
        }
        
        /// <summary>
        /// Multiplies two Complex numbers and returns the result.
        /// </summary>
        /// <param name="complex1">Left hand side of binary operator</param>
        /// <param name="complex2">Right hand side of binary operator</param>
        /// <returns>The product of <paramref name="complex1"/> and <paramref name="complex2"/></returns>
        public static Complex Multiply(Complex complex1, Complex complex2)
        {
            return (complex1 * complex2);
        }
        
        public static Complex operator /(Complex complex1, Complex complex2)
        {
            // Only an exact zero divisor throws; a divisor that is tiny but nonzero can still
            // overflow to infinity or NaN through the squared denominator.
            if (complex2.myReal == 0.0 && complex2.myImaginary == 0.0)
                throw new DivideByZeroException("Divide by zero (Complex)");

            // Multiplies by the conjugate of the divisor and divides by |divisor|^2; e.g.
            // (1,2)/(3,4) gives real part (3+8)/25 = 0.44.
            double tempReal = (complex1.myReal * complex2.myReal + complex1.myImaginary * complex2.myImaginary)
                            / (complex2.myReal * complex2.myReal + complex2.myImaginary * complex2.myImaginary);
            
            // Imaginary part (cb - ad)/|divisor|^2; for (1,2)/(3,4) this is (6-4)/25 = 0.08.
            double tempImaginary = (complex2.myReal * complex1.myImaginary - complex1.myReal * complex2.myImaginary)
                                 / (complex2.myReal * complex2.myReal + complex2.myImaginary * complex2.myImaginary);

            return new Complex(tempReal, tempImaginary);
        }

        public static Complex operator /(object value1, Complex complex2)
        {
            // The object is taken as a real numerator, so PowerSpectralDensity can divide a float
            // variance by a Complex.
            double tempValue1 = Convert.ToDouble(value1, CultureInfo.InvariantCulture);
            Complex tempComplex1 = new Complex(tempValue1, 0);

            return (tempComplex1 / complex2);
        }

        public static Complex operator /(Complex complex1, object value2)
        {
            // The object is taken as a real divisor, and a zero value still reaches the
            // divide-by-zero check.
            double tempValue2 = Convert.ToDouble(value2, CultureInfo.InvariantCulture);
            Complex tempComplex2 = new Complex(tempValue2, 0);

            return (complex1 / tempComplex2);
        }

        /// <summary>
        /// Divides two Complex numbers and returns the result.
        /// </summary>
        /// <param name="complex1">Left hand side of binary operator</param>
        /// <param name="complex2">Right hand side of binary operator</param>
        /// <returns>The quotient of <paramref name="complex1"/> and <paramref name="complex2"/></returns>
        public static Complex Divide(Complex complex1, Complex complex2)
        {
            return (complex1 / complex2);
        }
        #endregion
    }
}
