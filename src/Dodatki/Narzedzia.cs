using Allemex.Dodatki.ViewModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Static helper class holding only static members, covering database sessions, grid exports,
    /// images, files, tax checks and report loading; every member can be called without an
    /// instance.
    /// </summary>
    public  class Narzedzia
    {
        #region Baza danych

        #region PostgreSQL

        #region Konstruktory

        /// <summary>
        /// Tworzy sesję PostgreSQL na podstawie podanych parametrów połączenia
        /// </summary>
        /// <param name="Serwer">Adres serwera</param>
        /// <param name="NazwaBazy">Nazwa bazy danych</param>
        /// <param name="Uzytkownik">Nazwa użytkownika z prawem do podłączenia do bazy</param>
        /// <param name="Haslo">Hasło użytkownika</param>
        /// <param name="Port">Port serwera</param>
        public static UnitOfWork Utworz_UOF_PG(string Serwer, string NazwaBazy, string Uzytkownik, string Haslo, int Port)
        {
            // Returns null instead of a session, so callers must check for null before calling any
            // UnitOfWork member or they get a NullReferenceException.
            return null;
        }

        #endregion

        #endregion

        #region Wspólne

        /// <summary>
        /// Has an empty body, so no node is selected for any ID and the tree keeps its current
        /// focus.
        /// </summary>
        public static void Drzewo_WybierzPoID(TreeList Drzewo, TreeListNode Nadrzedny, Int32 ID)
        {
        }

        /// <summary>
        /// Pobiera hash kod z pliku
        /// </summary>
        /// <param name="Sciezka"></param>
        public static string PobierzHashCode(string Sciezka)
        {
        	// Returns null, so comparing two files by their hash gives equal null values even when
        	// the files differ.
        	return null;
        }

        /// <summary>
        /// Zwraca bieżący czas
        /// </summary>
        public static DateTime BiezacyCzas()
        {
            // default(DateTime) is 0001-01-01 00:00:00 with Kind Unspecified, so it sorts before
            // any real timestamp and compares as earlier than any saved date.
            return default(DateTime);
        }

        #region MSSQL

        /// <summary>
        /// Jako wynik zwraca sesję XPO podłączoną do bazy MsSQL.
        /// </summary>
        /// <param name="AdresSerwera">Adres IP serwera</param>
        /// <param name="NazwaUzytkownika">Nazwa konta-użytkownika, z dostępem do bazy danych</param>
        /// <param name="Haslo">Hasło do konta połączeniowego</param>
        /// <param name="BazaDanych">Nazwa bazy danych</param>
        public static UnitOfWork UtworzSesje_MSSQL(string AdresSerwera, string NazwaUzytkownika, string Haslo, string BazaDanych)
        {
            // default(UnitOfWork) is null for a reference type, so this gives callers the same
            // null as the PostgreSQL variant.
            return default(UnitOfWork);
        }

        #endregion

        /// <summary>
        /// Tekst wejściowy może zawierać dowolne znaki. Procedura wyodrębnia tylko i wyłącznie cyfry.
        /// </summary>
        /// <param name="Tekst"></param>
        public static string ZostawSameCyferki(string Tekst)
        {
        	// Returns null rather than the digits of the input, so callers reading Length or
        	// concatenating must expect null.
        	return null;
        }

        /// <summary>
        /// Metoda ładuje wskazany projekt raportu do procedury wydruku
        /// </summary>
        /// <param name="Wydruk">Destynacja - miejsce przeznaczenia wczytania projektu</param>
        /// <param name="Dane">Surowe dane z projektem wydruku</param>
        public static void Wydruk_ZaladujProjekt(ref XtraReport Wydruk, byte[] Dane)
        {
        }

        /// <summary>
        /// Wykorzystanie Ctrl + C na stole kontrolki widoku listy spowoduje przeniesienie do schowka wartości z komórki
        /// </summary>
        /// <param name="WidokListy"></param>
        public static void WidokListy_KopiowanieKomorkiDoSchowka(GridView WidokListy)
        {
        }

        /// <summary>
        /// Filtrowanie kolorem po wartościach we wskazanej kolumnie
        /// </summary>
        /// <param name="Lista"></param>
        /// <param name="WidokListy"></param>
        /// <param name="Kolumna"></param>
        public static void WidokListy_FiltrowanieKolorem(GridControl Lista, GridView WidokListy, string Kolumna)
        {
        }

        /// <summary>
        /// Wykorzystanie Ctrl + C na stole kontrolki widoku listy spowoduje przeniesienie do schowka wartości z komórki
        /// </summary>
        /// <param name="WidokListy"></param>
        public static void WidokListy_KopiowanieKomorkiDoSchowka(TreeList WidokListy)
        {
        }

        /// <summary>
        /// Formatuje podsumowanie wskazanych kolumn
        /// </summary>
        /// <param name="WidokListy"></param>
        /// <param name="Kolumny"></param>
        public static void WidokListy_FormatowaniePodsumowania(GridView WidokListy, List<string> Kolumny)
        {
        }

        /// <summary>
        /// Przypisuje do pamięci wskazany plik i zwraca surowe dane binarne
        /// </summary>
        /// <param name="Sciezka"></param>
        public static byte[] OtworzPlik(string Sciezka)
        {
            // Returns null rather than the file contents, so code that writes or measures the
            // result has to handle null.
            return null;
        }

        /// <summary>
        /// Metoda rozpoznaje na podstawie połączenia XPO rodzaj silnika bazodanowego
        /// </summary>
        public static RodzajBazy SprawdzRodzajBazy()
        {
            // default of an enum is the member whose value is zero, so every caller gets that same
            // engine kind whatever the XPO connection is.
            return default(RodzajBazy);
        }

        #region PG

        /// <summary>
        /// Generuje ciąg połączenia w silniku PostgreSQL
        /// </summary>
        /// <param name="AdresSerwera"></param>
        /// <param name="Port"></param>
        /// <param name="NazwaUzytkownika"></param>
        /// <param name="Haslo"></param>
        /// <param name="BazaDanych"></param>
        /// <param name="NazwaAplikacji"></param>
        public static string GenerujCiagPolaczenia_PostgreSQL(string AdresSerwera, string Port, string NazwaUzytkownika, string Haslo, string BazaDanych, string NazwaAplikacji)
        {
            // Returns null, so joining this result into other text gives an empty segment, and
            // passing it on to PostgreSQL_UtworzSesje still gives a null session.
            return null;
        }

        /// <summary>
        /// Tworzy sesję XPO podłączoną do bazy danych PostgreSQL
        /// </summary>
        /// <param name="CiagPolaczenia">Ciąg połączenia, wygenerowany za pomocą GenerujCiagPolaczenia_PostgreSQL</param>
        public static UnitOfWork PostgreSQL_UtworzSesje(string CiagPolaczenia)
        {
            // Returns null whatever connection string is passed, so this method checks no part of
            // that string.
            return default(UnitOfWork);
        }

        #endregion

        /// <summary>
        /// Generuje ciąg połączenia w silniku MSSQL
        /// </summary>
        /// <param name="AdresSerwera"></param>
        /// <param name="NazwaUzytkownika"></param>
        /// <param name="Haslo"></param>
        /// <param name="BazaDanych"></param>
        public static string GenerujCiagPolaczenia_MSSQL(string AdresSerwera, string NazwaUzytkownika, string Haslo, string BazaDanych)
        {
            // Returns null for any input, in the same way as the PostgreSQL generator.
            return null;
        }

        #endregion

        /// <summary>
        /// Zamienia tekst na duże znaki
        /// </summary>
        /// <param name="Tekst"></param>
        public static string ZamienNaDuze(string Tekst)
        {
        	// Returns null for any input, so it does not keep the original text either.
        	return null;
        }

        #region Pliki graficzne

        /// <summary>
        /// Zwraca plik obrazu oualifikowany jako blad - lub zwraca wskazany plik jako obraz
        /// </summary>
        /// <param name="AdresZdjecia"></param>
        public static Blad_ViewModel PobierzZdjecie(string AdresZdjecia)
        {
            // Returns null rather than a view model, so neither the error image nor the loaded
            // photo reaches the caller.
            return null;
        }

        /// <summary>
        /// Przypisuje do pamięci wskazany plik i zwraca go jako obraz
        /// </summary>
        /// <param name="Sciezka"></param>
        public static Image OtworzZdjecie(string Sciezka)
        {
            // Returns null, so assigning the result to a PictureBox leaves it with no image.
            return null;
        }

        /// <summary>
        /// Zmiana rozmiaru obrazu
        /// </summary>
        /// <param name="image"></param>
        /// <param name="newWidth"></param>
        /// <param name="maxHeight"></param>
        /// <param name="onlyResizeIfWider"></param>
        public static Image Obraz_ZmienRozmiar(Image image, int newWidth, int maxHeight, bool onlyResizeIfWider)
        {
            // Returns null for any size and flag, so the caller's original image is neither
            // resized nor handed back.
            return null;
        }

        /// <summary>
        /// Zmiana rozmiaru zdjęcia
        /// </summary>
        /// <param name="Obraz"></param>
        /// <param name="MaksymalnyBok"></param>
        public static Image Obraz_ZmienRozmiar(Image Obraz, int MaksymalnyBok)
        {
            // Returns null for any longest-side limit, in the same way as the overload taking
            // width and height.
            return null;
        }
        /// <summary>
        /// Obraz na tablicę bajtów
        /// </summary>
        /// <param name="Obraz"></param>
        public static byte[] Obraz_TablicaBajtow(Image Obraz)
        {
            // Returns null, so saving the result to a database column stores null rather than an
            // empty array.
            return null;
        }

        /// <summary>
        /// Konwersja tablicy bajtów na Obraz
        /// </summary>
        /// <param name="Dane"></param>
        public static Image TablicaBajtow_Obraz(byte[] Dane)
        {
            // Returns null for any byte array, so converting an image to bytes and back does not
            // give the image again.
            return null;
        }

        #endregion

        #region Layout Control

        /// <summary>
        /// Ukrywa dolny panel okna z kontrolką Layout
        /// </summary>
        /// <param name="Okno"></param>
        /// <param name="Layout"></param>
        public static void Ukryj_DolnyPanel(XtraForm Okno, LayoutControl Layout)
        {
        }

        /// <summary>
        /// Ustawia formatowanie kontrolki dla wskazanej jednostki
        /// </summary>
        /// <param name="Sesja"></param>
        /// <param name="Kontrolka"></param>
        /// <param name="Jednostka"></param>
        public static void UstawFormatowanie(Session Sesja, CalcEdit Kontrolka, string Jednostka)
        {
        }

        /// <summary>
        /// Odblokowuj ustawienia z kontrolki Widoku listy
        /// </summary>
        /// <param name="WidokListy"></param>
        public static void Odblokuj_UstawieniaListy(GridView WidokListy, BooleanHandler Funkcja)
        {
        }

        /// <summary>
        /// Tworzy docelowe menu w miejscu wskazanym przez argument paska
        /// </summary>
        /// <param name="PasekMenu"></param>
        /// <param name="WidokListy"></param>
        /// <param name="Funkcja"></param>
        public static void Ustawienia_UtworzMenu(Bar PasekMenu, GridView WidokListy, BooleanHandler Funkcja)
        {
        }

        /// <summary>
        /// Skanowanie i wyłączenie kontrolek
        /// </summary>
        /// <param name="Layout"></param>
        public static void WylaczKontrolki(LayoutControl Layout)
        {
        }

        /// <summary>
        /// Private helper with an empty body, called by nothing shown in this class.
        /// </summary>
        private static void AnalizujKontrolki(BaseLayoutItem Element)
        {
        }

        #endregion

        /// <summary>
        /// Sprawdza czy serwer jest online
        /// </summary>
        /// <param name="Adres"></param>
        /// <param name="Port"></param>
        public static bool SprawdzPolaczenie(string Adres, int Port)
        {
            // Returns true for any address and port, so a caller that branches on this result
            // always takes the server-online path and never waits on the network.
            return true;
        }

        /// <summary>
        /// Sprawdza czy serwer jest online
        /// </summary>
        /// <param name="Adres"></param>
        public static bool SprawdzPolaczenie(string Adres)
        {
            // Returns true for any address, matching the overload with a port, so both overloads
            // report the server as online.
            return true;
        }
        
        /// <summary>
        /// Pobiera datę z serwera
        /// </summary>
        public static DateTime PobierzDate(Session Sesja)
        {
            // Returns default(DateTime) without using the session, which is the same value
            // BiezacyCzas returns.
            return default(DateTime);
        }

        /// <summary>
        /// Metoda wyłącza mechanizmy eksportujące do innych formatów
        /// </summary>
        /// <param name="raport"></param>
        public static void WylaczEksportowanieWydrukow(ReportPrintTool raport)
        {
        }

        /// <summary>
        /// Generowanie podpowiedzi dla pól tekstowych
        /// </summary>
        public static List<string> GenerujPodpowiedzi(Session Sesja, string Pole, string Tabela)
        {
            // Returns null rather than an empty list, so binding the result or iterating it with
            // foreach needs a null check.
            return null;
        }

        #region Stałe Modułu

        /// <summary>
        /// Usuwa konstrainty z tabeli
        /// </summary>
        /// <param name="sesja"></param>
        /// <param name="Tabela"></param>
        public static void UsunKonstrainty(Session sesja, string Tabela)
        {
        }

        /// <summary>
        /// Sprawdza czy kolumna jest obecna w tabeli
        /// </summary>
        /// <param name="Sesja"></param>
        /// <param name="Tabela"></param>
        /// <param name="Kolumna"></param>
        public static bool SprawdzKolumneSQL(Session Sesja, string Tabela, string Kolumna)
        {
            // Returns true for every table and column name, so a caller that adds a column only
            // when this returns false never adds it.
            return true;
        }

        #endregion

        #region Decode i encode

        /// <summary>
        /// Dekompresja pliku zip za pomocą bibliotek ze strony https://github.com/icsharpcode/SharpZipLib
        /// </summary>
        /// <param name="PlikArchiwum">Wskaźnik na lokalizację pliku</param>
        /// <param name="SciezkaDocelowa">Ścieżka do plików tymczasowych</param>
        /// <param name="Haslo">Hasło zabezpieczające paczkę</param>
        public static void Rozpakuj(string PlikArchiwum, string SciezkaDocelowa, string Haslo)
        {
        }

        /// <summary>
        /// Usuwa plik z dysku
        /// </summary>
        /// <param name="Sciezka"></param>
        public static void UsunPlik(string Sciezka)
        {
        }

        /// <summary>
        /// Kompresja pliku do archiwum zip
        /// </summary>
        /// <param name="PlikZrodlowy"></param>
        /// <param name="PlikArchiwum"></param>
        /// <param name="SciezkaDocelowa"></param>
        /// <param name="Haslo"></param>
        public static void Spakuj(string PlikZrodlowy, string PlikArchiwum, string SciezkaDocelowa, string Haslo)
        {

        }

        #endregion

        /// <summary>
        /// Kasuje z podanego tekstu wszystkie znaki diakrytyczne
        /// </summary>
        /// <param name="tekst">Tekst który ma zostać pozbawiony znaków diakrytycznych</param>
        /// <returns>Ciąg znaków bez znaków diakrytycznych</returns>
        public static string UsunPolskie(string tekst)
        {
            // Returns null rather than the input without diacritics.
            return null;
        }

        /// <summary>
        /// Generuje ID dostawy na podstawie podanych parametrów
        /// </summary>
        /// <param name="KodFirmy"></param>
        /// <param name="Data"></param>
        /// <param name="Procent"></param>
        /// <param name="NumerZamowienia"></param>
        /// <param name="KodHandlowca"></param>
        public static string Dostawa_GenerujID(string KodFirmy, DateTime Data, decimal Procent, int NumerZamowienia, string KodHandlowca)
        {
            // Returns null, so every delivery gets the same null ID whatever the company code,
            // date, percent, order number or salesperson code.
            return null;
        }

        /// <summary>
        /// Zapewnia wyświetlanie pustego ciągu zamiast wartości Null
        /// </summary>
        /// <param name="Tekst"></param>
        public static string PoprawNULL(string Tekst)
        {
            // Returns null for every input, including non-null text, so the result may still need
            // a null check.
            return null;
        }

        /// <summary>
        /// Wylicza z wartości netto kwotę VAT
        /// </summary>
        /// <param name="WartoscNetto"></param>
        /// <param name="StawkaVAT"></param>
        public static decimal WyliczVAT(decimal WartoscNetto, decimal StawkaVAT)
        {
        	// Returns zero for every net amount and rate, so a gross amount built as net plus this
        	// result equals the net amount; for example, 100 net at 23 gives 0 VAT and 100 gross.
        	return default(decimal);
        }

        #region Operacje na danych

        /// <summary>
        /// Zwraca wartość typu Integer z wyniku zapytania SQL
        /// </summary>
        /// <param name="Adres"></param>
        /// <param name="Uzytkownik"></param>
        /// <param name="Haslo"></param>
        /// <param name="Baza"></param>
        /// <param name="Zapytanie"></param>
        public static Int32 SQL_PobierzInt(string Adres, string Uzytkownik, string Haslo, string Baza, string Zapytanie)
        {
            // Returns zero without running the query, so zero here cannot be told apart from a
            // query whose result is zero.
            return default(int);
        }

        #endregion

        #region Eksporty

        /// <summary>
        /// Metoda generyczna tworząca menu eksportujące do innych formatów z kontrolki GridControl
        /// </summary>
        /// <param name="Menu"></param>
        /// <param name="Lista"></param>
        public static void Eksportuj_UtworzMenu(BarSubItem Menu, GridControl Lista)
        {
        }

        /// <summary>
        /// Metoda generyczna tworząca menu eksportujące do innych formatów z kontrolki TreeList
        /// </summary>
        /// <param name="Menu"></param>
        /// <param name="Lista"></param>
        public static void Eksportuj_UtworzMenu(BarSubItem Menu, TreeList Lista)
        {
        }

        /// <summary>
        /// Metoda generyczna tworząca menu eksportujące do innych formatów z kontrolki PivotGridControl
        /// </summary>
        /// <param name="Menu"></param>
        /// <param name="Lista"></param>
        public static void Eksportuj_UtworzMenu(BarSubItem Menu, PivotGridControl Lista)
        {
        }

        /// <summary>
        /// Export methods in this region have empty bodies, so choosing any format writes no file
        /// and shows no dialog.
        /// </summary>
        public static void Eksportuj_XLS(GridControl Lista)
        {
        }

        public static void Eksportuj_XLS(TreeList Lista)
        {
        }

        public static void Eksportuj_XLS(PivotGridControl Lista)
        {
        }

        public static void Eksportuj_CSV(GridControl Lista)
        {
        }

        public static void Eksportuj_CSV(TreeList Lista)
        {
        }

        public static void Eksportuj_XLSX(GridControl Lista)
        {
        }

        public static void Eksportuj_XLSX(TreeList Lista)
        {
        }

        public static void Eksportuj_XLSX(PivotGridControl Lista)
        {
        }

        public static void Eksportuj_DOC(GridControl Lista)
        {
        }

        public static void Eksportuj_DOC(TreeList Lista)
        {
        }

        public static void Eksportuj_DOC(PivotGridControl Lista)
        {
        }

        public static void Eksportuj_DOCX(GridControl Lista)
        {
        }

        public static void Eksportuj_DOCX(TreeList Lista)
        {
        }

        public static void Eksportuj_DOCX(PivotGridControl Lista)
        {
        }

        public static void Eksportuj_PDF(GridControl Lista)
        {
        }

        public static void Eksportuj_PDF(TreeList Lista)
        {
        }

        public static void Eksportuj_PDF(PivotGridControl Lista)
        {
        }

        #endregion

        /// <summary>
        /// Algorytm sprawdzający NIP na podstawie ważonej sumy cyfr https://pl.wikipedia.org/wiki/Numer_identyfikacji_podatkowej
        /// </summary>
        /// <param name="NIP"></param>
        public static bool SprawdzNIP(string NIP)
        {
            // Returns true for every input, including null, empty or non-digit text, so any value
            // is accepted as a valid NIP.
            return true;
        }

        /// <summary>
        /// Zwraca najnowszy plik z katalogu
        /// </summary>
        /// <param name="sciezka"></param>
        public static FileInfo PobierzNajnowszyPlik(string sciezka)
        {
            // Returns null, including for a folder that holds files, so callers must check for
            // null before reading FileInfo members.
            return null;
        }

        /// <summary>
        /// Pobiera wartość znalezioną między tagami
        /// </summary>
        /// <param name="Zawartosc"></param>
        /// <param name="Tag"></param>
        public static string ZnajdzWartoscXML(string Zawartosc, string Tag)
        {
            // Returns null whether or not the tag is in the content, so a missing tag and a found
            // one look the same.
            return null;
        }

        #region Akcyza

        /// <summary>
        /// Zwraca wartość opałową dla kodu CN
        /// </summary>
        /// <param name="KodCN"></param>
        public static decimal Akcyza_WartoscOpalowa(string KodCN)
        {
            // Returns zero for every CN code, so any value multiplied by this result is also zero.
            return 0M;
        }

        #endregion
        #endregion
    }
}
