// Stand-in for DevExpress's report layout engine (part of DevExpress.XtraReports.UI), written for CynoTra
// Viewer: the one place where a report's page is worked out (which controls show, where, with what text or
// image), for both the preview window and the PDF export.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A visible control placed on the page, with what it shows.
    /// </summary>
    internal sealed class PlacedControl
    {
        internal PlacedControl(XRControl control, RectangleF bounds, string text, Image image)
        {
            Control = control;
            Bounds = bounds;
            Text = text;
            Image = image;
        }

        /// <summary>The control (an <see cref="XRLabel"/>, <see cref="XRPictureBox"/> or <see cref="XRShape"/>).</summary>
        internal XRControl Control { get; }

        /// <summary>The control's box on the page, in report units from the page's top left corner.</summary>
        internal RectangleF Bounds { get; }

        /// <summary>The part of <see cref="Bounds"/> inside the control's padding, where its text goes.</summary>
        internal RectangleF TextBounds
        {
            get
            {
                PaddingInfo padding = Control.Padding;
                float left = padding.ToReportUnits(padding.Left);
                float right = padding.ToReportUnits(padding.Right);
                float top = padding.ToReportUnits(padding.Top);
                float bottom = padding.ToReportUnits(padding.Bottom);
                return new RectangleF(
                    Bounds.X + left, Bounds.Y + top, Math.Max(0f, Bounds.Width - left - right), Math.Max(0f, Bounds.Height - top - bottom));
            }
        }

        /// <summary>Whether the text is centred across the box (else it starts at the left).</summary>
        internal bool IsTextCentered
        {
            get { return Control.TextAlignment == TextAlignment.TopCenter || Control.TextAlignment == TextAlignment.BottomCenter; }
        }

        /// <summary>Whether the text sits at the bottom of the box (else at the top).</summary>
        internal bool IsTextAtBottom
        {
            get { return Control.TextAlignment == TextAlignment.BottomLeft || Control.TextAlignment == TextAlignment.BottomCenter; }
        }

        /// <summary>The colour of the text and outlines: the control's ForeColor, or black.</summary>
        internal Color ForeColor
        {
            get { return Control.ForeColor.IsEmpty ? Color.Black : Control.ForeColor; }
        }

        /// <summary>The text a label shows; null for other controls.</summary>
        internal string Text { get; }

        /// <summary>The image a picture shows, if any; null for other controls.</summary>
        internal Image Image { get; }
    }

    /// <summary>
    /// A report laid out on one page: the top margin band, the detail band (and any other band) and the bottom
    /// margin band one under the other, each control at the page's left margin plus its location in its band.
    /// </summary>
    internal sealed class ReportLayout
    {
        /// <summary>Width of a Letter page, in report units (1/100 inch).</summary>
        internal const float LetterWidth = 850f;

        /// <summary>Height of a Letter page, in report units (1/100 inch).</summary>
        internal const float LetterHeight = 1100f;

        private static readonly Regex ParameterCondition = new Regex(@"^\s*(!?)\s*\[\s*Parameters\.([^\]\s]+)\s*\]\s*$");

        private ReportLayout(float width, float height, List<PlacedControl> controls)
        {
            Width = width;
            Height = height;
            Controls = controls;
        }

        /// <summary>Page width, in report units.</summary>
        internal float Width { get; }

        /// <summary>Page height, in report units: a Letter page, or more if the bands need more.</summary>
        internal float Height { get; }

        /// <summary>The visible controls, band by band, in each band's order.</summary>
        internal List<PlacedControl> Controls { get; }

        /// <summary>Lays out <paramref name="report"/> with its parameters' current values.</summary>
        internal static ReportLayout Build(XtraReport report)
        {
            List<Band> ordered = new List<Band>();
            foreach (Band band in report.Bands)
            {
                if (band is TopMarginBand)
                {
                    ordered.Add(band);
                }
            }
            foreach (Band band in report.Bands)
            {
                if (band != null && !(band is TopMarginBand) && !(band is BottomMarginBand))
                {
                    ordered.Add(band);
                }
            }
            foreach (Band band in report.Bands)
            {
                if (band is BottomMarginBand)
                {
                    ordered.Add(band);
                }
            }

            List<PlacedControl> placed = new List<PlacedControl>();
            float left = report.Margins.Left;
            float top = 0f;
            foreach (Band band in ordered)
            {
                foreach (XRControl control in band.Controls)
                {
                    if (control == null || !IsVisible(report, control))
                    {
                        continue;
                    }
                    RectangleF bounds = new RectangleF(
                        left + control.LocationFloat.X, top + control.LocationFloat.Y, control.SizeF.Width, control.SizeF.Height);
                    if (control is XRLabel label)
                    {
                        placed.Add(new PlacedControl(control, bounds, GetText(label), null));
                    }
                    else if (control is XRPictureBox picture)
                    {
                        placed.Add(new PlacedControl(control, bounds, null, GetImage(picture)));
                    }
                    else if (control is XRShape)
                    {
                        placed.Add(new PlacedControl(control, bounds, null, null));
                    }
                }
                top += band.HeightF;
            }

            float width = Math.Max(LetterWidth, report.Margins.Left + report.Margins.Right);
            return new ReportLayout(width, Math.Max(LetterHeight, top), placed);
        }

        /// <summary>
        /// Whether <paramref name="control"/> shows: its own Visible, changed by each of its formatting rules in
        /// their order whose condition holds and whose Formatting.Visible isn't Default.
        /// </summary>
        internal static bool IsVisible(XtraReport report, XRControl control)
        {
            bool visible = control.Visible;
            foreach (FormattingRule rule in control.FormattingRules)
            {
                if (rule == null || rule.Formatting.Visible == DefaultBoolean.Default || !ConditionHolds(report, rule.Condition))
                {
                    continue;
                }
                visible = rule.Formatting.Visible == DefaultBoolean.True;
            }
            return visible;
        }

        /// <summary>
        /// Whether <paramref name="condition"/> holds: "[Parameters.X]" when X's value is the bool true,
        /// "![Parameters.X]" when it is not; any other condition doesn't hold.
        /// </summary>
        internal static bool ConditionHolds(XtraReport report, string condition)
        {
            Match match = ParameterCondition.Match(condition ?? string.Empty);
            if (!match.Success)
            {
                return false;
            }
            Parameter parameter = report.Parameters[match.Groups[2].Value];
            bool isTrue = parameter != null && parameter.Value is bool value && value;
            return match.Groups[1].Value == "!" ? !isTrue : isTrue;
        }

        /// <summary>
        /// The text a label shows: the value of the parameter its "Text" is bound to (formatted with the binding's
        /// format string, if any), else, with no such binding or a null value, its own Text.
        /// </summary>
        internal static string GetText(XRLabel label)
        {
            XRBinding binding = FindBinding(label, "Text");
            object value = binding?.Parameter?.Value;
            if (value == null)
            {
                return label.Text ?? string.Empty;
            }
            if (!string.IsNullOrEmpty(binding.FormatString))
            {
                return string.Format(CultureInfo.CurrentCulture, binding.FormatString, value);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }

        /// <summary>
        /// The image a picture shows: the image of the parameter its "Image" is bound to, else, with no such
        /// binding or no image in it, its own Image (which may be null).
        /// </summary>
        internal static Image GetImage(XRPictureBox picture)
        {
            XRBinding binding = FindBinding(picture, "Image");
            return binding?.Parameter?.Value as Image ?? picture.Image;
        }

        private static XRBinding FindBinding(XRControl control, string propertyName)
        {
            foreach (XRBinding binding in control.DataBindings)
            {
                if (binding != null && string.Equals(binding.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase))
                {
                    return binding;
                }
            }
            return null;
        }
    }
}
