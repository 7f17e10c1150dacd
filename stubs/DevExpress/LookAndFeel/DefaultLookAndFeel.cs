// Stand-in for DevExpress LookAndFeel (DefaultLookAndFeel): keeps the skin name, which has no effect.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }
}
