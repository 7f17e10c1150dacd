// Stand-in for DevExpress XtraEditors (DateEdit): a date picker whose EditValue is its date (null leaves today; a date
// outside the picker's range shows as its nearest end).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            ValueChanged += (sender, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        /// <summary>Ignored: the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        public object EditValue
        {
            get { return Value; }
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    return;
                }
                DateTime date = Convert.ToDateTime(value);
                Value = date < MinDate ? MinDate : date > MaxDate ? MaxDate : date;
            }
        }
    }
}
