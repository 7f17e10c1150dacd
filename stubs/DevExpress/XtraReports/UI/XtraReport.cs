// Stand-in for DevExpress XtraReports (XtraReport, ReportPrintTool): a report is its bands' controls, previewed as their texts.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>The preview is a window listing the texts of the bands' controls, band by band, in order (Escape closes it).</summary>
    public class XtraReport : Component
    {
        public List<Band> Bands { get; } = new List<Band>();

        public string DisplayName { get; set; }

        public bool Landscape { get; set; }

        internal string Texts()
        {
            return string.Join("\r\n", Bands.SelectMany(b => b.Controls).Select(c => c.Text));
        }

        public void ShowPreviewDialog()
        {
            using (Form preview = Preview())
            {
                preview.ShowDialog();
            }
        }

        public void ShowPreview()
        {
            Preview().Show();
        }

        private Form Preview()
        {
            Form preview = new Form { Text = "Podgląd wydruku - " + DisplayName, Size = Landscape ? new Size(900, 600) : new Size(600, 800), KeyPreview = true };
            preview.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                {
                    preview.Close();
                }
            };
            TextBox texts = new TextBox
            {
                Name = "Tresc",
                Dock = DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                Font = new Font(FontFamily.GenericMonospace, 9f),
                Text = Texts()
            };
            preview.Controls.Add(texts);
            preview.Shown += (sender, e) => texts.Select(0, 0);
            return preview;
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }
    }
}
