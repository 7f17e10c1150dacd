/*
 * Plain in-memory class, with no XPO mapping, that groups one document's items, source items,
 * branch, dates, amounts, driver and vehicle data in auto-properties.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.Utils;

using System;
using System.Collections.Generic;

using Allemex.Odpady;

namespace Allemex.Odpady
{
    #pragma warning disable
    public class TransportWZ
    {
        /// <summary>
        /// Both lists start as null and must be assigned before any items are added to them.
        /// </summary>
        public List<TransportWZ_Pozycja> Pozycje { set; get; }
        public List<TransportWZ_PozycjaZrodlowa> PozycjeZrodlowe { set; get; }

        public int Id { set; get; }
        public string UUID_Oddzialu { set; get; }
        public string NazwaOddzialu { set; get; }
        public int IdPozycjiOddzialu { set; get; }

        public DateTime DataWystawienia { get; set; }
        public DateTime DataWeryfikacji { get; set; }
        public string Numer { set; get; }
        public string Komentarz { set; get; }
        public decimal IloscTowaru { set; get; }
        public decimal WartoscNetto { set; get; }
        public decimal KosztMagazynowy { set; get; }
        public string NazwaKierowcy { set; get; }
        public string Pojazd { set; get; }
        public string NumerRejestracyjnyPojazdu { set; get; }
        /// <summary>
        /// These two flags default to true, while every other field starts at its type's default
        /// value.
        /// </summary>
        public bool FlagaCentrali { set; get; } = true;
        public string NotatkaCentrali { set; get; }
        public bool DostawaZgodna { set; get; } = true;
        public string PeselKierowcy { set; get; }
        public string DowodKierowcy { set; get; }

        public bool Otworz() { return true; }
        public bool ZapiszNotatke() { return true; }
    }

}
