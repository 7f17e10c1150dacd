// Stand-in for DevExpress XtraEditors (SpinEdit): a NumericUpDown whose EditValue is its decimal value.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A number box limited by Properties.MinValue/MaxValue (both 0: no limits). Without IsFloatValue the value is
    /// rounded to a whole number; with it at least two decimals are shown, more when the value has them.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        private const int MostDecimals = 10;
        private bool readOnlyShown;

        public SpinEdit()
        {
            Properties.Changed += (sender, e) => ShowProperties();
            ShowProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        /// <summary>Ignored: the stand-in has no shared styles.</summary>
        public object StyleController { get; set; }

        public object EditValue
        {
            get
            {
                ValidateEditText();
                return Value;
            }
            set { Value = Fit(value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value)); }
        }

        /// <summary>The text shown in the box.</summary>
        public string EditText => Text;

        private decimal Fit(decimal number)
        {
            if (!Properties.IsFloatValue)
            {
                number = Math.Round(number);
            }
            else
            {
                int scale = (decimal.GetBits(number)[3] >> 16) & 0xFF;
                DecimalPlaces = Math.Min(MostDecimals, Math.Max(DecimalPlaces, scale));
            }
            return Math.Max(Minimum, Math.Min(Maximum, number));
        }

        private void ShowProperties()
        {
            bool limited = Properties.MinValue != 0m || Properties.MaxValue != 0m;
            Minimum = limited ? Properties.MinValue : decimal.MinValue;
            Maximum = limited ? Math.Max(Properties.MinValue, Properties.MaxValue) : decimal.MaxValue;
            Increment = Properties.Increment;
            DecimalPlaces = Properties.IsFloatValue ? Math.Max(2, DecimalPlaces) : 0;
            if (Properties.ReadOnly != readOnlyShown)
            {
                readOnlyShown = Properties.ReadOnly;
                ReadOnly = readOnlyShown;
            }
            Value = Fit(Value);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            // The text first, so that EditValue read in a handler does not take the old text back
            UpdateEditText();
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
