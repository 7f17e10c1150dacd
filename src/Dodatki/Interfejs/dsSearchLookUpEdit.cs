using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// SearchLookUpEdit, którego okno wyszukiwania (dsPopupSearchLookUpEditForm) szuka od trzech znaków
    /// </summary>
    public class dsSearchLookUpEdit : SearchLookUpEdit
    {
        protected override PopupSearchLookUpEditForm CreatePopupForm()
        {
            return new dsPopupSearchLookUpEditForm(this);
        }
    }
}
