using System;
using Zephyr.ComplexLib;

namespace Zephyr.AutoregressivePowerSpectralDensity
{
    /// <summary>
    /// This class uses an internal ring-buffer to produce Maximum Entropy AutoRegressive Power Spectral Density of a dataset using the Recursive
    /// Power-Law and the Cubic Maximum Likelihood Estimator for the reflection coefficients.
    /// </summary>
    public class RecursiveMaxLikelihood
    {
        /// <summary>
        /// Number of samples in the ring buffer, fixed at construction; it is also the N in the
        /// likelihood and cubic-coefficient formulas.
        /// </summary>
        private int mySampleSize;
        /// <summary>
        /// Model order p; every recursion from 1 to p adds one reflection coefficient.
        /// </summary>
        private int myOrder;
        private float[] mySamples;
        /// <summary>
        /// Column r-1 holds the coefficients after recursion r; the diagonal element [r-1, r-1] is
        /// the reflection coefficient chosen at that step.
        /// </summary>
        private float[,] reflectCoefficient;
        private float[] myCoefficients;
        /// <summary>
        /// Lag-product sums indexed [sum, delta], built once per estimate by GenerateSMatrixLookup.
        /// </summary>
        private float[,] sMatrix;
        /// <summary>
        /// Real roots of the current cubic; only roots[0] is meaningful when the solver reports one
        /// root.
        /// </summary>
        private float[] roots;
        /// <summary>
        /// Next write position, which is also the oldest sample once the buffer has filled, so
        /// DereferenceSample(0) is the oldest.
        /// </summary>
        private int mySampleIndex;
        private float myNoiseVariance;

        /// <summary>
        /// c, d and error carry state between GenerateCubicEquationCoefficients, LikelihoodFunction
        /// and UpdateReflectionCoefficients, so those calls must run in that order for each
        /// recursion.
        /// </summary>
        private float c;
        private float d;
        private float error;
        private float cubicCoefficientA2;
        private float cubicCoefficientA1;
        private float cubicCoefficientA0;

        /// <summary>
        /// Initializes a new instance of the <see cref="Zephyr.AutoregressivePowerSpectralDensity.RecursiveMaxLikelihood"/> class.
        /// </summary>
        /// <exception cref="ArgumentException">Thrown when <i><paramref name="sampleSize"/></i>
        /// is less than 1 or <i><paramref name="order"/></i> is less than 2.</exception>
        public RecursiveMaxLikelihood(int sampleSize, int order)
        {
            if (sampleSize < 1)
            {
                throw new ArgumentException("Sample Size must be a positive integer.");
            }

            if (order < 2)
            {
                throw new ArgumentException("Model order must be a positive integer greater than 2.");
            }

            this.mySampleSize = sampleSize;
            this.myOrder = order;
            this.mySamples = new float[mySampleSize];
            // Order-by-order storage: reflection coefficients are held for each recursion up to
            // myOrder.
            this.reflectCoefficient = new float[myOrder, myOrder];
            // One extra slot so index 0 can hold the leading coefficient 1.
            this.myCoefficients = new float[myOrder + 1];
            // Sized order+1 square because lags 0 through order are needed.
            this.sMatrix = new float[myOrder + 1, myOrder + 1];
            this.roots = new float[3];
        }

        /// <summary>
        /// ReadOnly access to the coeffiecients of the resulting ARMA process.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<float> Coefficients
        {
            get { return new System.Collections.ObjectModel.ReadOnlyCollection<float>(myCoefficients); }
        }

        /// <summary>
        /// Read/Write test component of the white noise component of the data set.
        /// </summary>
        public float WhiteNoiseVariance
        {
            get { return myNoiseVariance; }
            set { myNoiseVariance = value; }
        }

        /// <summary>
        /// Inputs a new sample into internal buffer of <see cref="Zephyr.AutoregressivePowerSpectralDensity.RecursiveMaxLikelihood"/> object.
        /// </summary>
        /// <param name="sample">Amplitude of a  sample.</param>
        public void AddSample(float sample)
        {
            // Overwrites the oldest slot once the buffer is full; before the buffer has filled,
            // unused slots remain zero and still enter every sum.
            mySamples[mySampleIndex] = sample;
            mySampleIndex++;

            if (!(mySampleIndex < mySampleSize))
            {
                mySampleIndex = 0;
            }
        }

        private float DereferenceSample(int index)
        {
            // Maps a logical index, counted from the oldest sample, to a physical slot; e.g. with
            // size 5 and write index 3, index 0 reads slot 3 and index 2 reads slot 0. A negative
            // index is not allowed here.
            return mySamples[(index + mySampleIndex) % mySampleSize];
        }

        /// <summary>
        /// Main body of algorithm, generates the auto regressive coefficients, using the cubic maximum likelihood estimator
        /// to set the <see cref="Zephyr.AutoregressivePowerSpectralDensity.RecursiveMaxLikelihood.Coefficients"/> to produce
        /// the most accurate maximum entropy spectrum.
        /// </summary>
        public void GenerateAutoregressiveCoefficients()
        {
            // The lag sums must be built before the recursion, because every cubic reads from
            // sMatrix.
            this.GenerateSMatrixLookup();

            for (int recursion = 1; recursion <= myOrder; recursion++)
            {
                this.GenerateCubicEquationCoefficients(recursion);

                // With three real roots the likelihood picks one; otherwise the single real root
                // is taken without checking that it lies in [-1, 1].
                if (this.CubicEquationRealSolver() == 3)
                {                    
                    int delta = this.LikelihoodFunction(recursion);
                    reflectCoefficient[recursion - 1, recursion - 1] = roots[delta];
                }
                else
                {
                    reflectCoefficient[recursion - 1, recursion - 1] = roots[0];
                }
                
                // Must come after the diagonal coefficient is set, since the update and the new
                // error both use it.
                this.UpdateReflectionCoefficients(recursion);
            }

            // Prediction error left after the last recursion, divided by N, becomes the
            // white-noise variance used by PowerSpectralDensity.
            myNoiseVariance = error / mySampleSize;
            myCoefficients[0] = 1;
            for (int k = 1; k <= myOrder; k++)
            {
                // Final coefficients come from the last column, the one written by recursion
                // myOrder.
                myCoefficients[k] = reflectCoefficient[k - 1, myOrder - 1];
            }
        }

        /// <summary>
        /// Returns the index of the root in [-1, 1] with the greatest log-likelihood; roots outside
        /// that range are skipped because 1 - k^2 would be non-positive.
        /// </summary>
        private int LikelihoodFunction(int recursion)
        {
            float maxMLValue = float.NegativeInfinity;
            float candidateError;
            float tempMLValue = 0;
            int maxMLRootIndex = 0;

            for (int rootIndex = 0; rootIndex < 3; rootIndex++)
            {
                if (!(roots[rootIndex] < -1.0f || roots[rootIndex] > 1.0f))
                {
                    // Prediction error the model would have if this root were taken as the
                    // reflection coefficient; the same formula updates error after the choice.
                    candidateError = error + (2.0f * roots[rootIndex] * c) + (roots[rootIndex] * roots[rootIndex] * d);
                    tempMLValue = ((recursion / 2.0f) * Log10(1.0f - (roots[rootIndex] * roots[rootIndex]))) -
                                  (mySampleSize / 2.0f * Log10(candidateError / mySampleSize));  

                    if (tempMLValue > maxMLValue)
                    {
                        maxMLRootIndex = rootIndex;
                        maxMLValue = tempMLValue;
                    }
                }
            }

            // This checks the last computed value, not the maximum, so it only catches the case
            // where the final candidate produced negative infinity.
            if (tempMLValue == float.NegativeInfinity)
            {
                throw new ArithmeticException("No valid roots");
            }

            return maxMLRootIndex;
        }

        private int CubicEquationRealSolver()
        {
            float q, r, theta, center, amplitude, qCubed, value;
            int numberOfRealRoots;

            // Standard trigonometric/Cardano reduction for x^3 + a2 x^2 + a1 x + a0 = 0, with q =
            // (a2^2 - 3a1)/9 and r = (2a2^3 - 9a2a1 + 27a0)/54.
            q = (cubicCoefficientA2 * cubicCoefficientA2 - 3 * cubicCoefficientA1) / 9;
            r = (2 * cubicCoefficientA2 * cubicCoefficientA2 * cubicCoefficientA2 -
                      9 * cubicCoefficientA2 * cubicCoefficientA1 + 27 * cubicCoefficientA0) / 54;
            center = cubicCoefficientA2 / 3;
            qCubed = q * q * q;
            value = qCubed - r * r;

            // When q^3 >= r^2 all three roots are real, and theta is the angle whose cosine is r /
            // sqrt(q^3).
            if (value >= 0)
            {
                numberOfRealRoots = 3;
                theta = Atan2(SquareRoot(qCubed - r * r), r);

                // -2*sqrt(q) is the amplitude of the three cosine roots.
                amplitude = -2 * SquareRoot(q);

                roots[0] = amplitude * Cos(theta / 3) - center;
                // The three roots come from angle offsets of 0, 2π and 4π before the division by
                // 3.
                roots[1] = amplitude * Cos((theta + 2 * (float)Math.PI) / 3) - center;
                roots[2] = amplitude * Cos((theta + 4 * (float)Math.PI) / 3) - center;
            }
            else
            {
                // Single real root: A = -sign(r) * cbrt(|r| + sqrt(r^2 - q^3)), giving the root A
                // + q/A - a2/3.
                value = CubeRoot(SquareRoot(-value) + FastAbs(r));

                if (r > 0)
                {
                    value = -value;
                }

                numberOfRealRoots = 1;

                // If value is zero, q/value gives infinity or NaN; nothing here guards against it.
                roots[0] = value + q / value - cubicCoefficientA2 / 3;
            }

            return numberOfRealRoots;
        }

        private void GenerateSMatrixLookup()
        {
            for (int delta = 0; delta <= myOrder; delta++)
            {
                for (int sum = 0; sum <= myOrder; sum++)
                {
                    sMatrix[sum, delta] = 0;

                    // Only pairs where both indices fit in the buffer are summed, so larger lags
                    // add fewer products; e.g. N = 10 with sum 2 and delta 1 adds i = 0..6.
                    for (int i = 0; i <= mySampleSize - 1 - sum - delta; i++)
                    {
                        sMatrix[sum, delta] += DereferenceSample(i + sum) * DereferenceSample(i + delta);
                    }
                }
            }
        }

        private void GenerateCubicEquationCoefficients(int recursion)
        {
            // Arrays are 1-based here; index 0 is left unused.
            float[] tempA = new float[myOrder + 1];
            float[] tempB = new float[myOrder + 1];

            if (recursion == 1)
            {
                // First recursion has no earlier coefficients, so c, d and error come straight
                // from the lag sums.
                c = sMatrix[0, 1];
                d = sMatrix[1, 1];
                error = sMatrix[0, 0];
            }
            else
            {
                // tempA is the previous order's prediction filter with leading 1; tempB is the
                // same filter reversed, the backward predictor.
                tempA[1] = 1;

                for (int i = 1; i <= recursion - 1; i++)
                {
                    tempA[i + 1] = reflectCoefficient[i - 1, (recursion - 1) - 1];
                }

                for (int i = 1; i <= recursion; i++)
                {
                    tempB[i] = tempA[(recursion + 1) - i];
                }

                c = 0;
                d = 0;

                for (int j = 1; j <= recursion; j++)
                {
                    for (int k = 1; k <= recursion; k++)
                    {
                        c += tempA[k] * tempB[j] * sMatrix[k - 1, j];
                        d += tempB[k] * tempB[j] * sMatrix[k, j];
                    }
                }
            }

            // The cubic is normalised by d*(N - r); d equal to zero, or r equal to N, gives
            // division by zero producing infinity or NaN.
            this.cubicCoefficientA2 = c * (mySampleSize - 2.0f * recursion) / (d * (mySampleSize - recursion));
            this.cubicCoefficientA1 = (recursion * error + mySampleSize * d) / (d * (recursion - mySampleSize));
            this.cubicCoefficientA0 = (mySampleSize * c) / (d * (recursion - mySampleSize));
        }

        private void UpdateReflectionCoefficients(int recursion)
        {
            if (recursion != 1)
            {
                for (int i = 1; i <= recursion - 1; i++)
                {
                    // Levinson-style update: each new coefficient is the previous one plus k times
                    // the mirrored previous coefficient.
                    reflectCoefficient[i - 1, recursion - 1] = reflectCoefficient[i - 1, (recursion - 1) - 1] +
                        reflectCoefficient[recursion - 1, recursion - 1] * reflectCoefficient[recursion - i - 1, (recursion - 1) - 1];
                }
            }

            // The error is updated with the chosen coefficient k as error + 2ck + dk^2.
            error = error + 2.0f * c * reflectCoefficient[recursion - 1, recursion - 1] +
                    d * reflectCoefficient[recursion - 1, recursion - 1] * reflectCoefficient[recursion - 1, recursion - 1];
        }

        /// <summary>
        /// Static helper function returns the normalized frequency f, where 0 zero less than f, and f is less than or equal to 0.5f.
        /// </summary>
        /// <param name="step">Integral number specifying which index the normalized frequency is required.</param>
        /// <param name="numberOfFrequencies">Integral number specifying the number of discrete frequency components of the resulting spectrum.</param>
        /// <returns></returns>
        public static float Frequency(int step, int numberOfFrequencies)
        {
            // Linear map of step onto [0, 0.5] cycles per sample; e.g. step 25 of 100 frequencies
            // gives 0.125. Step 0 yields 0, not a value above zero.
            return step * (0.5f / numberOfFrequencies);
        }

        private static Complex[] GenerateFrequencyExponentLookup(int numberOfFrequencies, int order)
        {
            Complex tempcomplex;
            Complex[] returnvalue = new Complex[numberOfFrequencies + 1];

            for (int i = 0; i <= numberOfFrequencies; i++)
            {
                tempcomplex = new Complex(0.0, 2.0 * Math.PI * RecursiveMaxLikelihood.Frequency(i, numberOfFrequencies));
                tempcomplex = CompMath.Exp(tempcomplex);
                // Raising e^{2πif} to -order gives e^{-2πif·order}, the delay term for coefficient
                // order.
                tempcomplex = CompMath.RealPower(tempcomplex, -1 * order);
                returnvalue[i] = tempcomplex;
            }
            return returnvalue;
        }

        /// <summary>
        /// When coefficients are known, returns the Power Spectral Density of the resulting spectrum at a step
        /// interval in the specified frequency spectrum.
        /// </summary>
        /// <param name="step">Frequency index of the spectrum being generated.</param>
        /// <param name="numberOfFrequencies">Total number of frequency points to split the spectrum into.</param>
        /// <returns>The power spectral density of the ARMA process at frequency step.</returns>
        /// <exception cref="ArgumentException">Thrown when <i><paramref name="numberOfFrequencies"/></i> is non-positive.</exception>
        public double PowerSpectralDensity(int step, int numberOfFrequencies)
        {
            Complex complexDomainAccumulator = new Complex(0, 0);

            // Checked before use, but step itself is not range-checked; a step above
            // numberOfFrequencies indexes past the lookup and throws.
            if (numberOfFrequencies < 1)
            {
                throw new ArgumentException("Frequency steps must be a positive integer.");
            }

            Complex[] exponentlookup;
            for (int i = 0; i <= myOrder; i++)
            {
                // The full table of numberOfFrequencies+1 entries is rebuilt for each coefficient
                // though only one entry is read, so cost grows with numberOfFrequencies times
                // order.
                exponentlookup = RecursiveMaxLikelihood.GenerateFrequencyExponentLookup(numberOfFrequencies, i);
                complexDomainAccumulator += myCoefficients[i] * exponentlookup[step];
            }
            
            // Multiplying by the conjugate leaves |A(f)|^2 as a real value with zero imaginary
            // part.
            complexDomainAccumulator *= CompMath.Conjugate(complexDomainAccumulator);
            // PSD = σ² / |A(f)|²; the magnitude discards the zero imaginary part that the
            // conjugate product leaves behind.
            return CompMath.Magnitude(this.WhiteNoiseVariance / complexDomainAccumulator);
        }

        private static float CubeRoot(float value)
        {
            // Math.Pow returns NaN for a negative base, so this only handles non-negative input;
            // the solver passes a sum of a square root and an absolute value.
            return (float)Math.Pow(value, 1.0 / 3.0);
        }

        private static float SquareRoot(float value)
        {
            return (float)Math.Sqrt(value);
        }

        private static float Log10(float value)
        {
            return (float)Math.Log10(value);
        }

        private static float Cos(float arg)
        {
            return (float)Math.Cos(arg);
        }

        private static float FastAbs(float value)
        {
            return Math.Abs(value);
        }

        private static float Atan2(float opposite, float adjacent)
        {
            return (float)Math.Atan2(opposite, adjacent);
        }

    }
}
