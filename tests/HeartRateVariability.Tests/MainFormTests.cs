using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zephyr.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartsWithAllTabsVersionAndSavingDisabled()
        {
            using (var driver = new FormDriver())
            {
                Assert.Equal("Zephyr HRV Toolkit", driver.Form.Text);
                var tabs = driver.Get<TabControl>("graphsTabControl").TabPages.Cast<TabPage>().Select(page => page.Text);
                Assert.Equal(
                    new[] { "Tachogram", "Discrete Event Sequence", "Time Domain Analysis", "TD Significant Variation", "Spectrogram", "Power Distribution", "Normalized Power Distribution", "Band Power Ratio" },
                    tabs);
                Assert.Equal("V1.0.0", driver.Get<ToolStripStatusLabel>("versionStatusLabel").Text);
                Assert.False(driver.Get<Button>("saveFileButton").Enabled);
                Assert.False(driver.Get<Button>("SaveImageButton").Enabled);
            }
        }
    }
}
