/*
 * Same contract as the distribution colours, except that less and equal both show green. Only a
 * first column greater than the second stands out, in red.
 */
namespace Ralletra.PMS
{
    using System.Drawing;

    public class OrderBillDetailColor : IBillDetailColor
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
            get { return Color.Green; }
        }

        public Color EqualColor
        {
            get { return Color.Green; }
        }
    }
}
