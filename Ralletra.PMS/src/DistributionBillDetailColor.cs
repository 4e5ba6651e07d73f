/*
 * Colours for the compare-based row styling: red when the first column exceeds the second, yellow
 * when it is less, green when equal, and black otherwise.
 */
namespace Ralletra.PMS
{
    using System.Drawing;

    public class DistributionBillDetailColor : IBillDetailColor
    {

        public Color GreateColor
        {
            get { return Color.Red; }
        }

        public Color NormalColor
        {
            get { return Color.Black; }
        }

        public Color LessColor
        {
            get { return Color.Yellow; }
        }

        public Color EqualColor
        {
            get { return Color.Green; }
        }
    }
}
