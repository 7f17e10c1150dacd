// Stand-in for DevExpress XtraEditors (TextEdit): a one-line text box whose EditValue is its text.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        private bool readOnlyShown;

        public TextEdit()
        {
            Properties.Changed += (sender, e) =>
            {
                if (Properties.ReadOnly != readOnlyShown)
                {
                    readOnlyShown = Properties.ReadOnly;
                    ReadOnly = readOnlyShown;
                }
            };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        /// <summary>Ignored: the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }

        /// <summary>Reading gives the text; setting shows Convert.ToString of the value ("" for null).</summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
