// Stand-in for DevExpress.XtraReports.UI (DevExpress's report engine), written for CynoTra Viewer: the report,
// its bands and controls as the Report designer code builds them, a preview window and a one-page PDF export.
// The laying out is in ReportLayout.cs, the preview in ReportPreview.cs and the PDF in ReportPdf.cs.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report: bands of controls, parameters and formatting rules, shown by <see cref="ShowPreviewDialog"/> and
    /// written by <see cref="ExportToPdf"/>.
    /// </summary>
    public class XtraReport : Component, ISupportInitialize
    {
        /// <summary>Creates an empty report.</summary>
        public XtraReport()
        {
            Bands = new BandCollection(this);
        }

        /// <summary>The bands: top margin, detail, bottom margin.</summary>
        public BandCollection Bands { get; }

        /// <summary>The parameters; <c>Parameters["name"]</c> gives null for a name the report doesn't hold.</summary>
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        /// <summary>The formatting rules the report keeps.</summary>
        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();

        /// <summary>Page margins, in report units (1/100 inch); the margin bands are this high unless set.</summary>
        public DXMargins Margins { get; set; } = new DXMargins(100f, 100f, 100f, 100f);

        /// <summary>Designer's version of the report.</summary>
        public string Version { get; set; }

        /// <summary>Starts the designer's initialization.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ends the designer's initialization.</summary>
        public void EndInit()
        {
        }

        /// <summary>
        /// Shows the report in a modal <see cref="ReportPreviewForm"/> and returns when it is closed.
        /// </summary>
        public void ShowPreviewDialog()
        {
            using (ReportPreviewForm form = new ReportPreviewForm(this))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the report as a one-page PDF to <paramref name="path"/>; <paramref name="options"/> may be null.
        /// </summary>
        public void ExportToPdf(string path, PdfExportOptions options)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException("A file path is needed.", nameof(path));
            }
            File.WriteAllBytes(path, ReportPdfWriter.Write(ReportLayout.Build(this)));
        }
    }

    /// <summary>
    /// The bands of a report.
    /// </summary>
    public class BandCollection : Collection<Band>
    {
        private readonly XtraReport _report;

        internal BandCollection(XtraReport report)
        {
            _report = report;
        }

        /// <summary>Adds <paramref name="bands"/> in their order.</summary>
        public void AddRange(Band[] bands)
        {
            foreach (Band band in bands)
            {
                Add(band);
            }
        }

        /// <summary>Adds a band and makes it the report's.</summary>
        protected override void InsertItem(int index, Band item)
        {
            base.InsertItem(index, item);
            if (item != null)
            {
                item.Report = _report;
            }
        }
    }

    /// <summary>
    /// The controls of a band.
    /// </summary>
    public class XRControlCollection : Collection<XRControl>
    {
        /// <summary>Adds <paramref name="controls"/> in their order.</summary>
        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl control in controls)
            {
                Add(control);
            }
        }
    }

    /// <summary>
    /// The data bindings of a control.
    /// </summary>
    public class XRBindingCollection : Collection<XRBinding>
    {
        /// <summary>Adds <paramref name="bindings"/> in their order.</summary>
        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding binding in bindings)
            {
                Add(binding);
            }
        }
    }

    /// <summary>
    /// The formatting rules of a control, applied in their order.
    /// </summary>
    public class FormattingRuleCollection : Collection<FormattingRule>
    {
    }

    /// <summary>
    /// The formatting rules a report keeps.
    /// </summary>
    public class FormattingRuleSheet : Collection<FormattingRule>
    {
        /// <summary>Adds <paramref name="rules"/> in their order.</summary>
        public void AddRange(FormattingRule[] rules)
        {
            foreach (FormattingRule rule in rules)
            {
                Add(rule);
            }
        }
    }

    /// <summary>
    /// Binds a property of a control ("Text" of a label, "Image" of a picture) to a report parameter.
    /// </summary>
    public class XRBinding
    {
        /// <summary>Binds <paramref name="propertyName"/> to <paramref name="parameter"/>'s value.</summary>
        public XRBinding(Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter;
            PropertyName = propertyName;
            FormatString = formatString;
        }

        internal Parameter Parameter { get; }

        internal string PropertyName { get; }

        /// <summary>A composite format such as "{0:N2}"; empty for the value as it is.</summary>
        internal string FormatString { get; }
    }

    /// <summary>
    /// What a formatting rule changes in the controls it applies to.
    /// </summary>
    public class Formatting
    {
        /// <summary>The visibility to give, or <see cref="DefaultBoolean.Default"/> to leave it.</summary>
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>
    /// Changes the controls that list it in their FormattingRules while its <see cref="Condition"/> holds. The
    /// stand-in understands "[Parameters.X]" (X's value is the bool true) and "![Parameters.X]" (it is not);
    /// any other condition never holds.
    /// </summary>
    public class FormattingRule
    {
        /// <summary>The condition, such as "[Parameters.p_configurable]".</summary>
        public string Condition { get; set; }

        /// <summary>What the rule changes.</summary>
        public Formatting Formatting { get; } = new Formatting();

        /// <summary>Designer's name of the rule.</summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Which of a control's own style settings win over its style's (designer settings, kept as they are).
    /// </summary>
    public class StylePriority
    {
        /// <summary>Designer setting, kept as is.</summary>
        public bool UseFont { get; set; } = true;

        /// <summary>Designer setting, kept as is.</summary>
        public bool UseForeColor { get; set; } = true;

        /// <summary>Designer setting, kept as is.</summary>
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>
    /// A control of a report band, placed at <see cref="LocationFloat"/> with <see cref="SizeF"/> in report units
    /// (1/100 inch) from the band's top left corner.
    /// </summary>
    public abstract class XRControl
    {
        /// <summary>Designer's name of the control.</summary>
        public string Name { get; set; }

        /// <summary>Top left corner in the band.</summary>
        public PointFloat LocationFloat { get; set; }

        /// <summary>Width and height.</summary>
        public SizeF SizeF { get; set; }

        /// <summary>Whether the control shows, unless one of its <see cref="FormattingRules"/> says otherwise.</summary>
        public bool Visible { get; set; } = true;

        /// <summary>Text of the control; a label shows it unless its text is bound to a parameter.</summary>
        public string Text { get; set; } = string.Empty;

        /// <summary>Font of the text.</summary>
        public DXFont Font { get; set; } = new DXFont("Arial", 9.75f, DXFontStyle.Regular, DXGraphicsUnit.Point, null);

        /// <summary>Colour of the text; empty for black.</summary>
        public Color ForeColor { get; set; } = Color.Empty;

        /// <summary>Space between the box and the text.</summary>
        public PaddingInfo Padding { get; set; }

        /// <summary>Where the text goes in the box.</summary>
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;

        /// <summary>Designer's style priorities.</summary>
        public StylePriority StylePriority { get; } = new StylePriority();

        /// <summary>Bindings of the control's properties to report parameters.</summary>
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        /// <summary>Rules that can change the control's visibility, applied in their order.</summary>
        public FormattingRuleCollection FormattingRules { get; } = new FormattingRuleCollection();
    }

    /// <summary>
    /// A horizontal strip of a report page holding controls; the preview and the PDF show the top margin band,
    /// the detail band and the bottom margin band one under the other.
    /// </summary>
    public abstract class Band : XRControl
    {
        private float? _heightF;

        /// <summary>The controls in the band.</summary>
        public XRControlCollection Controls { get; } = new XRControlCollection();

        /// <summary>Height of the band, in report units.</summary>
        public float HeightF
        {
            get { return _heightF ?? DefaultHeightF; }
            set { _heightF = value; }
        }

        /// <summary>The report the band is in, once added to its Bands.</summary>
        internal XtraReport Report { get; set; }

        /// <summary>Height of the band while <see cref="HeightF"/> isn't set.</summary>
        internal virtual float DefaultHeightF
        {
            get { return 100f; }
        }
    }

    /// <summary>
    /// The band of the report's data, between the margin bands.
    /// </summary>
    public class DetailBand : Band
    {
    }

    /// <summary>
    /// The band in the top page margin; as high as the report's top margin unless its height is set.
    /// </summary>
    public class TopMarginBand : Band
    {
        internal override float DefaultHeightF
        {
            get { return Report != null ? Report.Margins.Top : base.DefaultHeightF; }
        }
    }

    /// <summary>
    /// The band in the bottom page margin; as high as the report's bottom margin unless its height is set.
    /// </summary>
    public class BottomMarginBand : Band
    {
        internal override float DefaultHeightF
        {
            get { return Report != null ? Report.Margins.Bottom : base.DefaultHeightF; }
        }
    }

    /// <summary>
    /// A text label: shows the value of the parameter its "Text" is bound to, else its <see cref="XRControl.Text"/>.
    /// </summary>
    public class XRLabel : XRControl
    {
    }

    /// <summary>
    /// A picture: shows the image of the parameter its "Image" is bound to, else its <see cref="Image"/>, stretched
    /// into its box.
    /// </summary>
    public class XRPictureBox : XRControl
    {
        /// <summary>The image shown unless "Image" is bound to a parameter holding one.</summary>
        public Image Image { get; set; }

        /// <summary>How the image fits the box.</summary>
        public ImageSizeMode Sizing { get; set; } = ImageSizeMode.StretchImage;
    }

    /// <summary>
    /// A shape drawn in its box; the stand-in draws the outline of a <see cref="ShapeRectangle"/>.
    /// </summary>
    public class XRShape : XRControl
    {
        /// <summary>Width of the outline, in report units.</summary>
        public float LineWidth { get; set; } = 1f;

        /// <summary>The shape to draw.</summary>
        public ShapeBase Shape { get; set; } = new ShapeRectangle();
    }
}
