// Stand-in for the charting library that the main form uses: the mouse rotation tool, held by the
// chart and otherwise inert.
namespace Steema.TeeChart.Tools
{
    public class Rotate
    {
    }
}
