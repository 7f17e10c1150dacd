// Stand-in for DevExpress XtraReports (bands, XRLabel, preview): a report holds bands of labels; the preview shows
// their texts in a window, Print and ExportToPdf write the same texts to a file.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public string Text { get; set; }
    }

    public class XRLabel : XRControl
    {
    }

    public class Band : Component
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class ReportHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public partial class XtraReport
    {
        public List<Band> Bands { get; } = new List<Band>();

        public string DisplayName { get; set; }

        public object Tag { get; set; }

        public bool Landscape { get; set; }

        /// <summary>The texts of the bands' controls, band after band.</summary>
        public IEnumerable<string> Teksty => Bands.SelectMany(b => b.Controls).Select(c => c.Text);

        /// <summary>Shows the report's texts in a window of its own (PrintPreview).</summary>
        public Form ShowPreview()
        {
            Form okno = Podglad();
            okno.Show();
            return okno;
        }

        public void ShowPreviewDialog()
        {
            using (Form okno = Podglad())
            {
                okno.ShowDialog();
            }
        }

        private Form Podglad()
        {
            var okno = new Form { Name = "PrintPreview", Text = DisplayName, Width = 700, Height = 500 };
            okno.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, Text = string.Join("\r\n", Teksty) });
            return okno;
        }

        public void ExportToPdf(string path)
        {
            File.WriteAllLines(path, Teksty);
        }

        /// <summary>Writes the texts to a file named after the report in the temporary folder.</summary>
        public void Print()
        {
            ExportToPdf(Path.Combine(Path.GetTempPath(), (DisplayName ?? GetType().Name).Replace('/', '_') + ".txt"));
        }
    }
}
