// Stand-in for the XtraReports bands (Band, SubBand, DetailBand, DetailReportBand, ...): containers of controls,
// written out in their order, each followed by its sub-bands.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public enum BandKind { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin, SubBand }

    public abstract class Band : XRControl
    {
        public Band()
        {
            SubBands = new SubBandCollection(this);
        }

        public abstract BandKind BandKind { get; }
        public SubBandCollection SubBands { get; private set; }

        internal override IEnumerable<XRControl> Dzieci()
        {
            return Controls.Concat(SubBands);
        }

        internal override void Wypisz(List<string> wiersze)
        {
            foreach (XRControl c in Controls) c.Wypisz(wiersze);
            foreach (SubBand s in SubBands) s.Wypisz(wiersze);
        }
    }

    public class SubBandCollection : Collection<SubBand>
    {
        private readonly Band wlasciciel;

        public SubBandCollection(Band wlasciciel)
        {
            this.wlasciciel = wlasciciel;
        }

        public void AddRange(IEnumerable<SubBand> pasma)
        {
            foreach (SubBand p in pasma) Add(p);
        }

        protected override void InsertItem(int index, SubBand item)
        {
            item.Parent = wlasciciel;
            base.InsertItem(index, item);
        }
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XRControl wlasciciel;

        public BandCollection(XRControl wlasciciel)
        {
            this.wlasciciel = wlasciciel;
        }

        /// <summary>Pasmo o danym numerze (stoi tu, żeby Bands[0] nie brało 0 za rodzaj pasma).</summary>
        public new Band this[int indeks] { get { return base[indeks]; } set { base[indeks] = value; } }

        /// <summary>Pierwsze pasmo danego rodzaju albo null.</summary>
        public Band this[BandKind rodzaj] { get { return this.FirstOrDefault(b => b.BandKind == rodzaj); } }

        public void AddRange(IEnumerable<Band> pasma)
        {
            foreach (Band p in pasma) Add(p);
        }

        protected override void InsertItem(int index, Band item)
        {
            item.Parent = wlasciciel;
            base.InsertItem(index, item);
        }
    }

    public class SubBand : Band { public override BandKind BandKind { get { return BandKind.SubBand; } } }
    public class TopMarginBand : Band { public override BandKind BandKind { get { return BandKind.TopMargin; } } }
    public class BottomMarginBand : Band { public override BandKind BandKind { get { return BandKind.BottomMargin; } } }
    public class ReportHeaderBand : Band { public override BandKind BandKind { get { return BandKind.ReportHeader; } } }
    public class PageHeaderBand : Band { public override BandKind BandKind { get { return BandKind.PageHeader; } } }
    public class ReportFooterBand : Band { public override BandKind BandKind { get { return BandKind.ReportFooter; } } }
    public class PageFooterBand : Band { public override BandKind BandKind { get { return BandKind.PageFooter; } } }
    public class GroupHeaderBand : Band { public override BandKind BandKind { get { return BandKind.GroupHeader; } } }
    public class GroupFooterBand : Band { public override BandKind BandKind { get { return BandKind.GroupFooter; } } }
    public class DetailBand : Band { public override BandKind BandKind { get { return BandKind.Detail; } } }

    /// <summary>Sekcja raportu z własnymi pasmami (Bands), wypisywana w miejscu, w którym stoi.</summary>
    public class DetailReportBand : Band
    {
        public DetailReportBand()
        {
            Bands = new BandCollection(this);
        }

        public override BandKind BandKind { get { return BandKind.DetailReport; } }
        public BandCollection Bands { get; private set; }

        internal override IEnumerable<XRControl> Dzieci()
        {
            return base.Dzieci().Concat(Bands);
        }

        internal override void Wypisz(List<string> wiersze)
        {
            // Bands are written once each, in collection order; DevExpress lays bands out by their
            // kind, whatever order they were added in, and repeats page bands on every page and
            // the detail for every data row.
            foreach (Band b in Bands) b.Wypisz(wiersze);
        }
    }
}
