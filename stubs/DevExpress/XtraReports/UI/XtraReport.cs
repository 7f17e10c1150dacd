// Stand-in for DevExpress XtraReports (XtraReport, ReportPrintTool): a report is the bands that its designer code
// builds; the preview is a window that shows their texts in order, Print (and ExportToPdf) write the same texts to
// a file (Print: in the folder "Wydruki" beside the program).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Band
    {
        public XtraReport()
        {
            Bands = new BandCollection(this);
            Parameters = new List<Parameter>();
        }

        public override BandKind BandKind { get { return BandKind.Detail; } }
        public BandCollection Bands { get; private set; }
        public List<Parameter> Parameters { get; private set; }
        public string DisplayName { get; set; }

        /// <summary>Wiersze danych: pasmo szczegółów drukuje się raz dla każdego z nich.</summary>
        public object DataSource { get; set; }
        public object Tag { get; set; }

        /// <summary>Szerszy podgląd dla wydruku poziomego.</summary>
        public bool Landscape { get; set; }

        internal override IEnumerable<XRControl> Dzieci()
        {
            return Bands;
        }

        /// <summary>Pasma w kolejności wydruku (według rodzaju, pasma jednego rodzaju w kolejności dodania).</summary>
        internal override void Wypisz(List<string> wiersze)
        {
            foreach (Band b in Bands.OrderBy(b => b.BandKind == BandKind.SubBand ? BandKind.Detail : b.BandKind))
            {
                if (b.BandKind != BandKind.Detail || !(DataSource is System.Collections.IEnumerable wiersz))
                {
                    b.Wypisz(wiersze);
                    continue;
                }
                foreach (object dane in wiersz)
                {
                    foreach (XRControl c in b.AllControls<XRControl>()) c.Powiaz(dane);
                    b.Wypisz(wiersze);
                }
            }
        }

        /// <summary>Tekst wydruku: kolejne wiersze pasm i kontrolek.</summary>
        public string TekstWydruku()
        {
            List<string> wiersze = new List<string>();
            foreach (Parameter p in Parameters) wiersze.Add((p.Description ?? p.Name) + ": " + p.Value);
            Wypisz(wiersze);
            return string.Join(Environment.NewLine, wiersze);
        }

        public void CreateDocument() { }

        public void ShowPreview()
        {
            Podglad().Show();
        }

        public DialogResult ShowPreviewDialog()
        {
            using (Form okno = Podglad()) return okno.ShowDialog();
        }

        /// <summary>Zapisuje tekst wydruku do pliku w folderze Wydruki obok programu i zwraca jego ścieżkę.</summary>
        public string Print()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wydruki");
            Directory.CreateDirectory(folder);
            string plik = Path.Combine(folder, (Name ?? GetType().Name) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
            ExportToPdf(plik);
            return plik;
        }

        public void ExportToPdf(string plik)
        {
            File.WriteAllText(plik, TekstWydruku());
        }

        private Form Podglad()
        {
            Form okno = new Form { Name = "PrintPreview", Text = DisplayName ?? "Podgląd wydruku", Size = Landscape ? new Size(1000, 650) : new Size(800, 700), StartPosition = FormStartPosition.CenterScreen };
            okno.Controls.Add(new TextBox
            {
                Name = "Tekst", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = TekstWydruku()
            });
            Button zamknij = new Button { Name = "Zamknij", Text = "Zamknij", Dock = DockStyle.Bottom };
            zamknij.Click += (s, e) => okno.Close();
            okno.Controls.Add(zamknij);
            okno.CancelButton = zamknij;
            return okno;
        }
    }

    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }

        public void ShowPreview()
        {
            Report.ShowPreview();
        }

        public DialogResult ShowPreviewDialog()
        {
            return Report.ShowPreviewDialog();
        }
    }
}
