// Stand-in for DevExpress XtraEditors.Popup (PopupSearchLookUpEditForm): a search window listing the owner's objects.
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>
    /// A find box, a Find button and the list of the owner's objects whose text contains the find text (any case).
    /// Typing calls FindClick(text, false), the button FindClick(text, true); Enter or a double click picks the object.
    /// </summary>
    public class PopupSearchLookUpEditForm : Form
    {
        private readonly TextBox findBox;
        private readonly ListBox list;

        public PopupSearchLookUpEditForm(SearchLookUpEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            Text = "Szukaj";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            KeyPreview = true;
            Size = new System.Drawing.Size(Math.Max(300, ownerEdit.Width), 300);

            findBox = new TextBox { Dock = DockStyle.Fill };
            Button findButton = new Button { Text = "Znajdź", Dock = DockStyle.Right, Width = 80 };
            Panel top = new Panel { Dock = DockStyle.Top, Height = Math.Max(findBox.PreferredHeight, findButton.Height) + 4, Padding = new Padding(2) };
            top.Controls.Add(findBox);
            top.Controls.Add(findButton);
            // The list shows each object as a single line of the owner's item text, and searching
            // matches only that text; in DevExpress the search look-up popup shows the objects in
            // a grid view with columns.
            list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            Controls.Add(list);
            Controls.Add(top);

            findBox.TextChanged += (sender, e) => FindClick(findBox.Text, false);
            findButton.Click += (sender, e) => FindClick(findBox.Text, true);
            list.DoubleClick += (sender, e) => Pick();
            ActiveControl = findBox;
            ShowFound(string.Empty);
        }

        public SearchLookUpEdit OwnerEdit { get; }

        /// <summary>Shows the owner's objects whose text contains text; an empty text shows them all.</summary>
        protected virtual void FindClick(string text, bool isButtonClick)
        {
            ShowFound(text);
        }

        private void ShowFound(string text)
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (object item in OwnerEdit.AllItems().Where(i => OwnerEdit.GetItemText(i).IndexOf(text ?? string.Empty, StringComparison.CurrentCultureIgnoreCase) >= 0))
            {
                list.Items.Add(new Found(item, OwnerEdit.GetItemText(item)));
            }
            list.EndUpdate();
            if (list.Items.Count > 0)
            {
                list.SelectedIndex = 0;
            }
        }

        private void Pick()
        {
            if (list.SelectedItem is Found found)
            {
                OwnerEdit.SelectedItem = found.Item;
                DialogResult = DialogResult.OK;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Pick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && findBox.Focused && list.Items.Count > 0)
            {
                e.Handled = true;
                int next = list.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                list.SelectedIndex = Math.Max(0, Math.Min(list.Items.Count - 1, next));
            }
        }

        /// <summary>One object of the list with its text.</summary>
        private sealed class Found
        {
            public Found(object item, string text)
            {
                Item = item;
                Text = text;
            }

            public object Item { get; }

            public string Text { get; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
