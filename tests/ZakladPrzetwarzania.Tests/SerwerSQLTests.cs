/*
 * Runs program code against the SQL server stub, which the class fixture starts once and shares
 * across all the tests here. Several tests create a throwaway database under a GUID name and run
 * the program's schema calls on it. They then drive the KEO, KEOAGD and KPO classes, either
 * through the static BazaSqlSerwer transaction or through a connection handed to them. The stored
 * rows are checked with SerwerSQL.Wykonaj. One test invokes private members of the main window by
 * reflection, and the last test uses the program's local database instead of the stub.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Allemex.BBT;
using Allemex.Dodatki.pl.allemex.bazadanych;
using Allemex.Odpady;
using Allemex.SQLExpress;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    /// <summary>
    /// Zadania programu na serwerze SQL (zastępnik stubs/SerwerSQL): aktualizacja baz z listy i dokumenty odpadowe
    /// </summary>
    public class SerwerSQLTests : IClassFixture<SerwerSQL>
    {
        /// <summary>
        /// This is the main database named in the program's settings. The fixture creates it, and
        /// the database list and contractors table used below are stored there.
        /// </summary>
        private static readonly String Glowna = new SqlConnectionStringBuilder(Allemex.Narzedzia.Ustawienia.ConnectionString).InitialCatalog;

        private static String NowaBaza()
        {
            // The N format gives 32 hex digits without hyphens. The leading letter keeps the name
            // from starting with a digit, so it stays a plain identifier.
            String nazwa = "B" + Guid.NewGuid().ToString("N");
            // Both calls run before the tests insert directly into program tables, so those tables
            // must exist once they return.
            Metody.JestBaza(nazwa, null, null, null, null, false, null, null, null, 0);
            Metody.AKTUALIZUJ(nazwa, null, null, null, null, false, null, null, null, 0);
            return nazwa;
        }

        [Fact]
        public void UaktualnijWszystkieBazy_ZakladaIUaktualniaKazdaBazeZListy()
        {
            // The guard lets this statement run even if the table is already there. Of the two
            // listed databases, one is missing and one is created just below, so the handler meets
            // both cases.
            SerwerSQL.Wykonaj(Glowna, "IF OBJECT_ID('tbl_Bazy') IS NULL CREATE TABLE tbl_Bazy (Nazwa NVARCHAR(128))");
            SerwerSQL.Wykonaj(Glowna, "INSERT INTO tbl_Bazy (Nazwa) VALUES (@p0), (@p1)", "Zaklad1", "Zaklad2");
            SerwerSQL.Wykonaj("master", "CREATE DATABASE Zaklad2");
            using (OknoGlowne okno = new OknoGlowne())
            {
                // The private BazaDanych field is given a connection to the main database first.
                // The private menu handler is then invoked with the window as sender and null
                // event arguments.
                typeof(OknoGlowne).GetField("BazaDanych", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(okno, new SqlConnection(Allemex.Narzedzia.Ustawienia.ConnectionString));
                typeof(OknoGlowne).GetMethod("MenuSystem_UaktualnijWszystkieBazy_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new Object[] { okno, null });
            }
            // A COUNT of 0 returned without error means the KEOAGDPozycja table exists, and is
            // empty, in each listed database.
            foreach (String baza in new[] { "Zaklad1", "Zaklad2" })
                Assert.Equal(0, SerwerSQL.Wykonaj(baza, "SELECT COUNT(*) FROM KEOAGDPozycja"));
        }

        [Fact]
        public void KartaKEO_ZakladanieWpisyBilansOtwarciaIMasa()
        {
            String baza = NowaBaza();
            // A card-settings row is inserted before any card is created in this database.
            SerwerSQL.Wykonaj(baza, "INSERT INTO ustawienia_kart (sekcja, grupa, pozycja, wartosc) VALUES ('06', '001', '000', 'KEO')");
            using (SqlConnection polaczenie = new SqlConnection(SerwerSQL.Polaczenie(baza)))
            {
                polaczenie.Open();
                // The KEO calls below run inside this static transaction on this database's
                // connection. It is committed after the first part and reopened, so the second
                // read sees the committed data.
                BazaSqlSerwer.Transakcja = polaczenie.BeginTransaction();
                int id = KEO.Utworz("170101", new DateTime(2026, 3, 1));
                Assert.Equal("KEO/2026/1", KEO.ZnajdzNumer(id));

                KEO karta = new KEO();
                Assert.True(karta.Otworz(id, null));
                // The code is passed as six digits and is expected back grouped in pairs.
                Assert.Equal("17 01 01", karta.KodOdpadu);
                // Both lookups are expected to find the same card: one by a later date in the same
                // year, one by year and branch.
                Assert.Equal(id, KEO.ZnajdzId("170101", new DateTime(2026, 5, 1)));
                Assert.Equal(id, KEO.ZnajdzId("170101", 2026, karta.IdOddzialu));
                int budowa = KEO.Budowa_Utworz("170101", new DateTime(2026, 3, 1), 7, 0, karta.IdOddzialu, "", "", "", "", "", "", null);
                Assert.Equal(budowa, KEO.Budowa_ZnajdzId("170101", 2026, 7, null));
                karta.DodajPozycje(new KEOPozycja { Numer = "DWO", Data = "03.2026", Masa = 1.25m });
                karta.DodajPozycje(new KEOPozycja { Numer = "BO", Data = "01.2026", Masa = 2.5m, TypWpisu = TypPozycjiKarty.TP_BILANS_OTWARCIA });
                // The two entry masses add up: 1.25 + 2.5 = 3.75. ZnajdzBilans is expected to
                // return the entry typed as opening balance.
                Assert.Equal(3.75m, karta.SprawdzMase());
                Assert.Equal("BO", karta.ZnajdzBilans().Numer);
                // Because UsunBilans runs before the commit, the card read back below has no
                // balance.
                karta.UsunBilans();
                BazaSqlSerwer.Transakcja.Commit();

                BazaSqlSerwer.Transakcja = polaczenie.BeginTransaction();
                KEO odczytana = new KEO();
                odczytana.Otworz(id, null);
                Assert.Null(odczytana.ZnajdzBilans());
                ArrayList wpisy = new ArrayList(odczytana.Pozycje);
                // Reversing the list first makes the asserted order depend on
                // SortowaniePozycjiKEOAGD, not on the order in which the entries were read.
                wpisy.Reverse();
                wpisy.Sort(new SortowaniePozycjiKEOAGD());
                Assert.Equal(new[] { "DWO", "BO" }, wpisy.Cast<KEOPozycja>().Select(p => p.Numer));
                // Rolling back means the second transaction leaves nothing behind.
                BazaSqlSerwer.Transakcja.Rollback();
            }
        }

        [Fact]
        public void BladSerwera_DochodziDoWywolujacegoJakoSqlException()
        {
            // This database has none of the program's tables, so the ZnajdzNumer query fails on
            // the server.
            SerwerSQL.Wykonaj("master", "CREATE DATABASE Pusta");
            using (SqlConnection polaczenie = new SqlConnection(SerwerSQL.Polaczenie("Pusta")))
            {
                polaczenie.Open();
                BazaSqlSerwer.Transakcja = polaczenie.BeginTransaction();
                SqlException blad = Assert.Throws<SqlException>(() => KEO.ZnajdzNumer(1));
                // Number 208 with this text is what SQL Server reports for an unknown object name.
                // The test expects the error to reach the caller with that number and message.
                Assert.Equal(208, blad.Number);
                Assert.Equal("Invalid object name 'ccnagkeo'.", blad.Errors[0].Message);
                BazaSqlSerwer.Transakcja.Rollback();
            }
            // Opening a connection to a database that was never created also throws SqlException.
            Assert.Throws<SqlException>(() => new SqlConnection(SerwerSQL.Polaczenie("Brak")).Open());
        }

        [Fact]
        public void KPO_NumeryRejestracyjnePrzewoznikaPozycjeIGrupy()
        {
            // The schema update runs on the main database so that the Kontrahenci table exists
            // there.
            Metody.AKTUALIZUJ(Glowna, null, null, null, null, false, null, null, null, 0);
            // SCOPE_IDENTITY returns the new row's id, and its text form becomes the carrier id.
            // The first plate is stored with a trailing space.
            Object id = SerwerSQL.Wykonaj(Glowna, "INSERT INTO Kontrahenci (NumerRejestracyjny1, NumerRejestracyjny2) VALUES (@p0, @p1); SELECT SCOPE_IDENTITY()", "WGM 1234 ", "WGM 99");
            KPO kpo = new KPO { Transportujacy = id.ToString() };
            // The expected text trims that space and joins the two plates with a comma and a
            // space.
            Assert.Equal("WGM 1234, WGM 99", kpo.PobierzNumeryRejestracyjne());

            kpo.DodajPozycje(new KPOPozycja { Id = 1, IdDokumentuZrodlowego = 7, IdPozycjiDokumentuZrodlowego = 2, TypDokumentuZrodlowego = 25 });
            // Entry 1 is replaced by one that points at source entry 3. A lookup by entry 3,
            // document 7 and type 25 must therefore return the new mass of 1.5.
            kpo.ModyfikujPozycje(1, new KPOPozycja { IdDokumentuZrodlowego = 7, IdPozycjiDokumentuZrodlowego = 3, TypDokumentuZrodlowego = 25, MasaOdpadow = 1.5m, Odzysk = true });
            Assert.Equal(1.5m, kpo.ZnajdzPozycjeDlaDokumentu(3, 7, 25).MasaOdpadow);
            kpo.DodajGrupe(new KPOPozycjaGrupa { Grupa = "A" });
            kpo.DodajGrupe(new KPOPozycjaGrupa { Grupa = "B" });
            // Once the first group is removed, a lookup by 2 is expected to return the second
            // group added, B.
            kpo.UsunGrupe(1);
            Assert.Equal("B", kpo.ZnajdzGrupe(2).Grupa);
        }

        /// <summary>
        /// Builds a new KEOAGD entry with a fixed waste code and KPO id 5. The id matches the
        /// KEOKPODoAGDPozycja row that the test below inserts.
        /// </summary>
        private static KEOAGDPozycja Pozycja(int kolejnosc, String grupa, decimal masa)
        {
            return new KEOAGDPozycja { Kolejnosc = kolejnosc, NumerGrupySprzetu = grupa, NumerRodzajuSprzetu = grupa + ".1", NazwaRodzajuSprzetu = "Rodzaj " + grupa,
                KodOdpadu = "16 02 11*", IdKPO = 5, Masa = masa, Data = "03", NazwaMiesiaca = "Marzec", NumerKPODlaPrzekazywanych = "", OsobaSporzadzajaca = "Jan Nowak", Nowa = true };
        }

        [Fact]
        public void KartaKEOAGD_ZapisujePozycjeGrupyIBilans()
        {
            String baza = NowaBaza();
            SerwerSQL.Wykonaj(baza, "INSERT INTO KEOKPODoAGDPozycja (id, rodzaj_odpadu, metoda_odzysku) VALUES (5, 'Chłodziarki', 'R12')");
            using (SqlConnection polaczenie = new SqlConnection(SerwerSQL.Polaczenie(baza)))
            {
                polaczenie.Open();
                // The card uses this connection directly rather than the static transaction. Its
                // Id of 3 is the dokument_id under which the saved rows are checked.
                KEOAGD karta = new KEOAGD { BazaDanych = polaczenie, Id = 3 };
                karta.DodajPozycje(Pozycja(2, "1", 10m));
                karta.DodajPozycje(Pozycja(1, "2", 1m));
                karta.DodajPozycje(Pozycja(1, "1", 5m));
                // The entries were added with order 2, 1, 1; sorting by Kolejnosc must give 1, 1,
                // 2.
                karta.SortujPozycje();
                Assert.Equal(new[] { 1, 1, 2 }, karta.Pozycje.Cast<KEOAGDPozycja>().Select(p => p.Kolejnosc));
                // The balance has a total of 16 and one group, group 1, with 15.
                karta.Bilans = new KEOAGDBilans { Data = "2026", Masa = 16m };
                karta.Bilans.DodajGrupe(new KEOAGDBilansPozycja { NumerGrupySprzetu = "1", Masa = 15m, Nowa = true });
                Assert.True(karta.Zapisz());

                // All three entries are expected to be saved with the type and recovery method
                // taken from KPO row 5.
                Assert.Equal(3, SerwerSQL.Wykonaj(baza, "SELECT COUNT(*) FROM KEOAGDPozycja WHERE dokument_id = 3 AND rodzaj_odpadu = 'Chłodziarki' AND metoda_odzysku = 'R12'"));
                Assert.Equal(15m, SerwerSQL.Wykonaj(baza, "SELECT masa_przyjetych FROM KEOAGDPozycjaGrupa WHERE dokument_id = 3 AND numer_grupy_sprzetu = '1'"));
                // ZnajdzId finds the balance by document id 3. After Usun, the same lookup is
                // expected to return 0.
                KEOAGDBilans bilans = new KEOAGDBilans { BazaDanych = polaczenie, Id = KEOAGDBilans.ZnajdzId(polaczenie, 3) };
                Assert.True(bilans.Otworz());
                Assert.Equal(16m, bilans.Masa);
                Assert.Equal(15m, ((KEOAGDBilansPozycja)bilans.Grupy[0]).Masa);
                KEOAGDBilans.Usun(polaczenie, bilans.Id);
                Assert.Equal(0, KEOAGDBilans.ZnajdzId(polaczenie, 3));
            }
        }

        [Fact]
        public void WZOdpady_IloscZaladowanaIMasaZBazyProgramu()
        {
            // This test uses a fresh local program database through the CSqliteConnection wrapper,
            // not the SQL server stub.
            Baza.Nowa();
            WZOdpady.SprawdzStruktureSQL();
            CSqliteConnection sql = new CSqliteConnection();
            Adodb.SharedClass polaczenie = new Adodb.SharedClass();
            sql.PrzypiszPolaczenie(ref polaczenie);
            // Both loaded rows share the same name, code and value 12.50, so 2.5 + 3 gives the
            // expected 5.5.
            sql.SQL("INSERT INTO towary_wzorcowane_zaladowane VALUES ('Lodówka', '16 02 11*', '12.50', 2.5), ('Lodówka', '16 02 11*', '12.50', 3)");
            // Only the first dok_xml row, with mass 80.5, is expected to count. The second row,
            // with 7, differs in its third column.
            sql.SQL("INSERT INTO wz_odpady_poz VALUES (1, 'Lodówka', '16 02 11*', '12.50'); INSERT INTO dok_xml VALUES (1, 80.5, 1, 4), (1, 7, 0, 4)");

            WZOdpady wz = new WZOdpady();
            Assert.Equal(5.5m, wz.SprawdzZaladowana("Lodówka", "16 02 11*", 12.50m));
            Assert.Equal(80.5m, wz.SprawdzMase("Lodówka", "16 02 11*", 12.50m));
        }
    }
}
