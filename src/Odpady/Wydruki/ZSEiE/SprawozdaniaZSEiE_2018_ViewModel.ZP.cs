using System;
using System.Collections.Generic;
using System.Linq;
using Allemex.Data;
using DevExpress.Xpo;

namespace Allemex.Odpady.Wydruki.ZSEiE
{
    /// <summary>
    /// Tabele sprawozdania zakładu przetwarzania (ZP): wiersze tabel formularza, pozycje sprawozdania i adres instalacji
    /// </summary>
    public partial class SprawozdaniaZSEiE_2018_ViewModel
    {
        /// <summary>Tabela 1/2: masa odpadu (kod) przekazanego do procesu R (recykling), O (odzysk), U (unieszkodliwianie)</summary>
        public class ZP_Tabela_1_2
        {
            public int R1_Lp { get; set; }
            public string NazwaNumerGrupy { get; set; }
            public string Proces { get; set; }
            public decimal Masa { get; set; }
        }

        /// <summary>Tabela 3/4: masa sprzętu przetworzonego w grupie (Lp formularza)</summary>
        public class ZP_Tabela_3_4
        {
            public int R1_Lp { get; set; }
            public decimal Wartosc { get; set; }
        }

        /// <summary>Tabela 5/6: masa przyjętego sprzętu w grupie; Wyliczony: wiersz wyliczony przez sprawozdanie</summary>
        [NonPersistent]
        public class ZP_Tabela_5_6 : xKPO_Odpady
        {
            public ZP_Tabela_5_6(Session Sesja) : base(Sesja) { }
            public int R1_Lp { get; set; }
            public bool Wyliczony { get; set; }
        }

        /// <summary>Tabela 7/8: masa przyjętego sprzętu w grupie według źródła pochodzenia</summary>
        [NonPersistent]
        public class ZP_Tabela_7_8 : xKPO_Odpady
        {
            public ZP_Tabela_7_8(Session Sesja) : base(Sesja) { }
            public int R1_Lp { get; set; }
            public int ZrodloPochodzenia { get; set; }
        }

        /// <summary>Pozycja sprawozdania: sprzęt w grupie; Uwaga_PPO_R1 = 1 dla sprzętu z karty przekazania (KPO)</summary>
        public class ZPR_Pozycja
        {
            public int R1_Lp { get; set; }
            public int Uwaga_PPO_R1 { get; set; }
            public string PunktFormularza { get; set; }
            public decimal Ilosc { get; set; }
        }

        public class Tabela_3_4 : Tabela<ZP_Tabela_3_4>
        {
            public void Newzp_tabela_03_04Row(int Lp, decimal Wartosc)
            {
                Add(new ZP_Tabela_3_4 { R1_Lp = Lp, Wartosc = Wartosc });
            }
        }

        public class Tabela_5_6 : Tabela<ZP_Tabela_5_6>
        {
            public void Newzp_tabela_05_06Row(int Lp, decimal Masa, bool Wyliczony)
            {
                Add(new ZP_Tabela_5_6(DM.Kontekst) { R1_Lp = Lp, MasaOdpadow = Masa, Wyliczony = Wyliczony });
            }
        }

        public Tabela<ZP_Tabela_1_2> ZP_tabela_01_02 { get; } = new Tabela<ZP_Tabela_1_2>();
        public Tabela_3_4 ZP_tabela_03_04 { get; } = new Tabela_3_4();
        public Tabela_5_6 ZP_tabela_05_06 { get; } = new Tabela_5_6();
        public Tabela<ZP_Tabela_7_8> ZP_tabela_07_08_R1 { get; } = new Tabela<ZP_Tabela_7_8>();
        public Tabela<ZPR_Pozycja> ZPR_Pozycje { get; } = new Tabela<ZPR_Pozycja>();
        public dataset_RejestracjePrzekazun_View ds_RejestracjePrzekazun_View { get; } = new dataset_RejestracjePrzekazun_View();

        /// <summary>Instalacja, której dotyczy sprawozdanie (jej adres trafia na strony wydruku)</summary>
        public Instalacja Instalacja { get; set; }

        public string zpr_gmina() { return Instalacja?.Gmina; }
        public string zpr_miejscowosc() { return Instalacja?.Miejscowosc; }
        public string zpr_poczta() { return Instalacja?.Poczta; }
        public string zpr_telefon() { return Instalacja?.Telefon; }
    }

    /// <summary>
    /// Lista wierszy z wyborem (L), pierwszym wierszem (R) i sumą (Sum) według nazwy właściwości
    /// </summary>
    public class Tabela<T> : List<T>
    {
        public List<T> Rows_ { get { return this; } }

        private static object Wartosc(T Wiersz, string Pole)
        {
            return typeof(T).GetProperty(Pole).GetValue(Wiersz);
        }

        public Tabela<T> L(string Pole, object Wartosc)
        {
            Tabela<T> Wynik = new Tabela<T>();
            Wynik.AddRange(this.Where(w => Equals(Tabela<T>.Wartosc(w, Pole), Wartosc)));
            return Wynik;
        }

        public Tabela<T> L(string Pole1, object Wartosc1, string Pole2, object Wartosc2)
        {
            return L(Pole1, Wartosc1).L(Pole2, Wartosc2);
        }

        /// <summary>Pierwszy wiersz z daną wartością pola; bez takiego wiersza nowy, pusty wiersz spoza tabeli.</summary>
        public T R(string Pole, object Wartosc)
        {
            return L(Pole, Wartosc).DefaultIfEmpty((T)Activator.CreateInstance(typeof(T))).First();
        }

        /// <summary>Suma liczbowych wartości pola (tekst, który nie jest liczbą, liczy się jako 0).</summary>
        public decimal Sum(string Pole)
        {
            return this.Sum(w => decimal.TryParse(Convert.ToString(Wartosc(w, Pole), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal Liczba) ? Liczba : 0m);
        }
    }
}
