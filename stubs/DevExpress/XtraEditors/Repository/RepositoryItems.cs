// Stand-in for DevExpress XtraEditors repository items: editor settings that editors, bars and grid columns refer to.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of one editor; an editor that owns them follows their changes.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        private bool readOnly;

        /// <summary>Raised when a setting that the owning editor shows changes.</summary>
        internal event EventHandler Changed;

        public string Name { get; set; }

        /// <summary>Ignored: editors keep their own height.</summary>
        public bool AutoHeight { get; set; } = true;

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                OnChanged();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        /// <summary>Accepted and ignored: the stand-in's editors take any text.</summary>
        public MaskProperties Mask { get; } = new MaskProperties();

        /// <summary>Kept only: the stand-in's editors show values in their own format.</summary>
        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle = TextEditStyles.Standard;

        /// <summary>Ignored: each stand-in editor has its own plain button (drop-down arrow, spin buttons, ...).</summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                OnChanged();
            }
        }
    }

    /// <summary>The items a combo box offers.</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += (sender, e) => OnChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    /// <summary>A date editor: a date picker wherever it is shown.</summary>
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        /// <summary>Ignored: the picker's own calendar.</summary>
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    /// <summary>A number editor; MinValue = MaxValue = 0 means no limits. IsFloatValue allows fractions.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue;
        private decimal maxValue;
        private decimal increment = 1m;
        private bool isFloatValue = true;

        public decimal MinValue
        {
            get { return minValue; }
            set
            {
                minValue = value;
                OnChanged();
            }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
                OnChanged();
            }
        }

        public decimal Increment
        {
            get { return increment; }
            set
            {
                increment = value;
                OnChanged();
            }
        }

        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set
            {
                isFloatValue = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>A look-up: the objects of DataSource shown by DisplayMember, the value taken by ValueMember.</summary>
    public class RepositoryItemSearchLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember;
        private string valueMember;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value;
                OnChanged();
            }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set
            {
                valueMember = value;
                OnChanged();
            }
        }

        /// <summary>Kept: the popup shows the DisplayMember's column.</summary>
        public XtraGrid.Views.Grid.GridView PopupView { get; set; }
    }
}
