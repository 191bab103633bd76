/*
 * Drives the main form through a FormDriver and checks what its controls and chart series hold
 * after processing a generated beat file. Most tests write beats with WriteBeats, pass the path to
 * Process, then fetch controls by name with Get and compare their values with figures recomputed
 * here. AssertSpectraAt fits a fresh RecursiveMaxLikelihood on the sanitized tachogram to confirm
 * at which beat counts the form took its spectra. Every test disposes its driver through a using
 * block, and the exit test runs the form in its own message loop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using Zephyr.AutoregressivePowerSpectralDensity;
using Xunit;

namespace Zephyr.Tests
{
    public class MainFormTests
    {
        /// <summary>300 raw beats: the long one becomes three, the short one joins the next.</summary>
        private const int RawBeats = 300, SanitizedBeats = 301;

        /// <summary>
        /// Asserts that the spectra were taken at these beats, by fitting the sanitized beats
        /// afresh and comparing the white-noise power plotted on the tachogram.
        /// </summary>
        private static void AssertSpectraAt(FormDriver driver, params int[] beats)
        {
            var sanitized = driver.Get<FastLine>("tachogramSeries").YValues;
            var whiteNoise = driver.Get<FastLine>("whiteNoiseSeries");
            // One white-noise point per expected spectrum, so an extra or missing spectrum fails
            // here before any value is compared.
            Assert.Equal(beats.Length, whiteNoise.YValues.Count);
            // Block size 64 and order 8 are the same values the saved results header reports.
            var model = new RecursiveMaxLikelihood(64, 8);
            int spectrum = 0;
            // The loop counter is 1-based so that it equals the number of samples added so far; a
            // listed 64 means the fit comes right after the 64th sample.
            for (int beat = 1; beat <= sanitized.Count; beat++)
            {
                // Each tachogram value is divided by 1000 before the model sees it, so the refit
                // matches the form only if the form scales the same way.
                model.AddSample((float)sanitized[beat - 1] / 1000.0f);
                if (beats.Contains(beat))
                {
                    // Samples keep building up between fits, so each fit sees the whole stream so
                    // far, as the form's model must for the values to agree.
                    model.GenerateAutoregressiveCoefficients();
                    // The variance goes to decibels as 10·log10. The spectrum index advances only
                    // on a match, so the plotted points are read in order.
                    Assert.Equal(10 * Math.Log10(model.WhiteNoiseVariance), whiteNoise.YValues[spectrum++], 6);
                }
            }
        }

        [Fact]
        public void StartsWithAllTabsVersionAndSavingDisabled()
        {
            using (var driver = new FormDriver())
            {
                Assert.Equal("Zephyr HRV Toolkit", driver.Form.Text);
                // Captions are compared in order, so reordering the tab pages fails this test as
                // well as renaming them.
                var tabs = driver.Get<TabControl>("graphsTabControl").TabPages.Cast<TabPage>().Select(page => page.Text);
                Assert.Equal(
                    new[] { "Tachogram", "Discrete Event Sequence", "Time Domain Analysis", "TD Significant Variation", "Spectrogram", "Power Distribution", "Normalized Power Distribution", "Band Power Ratio" },
                    tabs);
                Assert.Equal("V1.0.0", driver.Get<ToolStripStatusLabel>("versionStatusLabel").Text);
                // Both save buttons stay disabled until a file has been processed.
                Assert.False(driver.Get<Button>("saveFileButton").Enabled);
                Assert.False(driver.Get<Button>("SaveImageButton").Enabled);
            }
        }

        [Fact]
        public void ProcessingAFileFillsEveryChartWithRollingSpectra()
        {
            using (var driver = new FormDriver())
            {
                // The raw intervals are kept, so the unsanitized and event series can be checked
                // against them value for value.
                var beats = FormDriver.Beats(RawBeats);
                driver.Process(driver.WriteBeats(beats));

                Assert.Equal("Zephyr HRV Toolkit - beats", driver.Form.Text);
                Assert.True(driver.Get<ToolStripProgressBar>("fileProcessingProgressBar").Value > 0);
                Assert.True(driver.Get<Button>("saveFileButton").Enabled);
                Assert.True(driver.Get<Button>("SaveImageButton").Enabled);

                var sanitized = driver.Get<FastLine>("tachogramSeries").YValues;
                Assert.Equal(SanitizedBeats, sanitized.Count);
                // Entries 100 to 102 are the three 800 values made from the long beat. Later beats
                // sit two places further on, and entry 202 is checked after that shift.
                Assert.Equal(new[] { 800d, 800, 800 }, sanitized.Skip(100).Take(3));
                Assert.Equal(800d, sanitized[202]);
                // The unsanitized series keeps all 300 raw beats unchanged, unlike the 301-entry
                // tachogram.
                Assert.Equal(beats.Select(beat => (double)beat), driver.Get<FastLine>("unSanitizedTachogramFastLine").YValues);
                Assert.Equal(VerticalAxis.Right, driver.Get<FastLine>("whiteNoiseSeries").VertAxis);
                // In rolling mode a spectrum comes every 32 beats from 64 on, half a 64 block. 288
                // is the last, because 320 exceeds the 301 sanitized beats.
                AssertSpectraAt(driver, 64, 96, 128, 160, 192, 224, 256, 288);

                var events = driver.Get<FastLine>("desFastLine");
                Assert.Equal(beats.Select(beat => (double)beat), events.YValues);
                // X values accumulate intervals in seconds. The last event sits at the sum of the
                // first 299 intervals, so the first event is at zero.
                Assert.Equal(beats.Take(RawBeats - 1).Sum(beat => beat / 1000d), events.XValues.Last(), 6);

                // Every time-domain series has one point per sanitized beat, not per raw beat.
                foreach (var name in new[] { "rootMeanSquareSuccessiveDifferencesFastLine", "meanFastLine", "medianFastLine", "standardDevFastLine" })
                {
                    Assert.Equal(SanitizedBeats, driver.Get<FastLine>(name).YValues.Count);
                }

                // The last mean equals the average of the final ten sanitized beats, so the mean
                // window here spans ten beats.
                Assert.Equal(sanitized.Skip(SanitizedBeats - 10).Average(), driver.Get<FastLine>("meanFastLine").YValues.Last(), 3);
                var shares = driver.Get<FastLine>("significantDifferencePercentageFastLine").YValues;
                Assert.All(shares, share => Assert.InRange(share, 0, 100));

                // The first beat has no predecessor, so it adds no successive difference.
                var window = (int)driver.Get<NumericUpDown>("rootMeanSquareSuccessiveDifferencesNumericUpDown").Value;
                var limit = (double)driver.Get<NumericUpDown>("significantChangeLimitNumericUpDown").Value;
                // A window of n beats yields n - 1 differences, beats 1 to n - 1 each against the
                // one before; a window of 10 gives 9.
                var differences = Enumerable.Range(1, window - 1).Select(beat => sanitized[beat] - sanitized[beat - 1]).ToList();
                var rmssd = driver.Get<FastLine>("rootMeanSquareSuccessiveDifferencesFastLine").YValues;
                Assert.Equal(0d, rmssd[0]);
                // Index window - 1 is the first point where the window is full, so the recomputed
                // RMSSD applies there exactly.
                Assert.Equal(Math.Sqrt(differences.Average(difference => difference * difference)), rmssd[window - 1], 3);
                // The share is the percentage of those differences whose size exceeds the limit,
                // for example 3 of 9 gives 33.33.
                Assert.Equal(100d * differences.Count(difference => Math.Abs(difference) > limit) / differences.Count, shares[window - 1], 6);

                var surface = driver.Get<Surface>("spectrogramSurface");
                // 8 spectra with 60 frequency steps each gives 480 surface points.
                Assert.Equal(8 * 60, surface.YValues.Count);
                // Each spectrum shares one Z value, so eight distinct Z values mean eight rows.
                Assert.Equal(8, surface.ZValues.Distinct().Count());
                // The lowest plotted frequency is 0.03, so the steps below it are left out.
                Assert.True(surface.XValues.Min() >= 0.03);
                Assert.Equal(new[] { "PSD dB Scale" }, driver.Get<TChart>("spectrogramChart").Legend.Title.Lines);

                var low = driver.Get<FastLine>("lowFrequencyFastLine").YValues;
                var high = driver.Get<FastLine>("highFrequencyFastLine").YValues;
                var total = driver.Get<FastLine>("totalPowerFastLine").YValues;
                var ratio = driver.Get<FastLine>("areaRatioFastLine").YValues;
                var normalizedLow = driver.Get<FastLine>("normalizedLowFrequencyFastLine").YValues;
                var normalizedHigh = driver.Get<FastLine>("normalizedHighFrequencyFastLine").YValues;
                Assert.Equal(8, ratio.Count);
                for (int spectrum = 0; spectrum < 8; spectrum++)
                {
                    Assert.Equal(low[spectrum] / high[spectrum], ratio[spectrum], 9);
                    // The low and high bands do not cover the whole spectrum, so their sum may
                    // fall short of the total but never exceeds it.
                    Assert.True(low[spectrum] + high[spectrum] <= total[spectrum]);
                    Assert.InRange(normalizedLow[spectrum] + normalizedHigh[spectrum], 0, 100);
                }
            }
        }

        [Fact]
        public void ProcessingInBlocksTakesOneSpectrumPerFullBlock()
        {
            using (var driver = new FormDriver())
            {
                // Block mode takes spectra from non-overlapping 64-beat blocks.
                driver.Get<RadioButton>("blockProcessRadioButton").Checked = true;
                driver.Process(driver.WriteBeats(FormDriver.Beats(RawBeats)));
                // Full blocks end at 64, 128, 192 and 256. A fifth would need 320 beats and only
                // 301 exist.
                AssertSpectraAt(driver, 64, 128, 192, 256);
                Assert.Equal(4 * 60, driver.Get<Surface>("spectrogramSurface").YValues.Count);
            }
        }

        [Fact]
        public void NormalizedUnitsGiveEachSpectrumInDecibelsOfItsTotal()
        {
            using (var driver = new FormDriver())
            {
                // The same file is processed twice, once per unit, so any difference comes from
                // the unit setting alone.
                var file = driver.WriteBeats(FormDriver.Beats(RawBeats));
                var surface = driver.Get<Surface>("spectrogramSurface");
                driver.Process(file);
                // The values are copied before the second run refills the same surface.
                var decibels = surface.YValues.ToList();
                driver.Get<CheckBox>("NormalizedUnitsCheckBox").Checked = true;
                driver.Process(file);

                Assert.Equal(new[] { "Normalized Scale" }, driver.Get<TChart>("spectrogramChart").Legend.Title.Lines);
                Assert.Equal(decibels.Count, surface.YValues.Count);
                for (int row = 0; row < 8; row++)
                {
                    // Each row moves down by its own total, in dB; the drawn steps are part of
                    // that total, so their shares add up to 1 at most.
                    var cells = Enumerable.Range(row * 60, 60).ToList();
                    var shift = surface.YValues[cells[0]] - decibels[cells[0]];
                    Assert.True(shift < 0);
                    Assert.All(cells, cell => Assert.Equal(shift, surface.YValues[cell] - decibels[cell], 6));
                    // Each cell goes back to a linear share as 10^(dB/10). The 60 shares of a row
                    // must add up to more than zero and at most 1.
                    Assert.InRange(cells.Sum(cell => Math.Pow(10, surface.YValues[cell] / 10)), double.Epsilon, 1);
                }
            }
        }

        [Fact]
        public void CancellingTheOpenDialogChangesNothing()
        {
            using (var driver = new FormDriver())
            {
                // With no file chosen, the form must keep its title, an empty tachogram and a
                // disabled save button, and leave processing enabled.
                driver.Process(null);
                Assert.Equal("Zephyr HRV Toolkit", driver.Form.Text);
                Assert.Empty(driver.Get<FastLine>("tachogramSeries").YValues);
                Assert.True(driver.Get<Button>("processButton").Enabled);
                Assert.False(driver.Get<Button>("saveFileButton").Enabled);
            }
        }

        [Fact]
        public void SavedResultsHoldTheModelAndEverySpectrum()
        {
            using (var driver = new FormDriver())
            {
                driver.Process(driver.WriteBeats(FormDriver.Beats(RawBeats)));
                var path = Path.Combine(driver.Folder, "results.csv");
                // The path is given as the answer to saveFileDialog during the click, so the file
                // lands in the driver's folder.
                driver.ClickAndAnswer("saveFileDialog", driver.Get<Button>("saveFileButton").PerformClick, path);

                var lines = File.ReadAllLines(path);
                // The first six lines are a fixed header naming the mode, the order 8 and the
                // block size 64.
                Assert.Equal(new[] { "Model Parameters", string.Empty, "Rolling 50% overlapped PSD data.", "Model Order(p) 8", "Sample Block Size 64", string.Empty }, lines.Take(6));
                // The line after the header is skipped. The next eight rows each hold 1 + 9 + 1 =
                // 11 comma-separated fields.
                var model = lines.Skip(7).Take(8).ToList();
                Assert.All(model, row => Assert.Equal(1 + 9 + 1, row.Split(',').Length));
                Assert.StartsWith("PSD data with 64", lines[15]);
                // From index 17 on there is one row per spectrum, each with 64 + 1 = 65 fields.
                var spectra = lines.Skip(17).ToList();
                Assert.Equal(8, spectra.Count);
                Assert.All(spectra, row => Assert.Equal(64 + 1, row.Split(',').Length));
            }
        }

        [Fact]
        public void SavedImageIsTheChartOnTheCurrentTab()
        {
            using (var driver = new FormDriver())
            {
                driver.Process(driver.WriteBeats(FormDriver.Beats(RawBeats)));
                var tabs = driver.Get<TabControl>("graphsTabControl");
                tabs.SelectedTab = driver.Get<TabPage>("spectrogramTabPage");
                var path = Path.Combine(driver.Folder, "spectrogram.jpg");
                driver.ClickAndAnswer("imageExportSaveFileDialog", driver.Get<Button>("SaveImageButton").PerformClick, path);

                var chart = driver.Get<TChart>("spectrogramChart");
                // Bitmap holds the file open, so the using block releases it when the check ends.
                using (var image = new Bitmap(path))
                {
                    Assert.Equal(chart.Size, image.Size);
                    // Fifty pixels across the middle row are sampled; more than five distinct
                    // colours show the spectrogram was drawn and not left blank.
                    var colours = Enumerable.Range(0, 50).Select(step => image.GetPixel(image.Width * step / 50, image.Height / 2)).Distinct();
                    Assert.True(colours.Count() > 5);
                }
            }
        }

        [Fact]
        public void ResetRestoresTheSpectrogramView()
        {
            using (var driver = new FormDriver())
            {
                driver.Get<TabControl>("graphsTabControl").SelectedTab = driver.Get<TabPage>("spectrogramTabPage");
                var aspect = driver.Get<TChart>("spectrogramChart").Aspect;
                // The view is set away from the reset values so the click has something to undo.
                aspect.Elevation = 300;
                aspect.Rotation = 20;
                driver.Get<Button>("reset3DButton").PerformClick();
                // Reset restores an elevation of 270 and a rotation of 360.
                Assert.Equal(270, aspect.Elevation);
                Assert.Equal(360, aspect.Rotation);
            }
        }

        [Fact]
        public void AutoScaleFitsTheRatioChartToItsData()
        {
            using (var driver = new FormDriver())
            {
                driver.Process(driver.WriteBeats(FormDriver.Beats(RawBeats)));
                driver.Get<TabControl>("graphsTabControl").SelectedTab = driver.Get<TabPage>("ratioTabPage");
                var chart = driver.Get<TChart>("ratioChart");
                // After processing, the ratio chart's left axis still has a fixed range.
                Assert.False(chart.Axes.Left.Automatic);

                driver.Get<Button>("autoScaleButton").PerformClick();
                // Update lets the chart work out its automatic axis limits before they are read.
                chart.Update();
                Assert.True(chart.Axes.Left.Automatic);
                Assert.True(chart.Axes.Right.Automatic);
                var ratio = driver.Get<FastLine>("areaRatioFastLine").YValues;
                // The automatic left axis spans exactly the smallest to the largest ratio.
                Assert.Equal(ratio.Min(), chart.Axes.Left.Minimum);
                Assert.Equal(ratio.Max(), chart.Axes.Left.Maximum);
            }
        }

        [Fact]
        public void SanitizerBoxesKeepTheBufferAtLeastTheMedianLength()
        {
            using (var driver = new FormDriver())
            {
                var median = driver.Get<NumericUpDown>("sanitizerMedianLengthNumericUpDown");
                var sigma = driver.Get<NumericUpDown>("sanitizerSigmaLengthNumericUpDown");
                // Raising the median length above the sigma length pulls the sigma length up with
                // it.
                median.Value = 11;
                Assert.Equal(11, sigma.Value);
                // Lowering the sigma length below the median length pulls the median length down,
                // so sigma never falls below median.
                sigma.Value = 6;
                Assert.Equal(6, median.Value);

                // At the largest median length, processing must still fill the tachogram, and the
                // sigma length sits at its maximum too.
                median.Value = median.Maximum;
                driver.Process(driver.WriteBeats(FormDriver.Beats(RawBeats)));
                Assert.Equal(median.Maximum, sigma.Value);
                Assert.NotEmpty(driver.Get<FastLine>("tachogramSeries").YValues);
            }
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            using (var driver = new FormDriver())
            {
                var exit = driver.Get<ToolStripMenuItem>("exitToolStripMenuItem");
                // A Windows Forms timer raises Tick on the UI thread, inside the loop that
                // Application.Run starts.
                var timer = new Timer { Interval = 500 };
                int ticks = 0;
                timer.Tick += (sender, e) =>
                {
                    // The first tick exits; a second one only comes if the program is still
                    // running, and closes it so the test can fail.
                    if (++ticks == 1)
                    {
                        exit.PerformClick();
                    }
                    else
                    {
                        driver.Form.Close();
                    }
                };
                timer.Start();
                // Blocks until the form closes, whether by the exit item or by the fallback Close.
                Application.Run(driver.Form);
                timer.Dispose();
                // A single tick means the exit item ended the loop before the second tick was due,
                // 500 ms later.
                Assert.Equal(1, ticks);
                Assert.False(driver.Form.Visible);
            }
        }
    }
}
