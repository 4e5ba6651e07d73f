/*
 * Exposes four read-only Color properties that implementers supply.
 */
using System.Drawing;

namespace Ralletra.PMS
{
    public interface IBillDetailColor
    {
        Color GreateColor { get; }

        Color NormalColor { get; }

        Color LessColor { get; }

        Color EqualColor { get; }

    }
}
