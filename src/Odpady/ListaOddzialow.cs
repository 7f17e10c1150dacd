using System;
using Allemex.Odpady.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>
    /// Lista oddziałów w trybie wyboru: OK (lub dwuklik) zwraca wskazany oddział w WybranyWiersz, Anuluj nic
    /// </summary>
    public class ListaOddzialow : ListaWyboru
    {
        public ListaOddzialow(AkumulatorOddzial modul)
            : base("Lista oddziałów", new DevExpress.Xpo.XPCollection(Program.Baza.BazaOperacje, typeof(Allemex.Kontrahenci.DefinicjaOddzialu)), "Kod", "Kod", "Miasto", "Miasto")
        {
            Modul = modul;
        }

        public AkumulatorOddzial Modul { get; private set; }

        public Object WybranyWiersz { get; private set; }

        /// <summary>
        /// Oddział wskazany przy otwarciu, po OK wybrany
        /// </summary>
        public Allemex.Kontrahenci.DefinicjaOddzialu xModel { get; set; }

        protected override void Wybrano(Object wiersz)
        {
            WybranyWiersz = wiersz;
            xModel = wiersz as Allemex.Kontrahenci.DefinicjaOddzialu ?? xModel;
        }
    }
}
