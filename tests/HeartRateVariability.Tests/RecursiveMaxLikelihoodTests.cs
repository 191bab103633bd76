/*
 * Checks RecursiveMaxLikelihood against a known second-order autoregressive series.
 * FitSecondOrderSeries feeds the model 1200 samples and fits it once, and the tests read back its
 * coefficients, noise variance and spectrum. A fixed seed gives each run the same series.
 */
using System;
using System.Linq;
using Zephyr.AutoregressivePowerSpectralDensity;
using Xunit;

namespace Zephyr.Tests
{
    public class RecursiveMaxLikelihoodTests
    {
        /// <summary>x[n] = 1.2 x[n-1] - 0.6 x[n-2] + e[n]: A(z) = 1 - 1.2/z + 0.6/z², power near 0.109 c/b.</summary>
        private static RecursiveMaxLikelihood FitSecondOrderSeries(int order)
        {
            // The fixed seed makes the series, and so every tolerance band, repeatable.
            var random = new Random(7);
            var model = new RecursiveMaxLikelihood(1024, order);
            double previous = 0, beforePrevious = 0;
            for (int n = 0; n < 1200; n++)
            {
                // Box–Muller draw of unit-variance normal noise. Using 1 - NextDouble keeps the
                // logarithm's argument in (0, 1], so it never sees zero.
                double noise = Math.Sqrt(-2 * Math.Log(1 - random.NextDouble())) * Math.Cos(2 * Math.PI * random.NextDouble());
                double sample = (1.2 * previous) - (0.6 * beforePrevious) + noise;
                beforePrevious = previous;
                previous = sample;
                model.AddSample((float)sample);
            }

            model.GenerateAutoregressiveCoefficients();
            return model;
        }

        [Fact]
        public void FindsTheCoefficientsAndNoiseOfAnAutoregressiveSeries()
        {
            var model = FitSecondOrderSeries(2);
            Assert.Equal(1f, model.Coefficients[0]);
            // A(z) carries the recursion's terms with their signs flipped, so 1.2 appears near
            // -1.2 and -0.6 near 0.6.
            Assert.InRange(model.Coefficients[1], -1.3f, -1.1f);
            Assert.InRange(model.Coefficients[2], 0.5f, 0.7f);
            // The generator's noise has variance 1, so the fit should land close to it.
            Assert.InRange(model.WhiteNoiseVariance, 0.85f, 1.15f);
        }

        [Fact]
        public void SpectrumPeaksWhereTheSeriesHasItsPower()
        {
            var model = FitSecondOrderSeries(4);
            // A spectrum at 100 steps. Frequency turns the index of the largest value back into
            // cycles per beat, to be compared with the expected peak near 0.109.
            var spectrum = Enumerable.Range(0, 100).Select(step => model.PowerSpectralDensity(step, 100)).ToList();
            float peak = RecursiveMaxLikelihood.Frequency(spectrum.IndexOf(spectrum.Max()), 100);
            Assert.InRange(peak, 0.09f, 0.13f);
            Assert.True(spectrum.All(value => value > 0));
        }

        [Fact]
        public void RejectsBadArguments()
        {
            // A block size of zero, an order of 1 and zero frequency steps are each refused.
            Assert.Throws<ArgumentException>(() => new RecursiveMaxLikelihood(0, 4));
            Assert.Throws<ArgumentException>(() => new RecursiveMaxLikelihood(64, 1));
            Assert.Throws<ArgumentException>(() => new RecursiveMaxLikelihood(64, 4).PowerSpectralDensity(0, 0));
        }
    }
}
