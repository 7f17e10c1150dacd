// Stand-in for DevExpress XtraEditors (CheckEdit): a check box captioned by Properties.Caption.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            AutoSize = true;
            Properties.Changed += (sender, e) =>
            {
                if (Properties.Caption != null)
                {
                    Text = Properties.Caption;
                }
                AutoCheck = !Properties.ReadOnly;
            };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        /// <summary>Ignored: the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }

        /// <summary>Checked as a bool; setting takes a bool or anything Convert.ToBoolean reads (null: unchecked).</summary>
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
