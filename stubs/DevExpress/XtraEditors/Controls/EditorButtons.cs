// Stand-in for DevExpress XtraEditors.Controls (EditorButton, ComboBoxItemCollection): editor buttons and combo items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ellipsis,
        Combo,
        Delete,
        OK,
        Plus,
        Minus,
        Clear,
        Search,
        DropDown
    }

    /// <summary>How the text box of a button editor takes input: Standard lets the user type, the others only pick.</summary>
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    /// <summary>A button of an editor; the stand-in's editors keep the settings and draw their own plain buttons.</summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    /// <summary>The objects a combo box offers (shown by ToString), in order; raises Changed on every change.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        public void AddRange(object[] items)
        {
            foreach (object item in items)
            {
                Items.Add(item);
            }
            OnChanged();
        }

        /// <summary>Adds the objects of a collection (e.g. an XPCollection).</summary>
        public void AddRange(System.Collections.ICollection items)
        {
            AddRange(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>(items)));
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
