// Stand-in for DevExpress XtraEditors (DateEdit, MemoEdit): a date picker and a many-line text box.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A date picker; EditValue and DateTime are its date (null or a date before the picker's first sets today).</summary>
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
            set { Value = value < MinDate ? DateTime.Today : value > MaxDate ? MaxDate : value; }
        }

        public object EditValue
        {
            get { return Value; }
            set { DateTime = value == null || value == DBNull.Value ? DateTime.Today : Convert.ToDateTime(value); }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }
}
