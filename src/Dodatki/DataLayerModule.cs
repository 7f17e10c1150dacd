using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Sesje baz danych programu
    /// </summary>
    public static class DataLayerModule
    {
        /// <summary>
        /// Sesja bazy danych programu, używana przez obiekty tworzone bez podania sesji
        /// </summary>
        public static Session Demo;
    }
}
