// Stand-in for DevExpress XtraEditors.DXErrorProvider (DXErrorProvider, ErrorType): the standard error provider.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>The kind of an error mark; the stand-in shows every kind with the standard error icon.</summary>
    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical
    }

    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container) : base(container)
        {
        }

        /// <summary>Marks control with the text; ErrorType.None (or an empty text) clears the mark.</summary>
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            SetError(control, errorType == ErrorType.None ? string.Empty : errorText ?? string.Empty);
        }
    }
}
