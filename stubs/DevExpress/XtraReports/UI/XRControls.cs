// Stand-in for the XtraReports controls (XRControl, XRLabel, XRTable, XRSubreport, ...): a tree of texts that a
// report's designer code builds; the report's preview and print write these texts out in the order of the tree.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        /// <summary>Wpisuje do powiązanych właściwości (Text) wartości pól wiersza danych.</summary>
        internal void Powiaz(object wiersz)
        {
            // Only bindings of Text take effect in this stub; in XtraReports bindings of other
            // properties are applied too.
            foreach (XRBinding b in DataBindings.Where(b => b.PropertyName == "Text"))
                Text = string.Format(b.FormatString ?? "{0}", wiersz.GetType().GetProperty(b.DataMember)?.GetValue(wiersz));
        }

        /// <summary>Wszystkie kontrolki w głąb drzewa (także w podpasmach i raportach zagnieżdżonych).</summary>
        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            foreach (XRControl c in Dzieci())
            {
                if (c is T t) yield return t;
                foreach (T d in c.AllControls<T>()) yield return d;
            }
        }

        internal virtual IEnumerable<XRControl> Dzieci()
        {
            return Controls;
        }

        /// <summary>Wiersze tekstu, które kontrolka wnosi do wydruku.</summary>
        internal virtual void Wypisz(List<string> wiersze)
        {
            if (!string.IsNullOrEmpty(Text)) wiersze.Add(Text);
            foreach (XRControl c in Controls) c.Wypisz(wiersze);
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl wlasciciel;

        public XRControlCollection(XRControl wlasciciel)
        {
            this.wlasciciel = wlasciciel;
        }

        public void AddRange(IEnumerable<XRControl> kontrolki)
        {
            foreach (XRControl k in kontrolki) Add(k);
        }

        protected override void InsertItem(int index, XRControl item)
        {
            if (item.Parent != null && item.Parent != wlasciciel) item.Parent.Controls.Remove(item);
            item.Parent = wlasciciel;
            base.InsertItem(Count < index ? Count : index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }
    }

    /// <summary>Powiązanie właściwości kontrolki z polem wiersza źródła danych raportu.</summary>
    public class XRBinding
    {
        /// <summary>
        /// dataSource is dropped in this stub, while the XtraReports XRBinding keeps it as its
        /// DataSource.
        /// </summary>
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember)
        {
            Add(new XRBinding(propertyName, dataSource, dataMember, null));
        }

        public void Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
        }
    }

    public class XRLabel : XRControl { }
    public class XRPanel : XRControl { }
    public class XRRichText : XRControl { }
    public class XRPictureBox : XRControl { }
    public class XRLine : XRControl { }
    public class XRCrossBandLine : XRControl { }

    public class XRPageInfo : XRControl
    {
        internal override void Wypisz(List<string> wiersze)
        {
            wiersze.Add((Text ?? "") + "1");
        }
    }

    public class XRTableCell : XRLabel { }

    public class XRTableRow : XRControl
    {
        public XRControlCollection Cells { get { return Controls; } }

        internal override void Wypisz(List<string> wiersze)
        {
            List<string> komorki = new List<string>();
            foreach (XRControl c in Cells)
            {
                List<string> w = new List<string>();
                c.Wypisz(w);
                komorki.Add(string.Join(" ", w));
            }
            if (komorki.Any(k => k.Length > 0)) wiersze.Add("| " + string.Join(" | ", komorki) + " |");
        }
    }

    public class XRTable : XRControl
    {
        public XRControlCollection Rows { get { return Controls; } }

        internal override void Wypisz(List<string> wiersze)
        {
            foreach (XRControl r in Rows) r.Wypisz(wiersze);
        }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override IEnumerable<XRControl> Dzieci()
        {
            return ReportSource == null ? Controls : Controls.Concat(new XRControl[] { ReportSource });
        }

        internal override void Wypisz(List<string> wiersze)
        {
            if (ReportSource != null) ReportSource.Wypisz(wiersze);
        }
    }
}
