using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zephyr
{
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Text;
    using Steema.TeeChart;

    public partial class MainForm : Form
    {
        #region Constants
        private const int PULSE_PERIOD_COLUMN = 1;
        private const int HEADERSIZE = 2;
        private const float ULF_BAND_TOP = 0.03f;
        private const float LF_BAND_BOTTOM = 0.03f;
        private const float LF_BAND_TOP = 0.15f;
        private const float HF_BAND_BOTTOM = 0.15f;
        private const float HF_BAND_TOP = 0.40f;
        private const string FORM_TITLE_BASE = "Zephyr HRV Toolkit ";
        #endregion

        #region Storage
        private List<float[]> coefficientsStore;
        private List<float> whiteNoiseVarianceStore;
        private List<double[]> powerSpectralDensityStore;

        private Queue<float> successiveDifferenceSquaredQueue;
        private Queue<float> tachogramTimeDomainDataQueue;
        #endregion

        #region Last used settings store
        private bool lastWasRolling;
        private int lastSampleSize;
        private int lastOrder;
        private int lastFrequencySteps;
        #endregion
        #region Constructor
        public MainForm()
        {
            this.InitializeComponent();
            versionStatusLabel.Text = "V" + Application.ProductVersion;
        }
        #endregion

        #region Numeric Control Event Handlers

        #region Process button Click event handler
        /// <summary>
        /// Event handler for the click event of the process button.
        /// </summary>
        /// <param name="sender">Called from.</param>
        /// <param name="e">Event parameters.</param>
        private void ProcessButtonClick(object sender, EventArgs e)
        {
            //open a file to be analysed
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                //Return early if the user did not select a file
                return;
            }

            //Open the selected file for reading only
            StreamReader csvDataFile = new StreamReader(new MemoryStream(File.ReadAllBytes(this.openFileDialog.FileName), false), Encoding.ASCII);
            
            //update the title bar to relect the opened file name.
            this.Text = FORM_TITLE_BASE + "- " + Path.GetFileNameWithoutExtension(this.openFileDialog.FileName);

            //Disable the controls whilst we are processing.
            this.ControlsEnabled(false);

            //set up the data processors
            AutoregressivePowerSpectralDensity.RecursiveMaxLikelihood rmlspectrogram = new AutoregressivePowerSpectralDensity.RecursiveMaxLikelihood((int)this.samplesNumericUpDown.Value, (int)this.modelOrderNumericUpDown.Value);
            Sanitizer sanitizer = new Sanitizer((int)this.sanitizerMedianLengthNumericUpDown.Value, (int)this.sanitizerSigmaLengthNumericUpDown.Value, (float)this.sanitizerWindowNumericUpDown.Value);
            double[] spectrum = new double[(int)this.frequencyStepsNumericUpDown.Value];

            //Clear out the data stores ready for new data.
            this.ClearResultStores();

            //prepare the charts for next graph
            this.PrepareGraphs();

            //save the settings used for the spectrogram calculation
            this.SaveSettings();

            //Ignore the two header lines
            for (int headerCount = 0; headerCount < HEADERSIZE; headerCount++)
            {
                // The first two lines are always discarded whatever they contain, so a file with a
                // different header size loses data or fails to parse.
                csvDataFile.ReadLine();
            }

            //We don't care about the timestamps, so the beat is all we need. So we don't need a nice time struct to make hundreds of them!
            int sampleIterator = 0;

            //Running time of the measured beats for the discrete event sequence.
            double cumulativeTime = 0d;

            //Process the file one line at a time.
            while (!csvDataFile.EndOfStream)
            {
                //Update the progress bar with the position in the file.
                this.UpdateProgressBar(csvDataFile.BaseStream);

                //split the line at the comma to get the two parts we need.
                string[] lineData = csvDataFile.ReadLine().Split(',');

                //We need this check because the file has an empty line at the end which could break things!
                if (lineData.Count() <= 1)
                {
                    continue;
                }

                //Parse the float, which is the pulse widths, from the string.
                var sampleValue = float.Parse(lineData[PULSE_PERIOD_COLUMN], CultureInfo.InvariantCulture);

                //Centered rolling window to correct missed beats or false triggers.
                var correctedSamples = sanitizer.AddSample(sampleValue);
                // The sanitizer's centred window can hand back zero, one or several corrected
                // beats for one raw beat, so every returned beat is processed and counted
                // separately.
                for (int index = 0; index < correctedSamples.Length; index++)
                {
                    var correctedSample = correctedSamples[index];
                    //update the tachogram series on the tachogram graph
                    this.tachogramSeries.Add(correctedSample);

                    //The normal processing of the autoregression and power spectral density is shown below        
                    rmlspectrogram.AddSample(correctedSample / 1000.0f);
                    sampleIterator++;

                    bool calculate = false;

                    //Handles the use of the radio buttons to set the processing speed options
                    if (this.blockProcessRadioButton.Checked)
                    {
                        // In block mode a spectrum is taken once each full block, with no overlap.
                        // With a block size of 64 that is at beats 64, 128, 192 and so on.
                        if (sampleIterator % (double)this.samplesNumericUpDown.Value == 0)
                        {
                            calculate = true;
                        }
                    }

                    if (this.rollingProcessingRadioButton.Checked)
                    {
                        if (sampleIterator >= this.samplesNumericUpDown.Value)
                        {
                            // In rolling mode the first spectrum waits for one full block, then
                            // one is taken every half block, giving 50% overlap. With 64 samples
                            // that is at beats 64, 96, 128 and so on. The cast to double keeps an
                            // odd block size from rounding: with 65 the step is 32.5, so only
                            // beats that are multiples of 32.5 qualify.
                            if (sampleIterator % (double)(this.samplesNumericUpDown.Value / 2) == 0)
                            {
                                calculate = true;
                            }
                        }
                    }

                    //Handles the calculations and storage of the autoregressive and PSD values.
                    if (calculate)
                    {
                        rmlspectrogram.GenerateAutoregressiveCoefficients();
                        // The coefficients are copied so that each stored row keeps the values
                        // from this fit after the model moves on.
                        this.coefficientsStore.Add(rmlspectrogram.Coefficients.ToArray());
                        this.whiteNoiseVarianceStore.Add(rmlspectrogram.WhiteNoiseVariance);
                        for (int frequencyStep = 0; frequencyStep < this.frequencyStepsNumericUpDown.Value; frequencyStep++)
                        {
                            spectrum[frequencyStep] = rmlspectrogram.PowerSpectralDensity(frequencyStep, (int)this.frequencyStepsNumericUpDown.Value);
                        }
                        // spectrum is reused for every fit, so the stored row must be a copy
                        // or every row would end up holding the last spectrum.
                        this.powerSpectralDensityStore.Add((double[])spectrum.Clone());
                    }

                    // Runs for every corrected beat, including the first and including beats that
                    // produce no spectrum, so the time-domain lines stay one point per beat on the
                    // same x scale as the tachogram.
                    this.SendToTimeDomainGraphs(correctedSample, sampleIterator);
                }

                //Now we send the real measured sample to the DES graph
                this.unSanitizedTachogramFastLine.Add(sampleIterator - 1, sampleValue);

                //and the beat to beat time.
                this.desFastLine.Add(cumulativeTime, sampleValue);
                // Time advances after the point is plotted, so each beat is drawn at its start
                // time. Beats of 800 ms and 900 ms are drawn at 0 s and 0.8 s, and the total
                // becomes 1.7 s.
                cumulativeTime += sampleValue / 1000d;
            }//End of the while file processing loop.

            //removes all data from the buffer to save resources whilst the software is idle.
            csvDataFile.DiscardBufferedData();
            //close the file
            csvDataFile.Close();
            //release the stream/file to the system ASAP
            csvDataFile.Dispose();

            //Send the calculated PSD and autoregressive calculations to the 3D surface graph for display.
            this.SendToSpectrogramSurface(sampleIterator);
            this.SendToRatioGraph();

            //Turn the UI back on
            this.ControlsEnabled(true);

            this.RefreshGraphs();
        }

        private void SendToTimeDomainGraphs(float sample, int sampleCount)
        {
            float previousSample, difference;
            double currentRms;

            double mean = 0d, runningTotal;
            double squaredDeviation;
            double actualDifference;
            double standardDeviation = 0d;

            //keep the rmssd queue at the correct length.
            if (this.successiveDifferenceSquaredQueue.Count >= (int)this.rootMeanSquareSuccessiveDifferencesNumericUpDown.Value)
            {
                this.successiveDifferenceSquaredQueue.Dequeue();
            }

            if (this.tachogramTimeDomainDataQueue.Count > 0)
            {
                // The previous sample is the newest entry in the statistics queue. That queue is
                // updated further down, so the successive difference must be taken before the new
                // sample is enqueued.
                previousSample = this.tachogramTimeDomainDataQueue.ElementAt(this.tachogramTimeDomainDataQueue.Count - 1);
            }
            else
            {
                // For the first beat there is no predecessor, so no successive difference is
                // queued for it below, and its RMSSD and percentage points are 0.
                previousSample = 0f;
            }
            //create the sample to sample difference.
            difference = (previousSample - sample);
            //we need the squared successive difference to help with the rmssd calc
            if (this.tachogramTimeDomainDataQueue.Count > 0)
            {
                this.successiveDifferenceSquaredQueue.Enqueue(difference * difference);
            }
            //Root of the Mean of the sum of the squared successive differences.
            currentRms = Math.Sqrt(this.successiveDifferenceSquaredQueue.DefaultIfEmpty().Average());
            //add it to the do graph data series
            this.rootMeanSquareSuccessiveDifferencesFastLine.Add(sampleCount, currentRms);

            int exceedsLimit = 0;
            float absoluteDifference;
            foreach (var squaredDifference in this.successiveDifferenceSquaredQueue)
            {
                absoluteDifference = (float)Math.Sqrt(squaredDifference);
                // Each stored square is rooted back to the absolute successive difference and
                // compared with the limit in ms. With a limit of 50, a 60 ms jump counts and a 40
                // ms jump does not.
                if (absoluteDifference > (double)this.significantChangeLimitNumericUpDown.Value)
                {
                    exceedsLimit++;
                }
            }
            // The percentage is taken over the differences currently in the window, not over all
            // beats seen so far.
            this.significantDifferencePercentageFastLine.Add(sampleCount, 100d * exceedsLimit / Math.Max(1, this.successiveDifferenceSquaredQueue.Count));

            //keep the queue to the correct length.
            if (this.tachogramTimeDomainDataQueue.Count >= (int)this.statisticsLengthNumericUpDown.Value)
            {
                this.tachogramTimeDomainDataQueue.Dequeue();
            }
            //add the sample to the queue
            this.tachogramTimeDomainDataQueue.Enqueue(sample);

            //order and calculate the measures.
            var orderedData = this.tachogramTimeDomainDataQueue.OrderBy(queueSample => queueSample);

            //calculate the median
            this.medianFastLine.Add(sampleCount, orderedData.ElementAt(orderedData.Count() / 2));

            //calculate mean
            mean = this.tachogramTimeDomainDataQueue.Average();
            this.meanFastLine.Add(sampleCount, mean);

            //calculate standard deviation with the running mean.
            runningTotal = 0d;
            foreach (var queueSample in this.tachogramTimeDomainDataQueue)
            {
                actualDifference = queueSample - mean;
                squaredDeviation = actualDifference * actualDifference;
                // Dividing each term by N gives the population standard deviation, not the N-1
                // sample form. For 800 and 900 the result is 50.
                squaredDeviation /= this.tachogramTimeDomainDataQueue.Count;
                runningTotal += squaredDeviation;
            }
            standardDeviation = Math.Sqrt(runningTotal);
            this.standardDevFastLine.Add(sampleCount, standardDeviation);
        }

        #endregion

        #region Graph manipulation methods

        private void SendToRatioGraph()
        {
            double dAreaHigh, dAreaLow;
            float frequency;
            double power, area;
            for (int i = 0; i < this.powerSpectralDensityStore.Count; i++)
            {
                dAreaHigh = 0.0;
                dAreaLow = 0.0;
                area = 0.0;

                for (int j = 0; j < this.frequencyStepsNumericUpDown.Value; j++)
                {
                    frequency = AutoregressivePowerSpectralDensity.RecursiveMaxLikelihood.Frequency(j, (int)this.frequencyStepsNumericUpDown.Value);
                    power = powerSpectralDensityStore[i][j];

                    // The bounds are strict, so a step exactly on 0.03, 0.15 or 0.40 falls in no
                    // band. A step at 0.15 is counted in neither LF nor HF, but it still adds to
                    // the total.
                    if (frequency > LF_BAND_BOTTOM && frequency < LF_BAND_TOP)
                    {
                        dAreaLow += power;
                    }

                    if (frequency > HF_BAND_BOTTOM && frequency < HF_BAND_TOP)
                    {
                        dAreaHigh += power;
                    }

                    // Total power is everything above the lowest band, up to the top step, so it
                    // includes power above 0.40. LF% plus HF% can therefore be below 100.
                    if(frequency > LF_BAND_BOTTOM)
                    {
                        area += power;
                    }
                }
                // The x value is the spectrum's index in the store, not a beat number.
                this.areaRatioFastLine.Add(i, dAreaLow / dAreaHigh);
                this.totalPowerFastLine.Add(i, area);
                this.highFrequencyFastLine.Add(i, dAreaHigh);
                this.lowFrequencyFastLine.Add(i, dAreaLow);
                this.normalizedHighFrequencyFastLine.Add(i, 100 * dAreaHigh / area);
                this.normalizedLowFrequencyFastLine.Add(i, 100 * dAreaLow / area);
            }
        }

        /// <summary>
        /// Prepares and sends the PSD to the Surface3D graph for display.
        /// </summary>
        private void SendToSpectrogramSurface(int sampleCount)
        {
            float frequency;
            double totalPower;
            int frequencyStep;

            if (this.NormalizedUnitsCheckBox.Checked)
            {
                this.spectrogramChart.Legend.Title.Lines = new[] { "Normalized Scale" };
            }
            else
            {
                this.spectrogramChart.Legend.Title.Lines = new[] { "PSD dB Scale" };
            }

            for (int dataLine = 0; dataLine < this.powerSpectralDensityStore.Count; dataLine++)
            {
                //set up for scaling the useful range into % of total power
                totalPower = 0.0;
                for (frequencyStep = 0; frequencyStep < this.frequencyStepsNumericUpDown.Value; frequencyStep++)
                {
                    // The normalising total sums every step, including those below 0.03 that are
                    // not drawn. The normalised dB values are therefore relative to the whole
                    // spectrum.
                    totalPower += this.powerSpectralDensityStore[dataLine][frequencyStep];
                }

                //now do the series
                for (frequencyStep = 0; frequencyStep < this.frequencyStepsNumericUpDown.Value; frequencyStep++)
                {
                    frequency = AutoregressivePowerSpectralDensity.RecursiveMaxLikelihood.Frequency(frequencyStep, (int)this.frequencyStepsNumericUpDown.Value);
                    // Steps below 0.03 c/b are left off the surface, so the lowest frequencies do
                    // not dominate the colour scale.
                    if (frequency < ULF_BAND_TOP)
                    {
                        continue;
                    }

                    if (this.NormalizedUnitsCheckBox.Checked)
                    {
                        // Normalised mode plots each step's share of the total in dB. A step
                        // holding 10% of the power is drawn at -10 dB.
                        this.spectrogramSurface.Add(Math.Round(frequency, 3), 
                            10.0 * Math.Log10(this.powerSpectralDensityStore[dataLine][frequencyStep] / totalPower),
                            dataLine);
                    }
                    else
                    {
                        this.spectrogramSurface.Add(Math.Round(frequency, 3),
                            10.0 * Math.Log10(this.powerSpectralDensityStore[dataLine][frequencyStep]),
                            dataLine);
                    }
                }
                // The noise variance is spread over the beat axis so it lines up with the
                // tachogram. With 20 spectra from 1000 beats, the points fall at 0, 50, 100 and so
                // on.
                this.whiteNoiseSeries.Add(dataLine * ((double)sampleCount / this.powerSpectralDensityStore.Count),
                    10.0 * Math.Log10(this.whiteNoiseVarianceStore[dataLine]));

            }
            // PaletteSteps is set twice in a row after the data has been added, ending at 200.
            this.spectrogramSurface.PaletteSteps = 100;
            this.spectrogramSurface.PaletteSteps = 200;
        }

        /// <summary>
        /// Prepares all the graphs for a new data set to be plotted..
        /// </summary>
        private void PrepareGraphs()
        {
            //smooth it out
            this.tachogramChart.Aspect.SmoothingMode = SmoothingMode.AntiAlias;
            this.tachogramChart.Aspect.TextRenderingHint = TextRenderingHint.AntiAlias;
            //the spectagram is the one with the most data points, don't smooth it as much.
            this.spectrogramChart.Aspect.SmoothingMode = SmoothingMode.HighSpeed;
            this.spectrogramChart.Aspect.TextRenderingHint = TextRenderingHint.SystemDefault;
            //on some graphs you have to set the axis to the regular type.
            this.spectrogramChart.Axes.Left.Logarithmic = false;

            //same for the ratio chart
            this.ratioChart.Aspect.SmoothingMode = SmoothingMode.AntiAlias;
            this.ratioChart.Aspect.TextRenderingHint = TextRenderingHint.AntiAlias;

            this.powerChart.Aspect.SmoothingMode = SmoothingMode.AntiAlias;
            this.powerChart.Aspect.TextRenderingHint = TextRenderingHint.AntiAlias;

            this.normalizedPowerDistributionChart.Aspect.SmoothingMode = SmoothingMode.AntiAlias;
            this.normalizedPowerDistributionChart.Aspect.TextRenderingHint = TextRenderingHint.AntiAlias;

            this.desChart.Aspect.SmoothingMode = SmoothingMode.AntiAlias;
            this.desChart.Aspect.TextRenderingHint = TextRenderingHint.AntiAlias;

            this.timeDomainChart.Aspect.SmoothingMode = SmoothingMode.AntiAlias;
            this.timeDomainChart.Aspect.TextRenderingHint = TextRenderingHint.AntiAlias;

            this.significantDifferenceChart.Aspect.SmoothingMode = SmoothingMode.AntiAlias;
            this.significantDifferenceChart.Aspect.TextRenderingHint = TextRenderingHint.AntiAlias;

            //clear lines and data
            this.tachogramSeries.Clear();
            this.whiteNoiseSeries.Clear();
            this.unSanitizedTachogramFastLine.Clear();
            this.spectrogramSurface.Clear();

            //clear the HF and LF series data from previous runs
            this.totalPowerFastLine.Clear();
            this.highFrequencyFastLine.Clear();
            this.lowFrequencyFastLine.Clear();
            this.normalizedHighFrequencyFastLine.Clear();
            this.normalizedLowFrequencyFastLine.Clear();
            this.areaRatioFastLine.Clear();
            this.desFastLine.Clear();
            this.rootMeanSquareSuccessiveDifferencesFastLine.Clear();
            this.meanFastLine.Clear();
            this.medianFastLine.Clear();
            this.standardDevFastLine.Clear();
            this.significantDifferencePercentageFastLine.Clear();

            //
            //tachogram
            //
            this.tachogramSeries.LinePen.Color = System.Drawing.Color.Red;
            this.whiteNoiseSeries.LinePen.Color = System.Drawing.Color.Blue;
            this.areaRatioFastLine.LinePen.Color = System.Drawing.Color.Blue;
            this.unSanitizedTachogramFastLine.LinePen.Color = System.Drawing.Color.Black;
            this.unSanitizedTachogramFastLine.LinePen.Transparency = 80;
            this.lowFrequencyFastLine.LinePen.Color = System.Drawing.Color.Black;
            this.normalizedHighFrequencyFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.totalPowerFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.normalizedLowFrequencyFastLine.LinePen.Color = System.Drawing.Color.Blue;
            this.highFrequencyFastLine.LinePen.Color = System.Drawing.Color.Blue;
            this.desFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.rootMeanSquareSuccessiveDifferencesFastLine.LinePen.Color = System.Drawing.Color.Red;
            this.medianFastLine.LinePen.Color = System.Drawing.Color.Black;
            this.meanFastLine.LinePen.Color = System.Drawing.Color.Green;
            this.standardDevFastLine.LinePen.Color = System.Drawing.Color.Blue;
            this.significantDifferencePercentageFastLine.LinePen.Color = System.Drawing.Color.Red;

            //autoscale is problematic for refreshing values so we turn it off and set it around where we would expect the values to be instead.
            this.ratioChart.Axes.Left.AutomaticMaximum = false;
            this.ratioChart.Axes.Left.AutomaticMinimum = false;
            this.ratioChart.Axes.Left.Maximum = 20;
            this.ratioChart.Axes.Left.Minimum = 0;
            this.ratioChart.Axes.Right.AutomaticMaximum = false;
            this.ratioChart.Axes.Right.AutomaticMinimum = false;
            this.ratioChart.Axes.Right.Maximum = 75;
            this.ratioChart.Axes.Right.Minimum = 0;

        }

        private void ClearResultStores()
        {
            // The stores are created lazily on the first run and cleared on later runs, so they
            // are never null once processing begins.
            if (this.coefficientsStore == null)
            {
                this.coefficientsStore = new List<float[]>();
            }
            else
            {
                this.coefficientsStore.Clear();
            }

            if (this.whiteNoiseVarianceStore == null)
            {
                this.whiteNoiseVarianceStore = new List<float>();
            }
            else
            {
                this.whiteNoiseVarianceStore.Clear();
            }

            if (this.powerSpectralDensityStore == null)
            {
                this.powerSpectralDensityStore = new List<double[]>();
            }
            else
            {
                this.powerSpectralDensityStore.Clear();
            }

            // New queues are created on each run, so window lengths changed since the last run
            // take effect and no samples carry over from the previous file.
            this.successiveDifferenceSquaredQueue = new Queue<float>((int) this.rootMeanSquareSuccessiveDifferencesNumericUpDown.Value);
            this.tachogramTimeDomainDataQueue = new Queue<float>((int)this.statisticsLengthNumericUpDown.Value);
        }

        private void RefreshGraphs()
        {
            // Only charts placed directly on a tab page are found. Charts nested deeper would not
            // be invalidated.
            foreach (TabPage page in this.graphsTabControl.TabPages)
            {
                foreach (var control in page.Controls)
                {
                    var chart = control as TChart;
                    if (chart != null)
                    {
                        chart.Invalidate();
                    }
                }
            }
        }
        #endregion

        #region UI Control Methods

        #region Set State
        /// <summary>
        /// Sets all enabled/disabled states for all toolbar icons needed at once.
        /// </summary>
        /// <param name="value">If true, then the program is in file processing mode. If False the program is ready to load a file.</param>
        private void ControlsEnabled(bool value)
        {
            // Only top-level controls are toggled. Controls inside group boxes follow their
            // parent's Enabled state.
            foreach (Control control in this.Controls)
            {
                control.Enabled = value;
            }

            foreach (TabPage page in this.graphsTabControl.TabPages)
            {
                foreach (var control in page.Controls)
                {
                    TChart chart = control as TChart;
                    if (chart != null)
                    {
                        // Automatic repainting is turned off while series are being filled, so
                        // charts are not redrawn for each added point. It comes back on when
                        // controls are re-enabled, and RefreshGraphs then invalidates each chart.
                        chart.AutoRepaint = value;
                    }
                }
            }
        }
        #endregion

        #region Save the model and PSD
        /// <summary>
        /// Event handler for the save file button's click event.
        /// </summary>
        /// <param name="sender">The calling object.</param>
        /// <param name="e">The event argument for the event handler.</param>
        private void SaveFileButtonClick(object sender, EventArgs e)
        {
            if (this.saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                //early out if no file was saved.
                return;
            }

            //Set up the text file to save the data to
            StreamWriter textFile = new StreamWriter(this.saveFileDialog.FileName);

            //Disable the controls while we're busy saving the file.
            this.ControlsEnabled(false);

            try
            {
                //Write the header file stating what was selected when the dataset was created
                textFile.WriteLine("Model Parameters");
                textFile.Write(Environment.NewLine);

                if(this.lastWasRolling)
                {
                    textFile.WriteLine("Rolling 50% overlapped PSD data.");
                }
                else
                {
                    textFile.WriteLine("Block Processed PSD data");
                }

                textFile.WriteLine("Model Order(p) " + this.lastOrder.ToString(CultureInfo.InvariantCulture));
                textFile.WriteLine("Sample Block Size " + this.lastSampleSize.ToString(CultureInfo.InvariantCulture));
                textFile.Write(Environment.NewLine);

                textFile.WriteLine("White Noise Variance,Coefficient 0, Coefficient 1, Coefficient 2,ect");

                //write the model coefficients to the text file
                for (int i = 0; i < this.whiteNoiseVarianceStore.Count; i++)
                {
                    textFile.Write(this.whiteNoiseVarianceStore[i].ToString(CultureInfo.InvariantCulture) + ",");
                    foreach (var coefficient in this.coefficientsStore[i])
                    {
                        textFile.Write(coefficient.ToString(CultureInfo.InvariantCulture) + ",");
                    }
                    textFile.Write(Environment.NewLine);
                }

                //write the PSD to the text file
                textFile.WriteLine("PSD data with " + this.lastFrequencySteps.ToString(CultureInfo.InvariantCulture) + "steps between 0 and 0.5 c/b");
                textFile.WriteLine("Frequency increases with column, each row is a new PSD.");
                for (int i = 0; i < this.powerSpectralDensityStore.Count; i++)
                {
                    foreach (var psdValue in this.powerSpectralDensityStore[i])
                    {
                        // Each value is followed by a comma, so every row ends with a trailing comma.
                        textFile.Write(psdValue.ToString(CultureInfo.InvariantCulture) + ",");
                    }
                    textFile.Write(Environment.NewLine);
                }
            }
            finally
            {
                // The file is closed even when a write fails.
                textFile.Close();
                this.ControlsEnabled(true);
            }
        }
        #endregion

        #region Save Image
        /// <summary>
        /// Saves the current graph to a file.
        /// </summary>
        /// <param name="sender">Called from</param>
        /// <param name="e">EventArgs</param>
        private void SaveImageButtonClick(object sender, EventArgs e)
        {
            TabPage currentTab = this.graphsTabControl.SelectedTab;
            this.imageExportSaveFileDialog.FileName = Path.GetFileNameWithoutExtension(this.openFileDialog.FileName);
            if (this.imageExportSaveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            foreach (var control in currentTab.Controls)
            {
                TChart currentGraph = control as TChart;
                if (currentGraph == null)
                {
                    continue;
                }

                currentGraph.Export.Image.JPEG.Quality = 100;
                // Every chart on the selected tab is written to the same file name, so if a tab
                // holds more than one chart only the last one saved remains.
                currentGraph.Export.Image.JPEG.Save(this.imageExportSaveFileDialog.FileName);
            }
        }
        #endregion

        #region Reset 3D
        /// <summary>
        /// Reset the surface 3D back to default settings
        /// </summary>
        /// <param name="sender">Called from</param>
        /// <param name="e">EventArgs</param>
        private void Reset3DButtonClick(object sender, EventArgs e)
        {
            // These are the designer's starting values, restoring the top-down view of the
            // spectrogram.
            this.spectrogramChart.Aspect.Elevation = 270;
            this.spectrogramChart.Aspect.Rotation = 360;
        }
        #endregion

        #region Update Progress Bar
        private void UpdateProgressBar(Stream data)
        {
            // StreamReader reads ahead in blocks, so the base stream's position jumps in
            // buffer-sized steps and can reach the end before the last lines are processed. The
            // multiplication comes before the division so small files do not round down to zero.
            this.fileProcessingProgressBar.Value = (int)(data.Position * this.fileProcessingProgressBar.Maximum / data.Length);
        }
        #endregion

        #region Save Settings
        private void SaveSettings()
        {
            if (this.rollingProcessingRadioButton.Checked)
            {
                this.lastWasRolling = true;
            }

            if (this.blockProcessRadioButton.Checked)
            {
                this.lastWasRolling = false;
            }

            this.lastFrequencySteps = (int)this.frequencyStepsNumericUpDown.Value;
            this.lastOrder = (int)this.modelOrderNumericUpDown.Value;
            this.lastSampleSize = (int)this.samplesNumericUpDown.Value;
        }

        #endregion

        #region Sanitizer Stuff
        private void SanitizerMedianLengthNumericUpDownValueChanged(object sender, EventArgs e)
        {
            // These two handlers keep the sigma length (the sanitizer's buffer) at least as long as
            // the median length, by pushing the other box whenever one would break that rule.
            if (this.sanitizerSigmaLengthNumericUpDown.Value < this.sanitizerMedianLengthNumericUpDown.Value)
            {
                this.sanitizerSigmaLengthNumericUpDown.Value = this.sanitizerMedianLengthNumericUpDown.Value;
            }
        }

        private void SanitizerSigmaLengthNumericUpDownValueChanged(object sender, EventArgs e)
        {
            if (this.sanitizerSigmaLengthNumericUpDown.Value < this.sanitizerMedianLengthNumericUpDown.Value)
            {
                this.sanitizerMedianLengthNumericUpDown.Value = this.sanitizerSigmaLengthNumericUpDown.Value;
            }
        }

        #endregion

        #region AutoScale Button Click
        private void AutoScaleButtonClick(object sender, EventArgs e)
        {
            this.ratioChart.Axes.Left.AutomaticMaximum = true;
            this.ratioChart.Axes.Left.AutomaticMinimum = true;
            this.ratioChart.Axes.Right.AutomaticMaximum = true;
            this.ratioChart.Axes.Right.AutomaticMinimum = true;
            this.ratioChart.Axes.Left.Automatic = true;
            this.ratioChart.Axes.Right.Automatic = true;
            this.ratioChart.Invalidate();
        } 
        #endregion
        #endregion

        #endregion

        #region Menu Item Events

        private void ExitToolStripMenuItemClick(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion
    }
}
