// Stand-in for DevExpress XtraEditors (ColorEdit): a button showing the colour, which opens a colour dialog.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : Button
    {
        private Color color = Color.Empty;

        public ColorEdit()
        {
            FlatStyle = FlatStyle.Flat;
            TextAlign = ContentAlignment.MiddleLeft;
            ShowColor();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemColorEdit Properties { get; } = new RepositoryItemColorEdit();

        /// <summary>Ignored: the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }

        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value)
                {
                    return;
                }
                color = value;
                ShowColor();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The Color; setting takes a Color, an ARGB int or an HTML/colour name (null: no colour).</summary>
        public object EditValue
        {
            get { return color; }
            set
            {
                if (value is Color given)
                {
                    Color = given;
                }
                else if (value == null || value == DBNull.Value || (value is string empty && empty.Length == 0))
                {
                    Color = Color.Empty;
                }
                else if (value is string text)
                {
                    Color = ColorTranslator.FromHtml(text);
                }
                else
                {
                    Color = Color.FromArgb(Convert.ToInt32(value));
                }
            }
        }

        /// <summary>
        /// A click opens the standard Windows colour dialog in this stub, unlike DevExpress, whose
        /// ColorEdit drops down its own palette of custom, web and system colours.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.ReadOnly)
            {
                return;
            }
            using (ColorDialog dialog = new ColorDialog { Color = color, FullOpen = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Color = dialog.Color;
                }
            }
        }

        private void ShowColor()
        {
            if (color.IsEmpty)
            {
                BackColor = SystemColors.Window;
                ForeColor = SystemColors.WindowText;
                Text = string.Empty;
                return;
            }
            BackColor = Color.FromArgb(255, color);
            ForeColor = color.GetBrightness() < 0.5f ? Color.White : Color.Black;
            Text = color.IsNamedColor ? color.Name : ColorTranslator.ToHtml(color);
        }
    }
}
