/*
 * Dialog that builds one editor per requested property of an xKontrahent at run time. On OK it
 * writes the edited values back through PropertyDescriptors and saves the object. The constructor
 * resolves each property name with TypeDescriptor and records descriptor-to-control pairs in Pola.
 * PrzyciskOK_Click walks those pairs, converts and sets each value, then calls Save and closes
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Edycja danych kontrahenta: po jednym polu na każdą podaną właściwość (np. kolumny listy kontrahentów).
    /// OK przepisuje pola do xModel i zapisuje go; Anuluj niczego nie zmienia.
    /// </summary>
    public class Kontrahent_Okno : XtraForm
    {
        /// <summary>
        /// Keyed by descriptor, so a property listed twice gets only one editor.
        /// </summary>
        private readonly Dictionary<PropertyDescriptor, Control> Pola = new Dictionary<PropertyDescriptor, Control>();
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public xKontrahent xModel { get; private set; }

        /// <param name="model">Edytowany kontrahent</param>
        /// <param name="pola">Pary: nazwa właściwości kontrahenta i podpis pola</param>
        public Kontrahent_Okno(xKontrahent model, IEnumerable<KeyValuePair<String, String>> pola)
        {
            xModel = model;
            Text = "Kontrahent";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 560);

            TableLayoutPanel Tabela = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 2 };
            Tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160));
            Tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            PropertyDescriptorCollection Wlasciwosci = TypeDescriptor.GetProperties(model);
            foreach (KeyValuePair<String, String> pole in pola)
            {
                PropertyDescriptor Wlasciwosc = Wlasciwosci[pole.Key];
                // Unknown names and read-only properties get no row and are never written back.
                if (Wlasciwosc == null || Wlasciwosc.IsReadOnly || Pola.ContainsKey(Wlasciwosc))
                    continue;
                Control Edytor;
                // A bool gets a check box; any other type is edited as its string form, with null
                // shown as empty text.
                if (Wlasciwosc.PropertyType == typeof(bool))
                    Edytor = new CheckBox { Checked = (bool)Wlasciwosc.GetValue(model) };
                else
                    Edytor = new TextBox { Text = Convert.ToString(Wlasciwosc.GetValue(model)), Dock = DockStyle.Fill };
                Edytor.Name = pole.Key;
                // The label and editor fill the two table columns, so each property takes one row.
                Tabela.Controls.Add(new Label { Text = pole.Value, AutoSize = true, Anchor = AnchorStyles.Left });
                Tabela.Controls.Add(Edytor);
                Pola.Add(Wlasciwosc, Edytor);
            }

            PrzyciskOK = new SimpleButton { Text = "OK", Dock = DockStyle.Right };
            // Only Anuluj carries a DialogResult; OK closes by setting it in the click handler
            // after saving.
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            PrzyciskOK.Click += PrzyciskOK_Click;
            Panel Przyciski = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            Przyciski.Controls.Add(PrzyciskOK);
            Przyciski.Controls.Add(PrzyciskAnuluj);
            Controls.Add(Tabela);
            // Added last, so it docks to the bottom first and the Fill table takes the remaining
            // space. Inside the panel, Anuluj docks rightmost and OK sits to its left.
            Controls.Add(Przyciski);
            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
        }

        /// <summary>
        /// Przepisuje pola do kontrahenta (tekst, którego nie da się zamienić na typ pola, zostawia wartość bez zmian) i zapisuje go
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<PropertyDescriptor, Control> pole in Pola)
            {
                // A value that fails to convert or set is skipped and keeps its old value, while
                // the other fields are still written and the object is still saved.
                try
                {
                    // Strings are assigned as typed, even when empty. For other types, blank text
                    // becomes null, and otherwise the text is parsed by the property's
                    // TypeConverter, e.g. "12" for an int.
                    if (pole.Value is CheckBox Wybor)
                        pole.Key.SetValue(xModel, Wybor.Checked);
                    else if (pole.Key.PropertyType == typeof(string))
                        pole.Key.SetValue(xModel, pole.Value.Text);
                    else
                        pole.Key.SetValue(xModel, pole.Value.Text.Trim().Length == 0 ? null : pole.Key.Converter.ConvertFromString(pole.Value.Text));
                }
                catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is NotSupportedException || ex.InnerException is FormatException)
                {
                }
            }
            xModel.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
