// Stand-in for DevExpress XPO (XPBindingSource): a BindingSource over one persistent object or a collection; the
// controls bound to it read a property again when the object says it changed.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Xpo
{
    public class XPBindingSource : BindingSource
    {
        private INotifyPropertyChanged shown;

        public XPBindingSource(IContainer container)
            : base(container)
        {
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (shown != null)
            {
                shown.PropertyChanged -= ObjectChanged;
            }
            shown = DataSource as INotifyPropertyChanged;
            if (shown != null)
            {
                shown.PropertyChanged += ObjectChanged;
            }
        }

        private void ObjectChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (Binding binding in CurrencyManager.Bindings)
            {
                if (binding.BindingMemberInfo.BindingField == e.PropertyName || e.PropertyName == null)
                {
                    binding.ReadValue();
                }
            }
        }
    }
}
