/*
 * Checks that Sanitizer returns zero, one or several beats for each beat it is given: passing it
 * on, splitting it, or holding it back to join the next. Steady first fills a buffer with ten 800
 * ms beats, which are passed on unchanged.
 */
using Xunit;

namespace Zephyr.Tests
{
    public class SanitizerTests
    {
        /// <summary>A sanitizer whose buffer holds ten steady 800 ms beats.</summary>
        private static Sanitizer Steady()
        {
            var sanitizer = new Sanitizer(5, 10, 2.5f);
            for (int beat = 0; beat < 10; beat++)
            {
                Assert.Equal(new[] { 800f }, sanitizer.AddSample(800));
            }

            return sanitizer;
        }

        [Fact]
        public void LongBeatIsSplitIntoMedianSizedBeats()
        {
            // 2400 is three times the 800 median, so it becomes three 800 beats.
            Assert.Equal(new[] { 800f, 800f, 800f }, Steady().AddSample(2400));
        }

        [Fact]
        public void ShortBeatIsCarriedIntoTheNext()
        {
            var sanitizer = Steady();
            // A 300 beat returns nothing and is held back; with the next 500 it makes 300 + 500 =
            // 800.
            Assert.Empty(sanitizer.AddSample(300));
            Assert.Equal(new[] { 800f }, sanitizer.AddSample(500));
        }

        [Fact]
        public void BeatWithinTheWindowIsPassedOn()
        {
            var sanitizer = new Sanitizer(5, 10, 2.5f);
            foreach (var beat in new[] { 800f, 780, 820, 790, 810, 800, 805, 795, 815, 785 })
            {
                sanitizer.AddSample(beat);
            }

            // 830 lies close to the mildly varied buffer, so it is returned unchanged.
            Assert.Equal(new[] { 830f }, sanitizer.AddSample(830));
        }
    }
}
