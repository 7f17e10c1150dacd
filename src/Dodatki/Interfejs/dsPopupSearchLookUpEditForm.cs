using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
namespace Allemex.Dodatki.Interfejs
{
    public class dsPopupSearchLookUpEditForm : PopupSearchLookUpEditForm
    {
        public dsPopupSearchLookUpEditForm(SearchLookUpEdit ownerEdit) : base(ownerEdit) { }

        protected override void FindClick(string text, bool isButtonClick)
        {
            // Searches of fewer than three characters are ignored, both while typing and when the
            // button is clicked.
            if (text.Length < 3) return;
            base.FindClick(text,isButtonClick);
        }
    }

}
