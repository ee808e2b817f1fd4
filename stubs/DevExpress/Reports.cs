// Stand-in for DevExpress.XtraReports.UI (DevExpress's report engine): the report, its bands and controls as the
// Report designer code builds them, shown by a preview window (ReportPreview.cs) and written as a one-page PDF
// (ReportPdf.cs), both from the page worked out in ReportLayout.cs.
using System.Collections.Generic;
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
    public class XtraReport : Component, ISupportInitialize
    {
        public List<Band> Bands { get; } = new List<Band>();

        public ParameterCollection Parameters { get; } = new ParameterCollection();

        public List<FormattingRule> FormattingRuleSheet { get; } = new List<FormattingRule>();

        public DXMargins Margins { get; set; } = new DXMargins(100f, 100f, 100f, 100f);

        public string Version { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void ShowPreviewDialog()
        {
            using (ReportPreviewForm form = new ReportPreviewForm(this))
            {
                form.ShowDialog();
            }
        }

        public void ExportToPdf(string path, PdfExportOptions options)
        {
            File.WriteAllBytes(path, ReportPdf.Write(new ReportLayout(this)));
        }
    }

    /// <summary>Binds a label's text or a picture's image to a report parameter.</summary>
    public class XRBinding
    {
        public XRBinding(Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter;
        }

        internal Parameter Parameter { get; }
    }

    public class Formatting
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>Sets Formatting.Visible on its controls while its Condition, "[Parameters.X]" or "![Parameters.X]", holds.</summary>
    public class FormattingRule
    {
        public string Condition { get; set; }

        public Formatting Formatting { get; } = new Formatting();

        public string Name { get; set; }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseTextAlignment { get; set; }
    }

    /// <summary>A control placed at LocationFloat with SizeF, in 1/100 inch from its band's top left corner.</summary>
    public abstract class XRControl
    {
        public string Name { get; set; }

        public PointFloat LocationFloat { get; set; }

        public SizeF SizeF { get; set; }

        public bool Visible { get; set; } = true;

        public string Text { get; set; } = string.Empty;

        public DXFont Font { get; set; } = new DXFont("Arial", 9.75f, DXFontStyle.Regular, DXGraphicsUnit.Point, null);

        public Color ForeColor { get; set; } = Color.Black;

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public StylePriority StylePriority { get; } = new StylePriority();

        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();

        public List<FormattingRule> FormattingRules { get; } = new List<FormattingRule>();
    }

    public abstract class Band : XRControl
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();

        public float HeightF { get; set; } = 100f;
    }

    public class DetailBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class XRLabel : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public ImageSizeMode Sizing { get; set; }
    }

    public class XRShape : XRControl
    {
        public float LineWidth { get; set; } = 1f;

        public ShapeBase Shape { get; set; }
    }
}
