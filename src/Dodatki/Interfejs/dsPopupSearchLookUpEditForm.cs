using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
namespace Allemex.Dodatki.Interfejs
{
    public class dsPopupSearchLookUpEditForm : PopupSearchLookUpEditForm
    {
        public dsPopupSearchLookUpEditForm(SearchLookUpEdit ownerEdit) : base(ownerEdit) { }

        protected override void FindClick(string text, bool isButtonClick)
        {
            // Searches of one or two characters are ignored, both while typing and when the
            // button is clicked; an empty text shows the whole list again.
            if (text.Length > 0 && text.Length < 3) return;
            base.FindClick(text,isButtonClick);
        }
    }

}
