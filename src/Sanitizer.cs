using System;
using System.Linq;

namespace Zephyr
{
    /// <summary>
    /// This class is used to sanitize a dataset containing gross errors created possibly due to
    /// loss of signal, by estimating the true value and filling in the missing data.
    /// </summary>
    public class Sanitizer
    {
        /// <summary>
        /// Ring buffer of raw input, fixed length; every statistic below scans all of it, including
        /// slots never written, which read as zero.
        /// </summary>
        private float[] mySamples;
        private int mySampleSize;
        private int mySampleIndex;
        private int myMedianLength;
        private float myWindowSize;
        /// <summary>
        /// Value carried into the next sample after a low outlier, so a short interval is merged
        /// with the following one instead of being emitted.
        /// </summary>
        private float holdover;

        /// <summary>
        /// Initializes a new instance of the <see cref="Zephyr.Sanitizer"/> class.
        /// </summary>
        /// <param name="medianLength">The number of previous samples used to predict the next true value.</param>
        /// <param name="bufferLength">The number of samples in the input buffer that the object holds, this should be the the number
        /// of samples in your dataset plus the median length.</param>
        /// <param name="windowSize">The window size is a multiple of the standard deviation of the dataset, any samples above or below
        /// the median by more than this amount are considered in error and may modified by the sanitizer.</param>
        /// <remarks>This should be used to make calculations as similar as possible to that of the Sigma Plot(TM) algorithm.</remarks>
        public Sanitizer(int medianLength, int bufferLength, float windowSize)
        {
            this.mySamples = new float[bufferLength];
            this.mySampleSize = bufferLength;
            this.myMedianLength = medianLength;
            this.myWindowSize = windowSize;
        }

        /// <summary>
        /// Adds a sample to the <see cref="Zephyr.Sanitizer"/> object.
        /// </summary>
        /// <param name="sample">The next sample in the dataset.</param>
        public float[] AddSample(float sample)
        {
            mySamples[mySampleIndex] = sample;
            mySampleIndex++;

            if (!(mySampleIndex < mySampleSize))
            {
                mySampleIndex = 0;
            }

            return CreateSanitizedData(sample);
        }

        private float DereferenceSample(int index)
        {
            // Adding the buffer size first keeps small negative indices in range; e.g. size 5 and
            // write index 0 turn index -1 into slot 4, the newest sample. An index below -size
            // would still go negative.
            return mySamples[(index + mySampleIndex + mySampleSize) % mySampleSize];
        }

        /// <summary>
        /// Gets the average of the entire dataset.
        /// </summary>
        public float Average
        {
            get
            {
                float average = 0.0f;
                foreach (float sample in mySamples)
                {
                    average += sample;
                }
                // An empty buffer gives 0/0, which is NaN.
                average /= mySamples.Length;
                return average;
            }
        }

        /// <summary>
        /// Gets the variance of the entire dataset.
        /// </summary>
        public float Variance
        {
            get
            {
                float accumulate = 0;

                foreach (float sample in mySamples)
                {
                    // Average is recomputed for every element, so this property is O(n²) in the
                    // buffer length.
                    float variance = (sample - Average);
                    variance *= variance;
                    // Divides by n, not n-1, giving the population variance.
                    variance /= mySamples.Length;
                    accumulate += variance;
                }

                return accumulate;
            }
        }

        /// <summary>
        /// Gets the standard deviation of the entire dataset.
        /// </summary>
        public float StandardDeviation
        {
            get { return (float)Math.Sqrt(Variance); }
        }

        /// <summary>
        /// Gets the median of the previous samples, as many as the median length,
        /// from the begining of the dataset.
        /// </summary>
        /// <remarks>The index of this is described by the index of the current sample plus median length.</remarks>
        public float Median
        {
            get
            {
                float[] sampleArray = new float[myMedianLength];

                // Collects the myMedianLength most recent samples, newest first; myMedianLength
                // must not exceed the buffer size.
                for (int i = 0, j = -1; j >= -myMedianLength; j--)
                {
                    sampleArray[i] = DereferenceSample(j);
                    i++;
                }

                sampleArray = sampleArray.OrderBy(sample => sample).ToArray();

                // Picks element ceil((n+1)/2)-1: for n = 5 that is index 2, the true median; for n
                // = 4 it is index 2, the upper of the two middle values rather than their mean.
                return sampleArray[(int)Math.Ceiling((sampleArray.Length + 1) / 2.0) - 1];
            }
        }

        private float[] CreateSanitizedData(float sample)
        {
            // A held-over short interval is added before the outlier test, so two short beats can
            // pass as one normal beat.
            sample += holdover;
            holdover = 0;

            // Median includes the sample just stored; the Median > 0 test keeps the division below
            // from dividing by zero or a negative median.
            if (Math.Abs(sample - Median) > myWindowSize * StandardDeviation
                && Median > 0)
            {
                if (sample - Median > 0)
                {
                    // A long interval is split into about sample/median equal beats; e.g. 2.1 s
                    // with median 0.7 s gives three beats of 0.7 s. If the ratio rounds to 0, an
                    // empty array is returned.
                    int numberOfSamplesToFeed = (int)Math.Round(Math.Abs(sample / this.Median));
                    float[] returnValue = new float[numberOfSamplesToFeed];

                    for (int i = 0; i < numberOfSamplesToFeed; i++)
                    {
                        returnValue[i] = sample / numberOfSamplesToFeed;
                    }

                    return returnValue;
                }
                else
                {
                    // A short interval produces no output now and is carried into the next sample.
                    holdover = sample;
                    return new float[0];
                }
            }
            else
            {
                return new float[] { sample };
            }
        }
    }
}
