using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using Mono.Data.Sqlite;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Pomocnicze funkcje zestawień odpadów: przeliczenia, okres zestawienia i zapytania na otwartej bazie
    /// </summary>
    public static class Dane
    {
        public static class Odpady
        {
            /// <summary>
            /// Masa w Mg z masy w kg (grupa i rodzaj sprzętu nie zmieniają przelicznika)
            /// </summary>
            public static decimal KonwersjaWagi(decimal Masa, string Grupa, string Rodzaj)
            {
                return Masa / 1000m;
            }

            /// <summary>
            /// Opis źródła pochodzenia: 0 - gospodarstwa domowe, inne - działalność inna niż gospodarstwa domowe
            /// </summary>
            public static string SymbolZrodlaPochodzeniaOdpadow(int Zrodlo)
            {
                return Zrodlo == 0 ? VariousFunction.Odpady_Z_GOSPODARSTW_DOMOWYCH.Nazwa : VariousFunction.Odpady_Z_DZIALALNOSCI_INNEJ_NIZ.Nazwa;
            }
        }

        public static class Okres
        {
            /// <summary>
            /// Sprawdza wybór okresu: bez miesiąca (-1) obowiązują daty, z miesiącem rok musi być liczbą od 2000 do 2100
            /// </summary>
            public static bool UstawOkres_ZWybory(int Miesiac, string Rok, string Zapytanie_Miesiac, string Zapytanie_Rok, string Zapytanie_Okres)
            {
                if (Miesiac < 0)
                    return true;
                decimal rok;
                return Miesiac < 12 && decimal.TryParse(Rok, out rok) && rok >= 2000 && rok <= 2100;
            }
        }

        public static class MgmtDB
        {
            public static class Odpady
            {
                /// <summary>
                /// Wykonuje zapytanie na pliku otwartej bazy i tworzy po jednym wierszu T na rekord: kolumny wpisane
                /// do właściwości o tej samej nazwie. Błąd bazy pokazuje komunikat i daje pustą listę.
                /// </summary>
                public static void PozycjeRaportuGetData<T>(string SQL, ref List<T> Lista) where T : new()
                {
                    Lista = new List<T>();
                    foreach (object wiersz in Wiersze(SQL, typeof(T)))
                        Lista.Add((T)wiersz);
                }

                public static void PozycjeRaportuGetData(string SQL, ref ArrayList Lista, Type Typ)
                {
                    Lista = new ArrayList(Wiersze(SQL, Typ));
                }

                private static List<object> Wiersze(string SQL, Type Typ)
                {
                    var wynik = new List<object>();
                    try
                    {
                        Czytaj(SQL, Typ, wynik);
                    }
                    catch (SqliteException blad)
                    {
                        wynik.Clear();
                        XtraMessageBox.Show("Nie udało się wykonać zapytania zestawienia:\n" + blad.Message, Aplikacja.Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return wynik;
                }

                private static void Czytaj(string SQL, Type Typ, List<object> wynik)
                {
                    string polaczenie = ((SQLiteConnectionProvider)((SimpleDataLayer)Aplikacja.Sesja.DataLayer).ConnectionProvider).ConnectionString;
                    PropertyDescriptorCollection wlasciwosci = TypeDescriptor.GetProperties(Typ);
                    using (var baza = new SqliteConnection(polaczenie))
                    {
                        baza.Open();
                        using (var polecenie = new SqliteCommand(SQL, baza))
                        using (SqliteDataReader czytnik = polecenie.ExecuteReader())
                        {
                            while (czytnik.Read())
                            {
                                object wiersz = Activator.CreateInstance(Typ, true);
                                for (int i = 0; i < czytnik.FieldCount; i++)
                                {
                                    PropertyDescriptor wlasciwosc = wlasciwosci[czytnik.GetName(i)];
                                    if (wlasciwosc == null || wlasciwosc.IsReadOnly || czytnik.IsDBNull(i))
                                        continue;
                                    Type cel = wlasciwosc.PropertyType;
                                    object wartosc = czytnik.GetValue(i);
                                    wlasciwosc.SetValue(wiersz, cel == typeof(DateTime) ? DateTime.Parse(Convert.ToString(wartosc), System.Globalization.CultureInfo.InvariantCulture)
                                        : Convert.ChangeType(wartosc, cel, System.Globalization.CultureInfo.InvariantCulture));
                                }
                                wynik.Add(wiersz);
                            }
                        }
                    }
                }
            }
        }
    }

    public static class MetodyWlasneTekstowe
    {
        /// <summary>
        /// Data jako tekst rrrr-MM-dd (tak zapisuje daty baza)
        /// </summary>
        public static string DataToDateString_YYYMMDD(DateTime Data)
        {
            return Data.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public static class OdpadyMgr
    {
        /// <summary>
        /// Stan wprowadzenia faktury zakupu do pozycji przyjęcia
        /// </summary>
        public enum StatusEdycji_FakturyZakupu
        {
            Nie_Wprowadzono = 0,
            Wprowadzono_Poprawnie = 1
        }
    }

    /// <summary>
    /// Pozycja listy rozwijanej: numer i opis
    /// </summary>
    public class PozycjaCb
    {
        public PozycjaCb(int Index, string Opis)
        {
            this.Index = Index;
            this.Opis = Opis;
        }

        public int Index { get; }

        public string Opis { get; }

        public override string ToString()
        {
            return Opis;
        }
    }

    public static class PrzyciskRozszerzenia
    {
        /// <summary>
        /// Przed długą pracą: przycisk wyłączony, kursor oczekiwania
        /// </summary>
        public static void BeforeShow(this SimpleButton Przycisk)
        {
            Przycisk.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void AfterShow(this SimpleButton Przycisk)
        {
            Przycisk.Enabled = true;
            Cursor.Current = Cursors.Default;
        }
    }
}
