/*
 * Builds the main window and runs its load handler directly, without showing the window, then
 * reads its private fields by reflection. With no licence key present it checks the report tree's
 * top-level nodes and their order, and that the demo flag and demo message are set.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraTreeList;
using Xunit;
using ZakladPrzetwarzania;

namespace ZakladPrzetwarzania.Tests
{
    public class OknoGlowneTests
    {
        /// <summary>
        /// Reads a private instance field by name; an unknown name makes GetField return null and
        /// the read throw.
        /// </summary>
        private static Object Pole(Object obiekt, String nazwa)
        {
            return obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obiekt);
        }

        [Fact]
        public void Start_BezKluczaBudujeDrzewoRaportowIPokazujeWersjeDemonstracyjna()
        {
            using (OknoGlowne okno = new OknoGlowne())
            {
                typeof(OknoGlowne).GetMethod("OknoGlowne_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new Object[] { okno, EventArgs.Empty });

                TreeList drzewo = (TreeList)Pole(okno, "Raporty_Drzewo");
                Assert.Equal(new[] { "Aktualizowanie bazy danych", "RSO", "Akcyza paliwa płynne", "Protokoły przyjęcia sprzętu", "Księga rejestracji" },
                    drzewo.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(w => (String)w.GetValue(0)));
                Assert.True((Boolean)Pole(okno, "demo"));
                Assert.Contains("wersji demonstracyjnej", (String)Pole(okno, "Wiadomosci"));
            }
        }
    }
}
