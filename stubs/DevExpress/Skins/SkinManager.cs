// Stand-in for DevExpress Skins (SkinManager): the stand-in has no skins.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}
