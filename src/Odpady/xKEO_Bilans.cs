/*
 * Persists the stock level of a waste record card for one month in table pozycje_keo_bilans, tied
 * to its card through the xKEO-xKEO_Bilans association. PoprawBilans rebuilds all twelve months of
 * the card's year. It reuses the month rows that already exist and creates the missing ones.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Stan magazynowy karty ewidencji na koniec miesiąca
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("pozycje_keo_bilans")]
    public class xKEO_Bilans : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private xKEO fKEO;
        [Association("xKEO-xKEO_Bilans")]
        public xKEO KEO { get { return fKEO; } set { SetPropertyValue("KEO", ref fKEO, value); } }

        private int fMiesiac;
        public int Miesiac { get { return fMiesiac; } set { SetPropertyValue("Miesiac", ref fMiesiac, value); } }

        private decimal fStan;
        public decimal Stan { get { return fStan; } set { SetPropertyValue("Stan", ref fStan, value); } }

        public xKEO_Bilans() : base() { }

        public xKEO_Bilans(Session session) : base(session) { }

        /// <summary>
        /// Wylicza na nowo stan karty na koniec każdego miesiąca jej roku (xKEO.WyliczStan) i zapisuje go w bilansie
        /// </summary>
        public static void PoprawBilans(int IdKarty, Session Sesja)
        {
            // GetObjectByKey returns null for an id that has no card, and the next line then
            // throws.
            xKEO Karta = Sesja.GetObjectByKey<xKEO>(IdKarty);
            // RokKalendarzowy is stored as text, and int.Parse throws if it is empty or not a
            // whole number.
            int Rok = int.Parse(Karta.RokKalendarzowy);
            for (int Miesiac = 1; Miesiac <= 12; Miesiac++)
            {
                // Existing month rows are reused, so repeated runs update rows instead of adding
                // new ones; if a month appears twice, only the first row found is updated.
                xKEO_Bilans Bilans = Karta.Bilans.FirstOrDefault(b => b.Miesiac == Miesiac) ?? new xKEO_Bilans(Sesja) { KEO = Karta, Miesiac = Miesiac };
                // The date passed is the first day of the month in the card's year, so for Miesiac
                // 3 it is day 1 of March; what stock that date yields is up to WyliczStan.
                Bilans.Stan = xKEO.WyliczStan(Sesja, Karta, new DateTime(Rok, Miesiac, 1));
                // Save is called inside the loop, so an exception in a later month comes after the
                // earlier months were already passed to Save.
                Sesja.Save(Bilans);
            }
        }
    }
}
