// Stand-in for DevExpress's report layout engine: works out a report's one Letter page (which controls show, where,
// with what text or image) for both the preview window and the PDF export.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI
{
    internal sealed class PlacedControl
    {
        internal XRControl Control;
        internal RectangleF Bounds;
        internal string Text;
        internal Image Image;
    }

    /// <summary>
    /// The top margin band, the detail band and the bottom margin band one under the other, each visible control at
    /// the left margin plus its location, in 1/100 inch; labels and pictures with the values of their bound parameters.
    /// </summary>
    internal sealed class ReportLayout
    {
        internal const float Width = 850f;
        internal const float Height = 1100f;
        internal readonly List<PlacedControl> Controls = new List<PlacedControl>();

        internal ReportLayout(XtraReport report)
        {
            float top = 0f;
            foreach (Band band in report.Bands.OrderBy(band => band is TopMarginBand ? 0 : band is BottomMarginBand ? 2 : 1))
            {
                foreach (XRControl control in band.Controls.Where(control => IsVisible(report, control)))
                {
                    object bound = control.DataBindings.FirstOrDefault()?.Parameter.Value;
                    Controls.Add(new PlacedControl
                    {
                        Control = control,
                        Bounds = new RectangleF(report.Margins.Left + control.LocationFloat.X, top + control.LocationFloat.Y, control.SizeF.Width, control.SizeF.Height),
                        Text = control is XRLabel ? bound?.ToString() ?? control.Text : null,
                        Image = bound as Image ?? (control as XRPictureBox)?.Image,
                    });
                }
                top += band.HeightF;
            }
        }

        /// <summary>The control's Visible as changed by those of its formatting rules whose condition holds.</summary>
        private static bool IsVisible(XtraReport report, XRControl control)
        {
            bool visible = control.Visible;
            foreach (FormattingRule rule in control.FormattingRules.Where(rule => rule.Formatting.Visible != DefaultBoolean.Default))
            {
                bool negated = rule.Condition.StartsWith("!");
                bool isTrue = report.Parameters[rule.Condition.TrimStart('!').Trim('[', ']').Substring("Parameters.".Length)].Value is true;
                if (isTrue != negated)
                {
                    visible = rule.Formatting.Visible == DefaultBoolean.True;
                }
            }
            return visible;
        }
    }
}
