/*
 * Runs the main MDI window of the program. On load it shows a splash window, reads parameters and
 * the licence key, prepares the database connections and the report tree, and starts two
 * background workers: one polls for upcoming trainings and raises alerts, the other refreshes a
 * login token shown on the status bar. Menu and side-bar clicks all go through one handler, which
 * opens each registered window once by item name. After the form is shown, a licence or service
 * prompt may appear, and either path can lead to the licence purchase dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraBars.Alerter;

using Newtonsoft.Json;

using Allemex.Dodatki;
using Allemex.Dodatki.pl.allemex.klient;

namespace ZakladPrzetwarzania
{
    /// <summary>
    /// Definicje okna głównego
    /// </summary>
    public partial class OknoGlowne : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne
        /// <summary>
        /// Connection built from the "BazaDanych" setting; AktualizujWszystkieBazy reads the list
        /// of databases through it.
        /// </summary>
        private SqlConnection BazaDanych;

        /// <summary>
        /// Licence key read at load; PokazWiadomosc later reads its end date.
        /// </summary>
        private Allemex.KluczLicencyjny.KluczLicencyjny klucz;

        /// <summary>
        /// True when the key is not valid; in that case the key's message is queued in Wiadomosci.
        /// </summary>
        private Boolean demo;

        private DateTime DataPublikacji = new DateTime(2019, 11, 1);

        private Allemex.Dodatki.OknoLadowanie okno_ladowanie = new OknoLadowanie();

        /// <summary>
        /// Message waiting to be shown after the window appears; null means nothing is pending, and
        /// PokazWiadomosc resets it to null once shown.
        /// </summary>
        private String Wiadomosci;

        /// <summary>
        /// Filled by the OdbieranieWiadomosci worker thread, not the window thread, each time
        /// trainings are fetched.
        /// </summary>
        private List<Allemex.Dodatki.pl.allemex.klient.Szkolenie_ViewModel> NajblizszeSzkolenia = null;
        #endregion

        public OknoGlowne()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uruchamianie programu: parametry, klucz licencyjny, baza danych, drzewo raportów i wątki
        /// </summary>
        private void OknoGlowne_Load(object sender, EventArgs e)
        {
            // The splash window is shown and painted with DoEvents before the slow steps below,
            // then closed at the end of Load.
            okno_ladowanie.Show();
            Application.DoEvents();

            // Parameters are loaded first because later steps read Allemex.Komunikacja.Parametry
            // values.
            Allemex.Komunikacja.Parametry.Wczytaj(Ustawienia.Domyslne.Wartosci);

            klucz = new Allemex.KluczLicencyjny.KluczLicencyjny(Ustawienia.Domyslne.PlikKluczaLicencyjnego);
            demo = !klucz.Poprawny;
            // Only an invalid key queues a message; with a valid key Wiadomosci stays null and
            // PokazWiadomosc takes the renewal and service-contract path instead.
            if (demo)
                Wiadomosci = klucz.Komunikat;

            // The connection is only created here; it is opened later, when all databases are
            // updated.
            BazaDanych = new SqlConnection(Ustawienia.Domyslne.Polaczenie("BazaDanych"));
            Aplikacja.OtworzBaze(Ustawienia.Domyslne.Polaczenie("Xpo"));

            UtworzDrzewoRaportow();

            try
            {
                // The Oid of the latest message is stored in the button's Tag for
                // Przycisk_Wiadomosci_ItemClick. If this fails, the error is only logged, Tag
                // stays null, and Convert.ToInt32 later turns that into 0.
                Przycisk_Wiadomosci.Tag = Convert.ToInt32(new Zgloszenie().OstatniaWiadomosc(false).Oid);
            }
            catch (Exception ex)
            {
                Logi.DodajWpis("Pobieranie ostatniej wiadomości: " + ex.ToString());
            }

            // Both workers start only after the tree and the Tag are set, so the window is fully
            // prepared before they post updates to it.
            OdbieranieWiadomosci.RunWorkerAsync();
            OdswiezanieTokenow.RunWorkerAsync();

            okno_ladowanie.Close();
        }

        private void OknoGlowne_Shown(object sender, EventArgs e)
        {
            // Called from Shown, not Load, so any prompt appears over the visible main window
            // rather than over the splash window.
            PokazWiadomosc();
        }

        /// <summary>
        /// Tekst pokazywany użytkownikowi
        /// </summary>
        public String S(String tekst)
        {
            // Every text shown to the user passes through here; it currently returns the text
            // unchanged.
            return tekst;
        }

        /// <summary>
        /// Odnośniki paska bocznego otwierają okna tak samo jak elementy menu o tej samej nazwie
        /// </summary>
        private void BocznyPasekNarzedzi_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Wraps the side-bar link's item name in a temporary BarButtonItem, so side-bar items
            // use the same name-based lookup and window opening as menu items.
            ElementMenu_ItemClick(sender, new ItemClickEventArgs(new BarButtonItem() { Name = e.Link.ItemName }, null));
        }

        /// <summary>
        /// Zdarzenie występuje podczas kliknięcia na menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElementMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The item name is the only key used: it selects the window type and command, and it
            // becomes the name of the opened child window.
            String nazwa = e.Item.Name;

            Type zwrot_typu;
            // Names not recognised by the lookup only produce a message box and open nothing.
            if (CzyOpenokno.SprawdzCzyMAOkno(nazwa))
            {
                Boolean wynik = false;

                // Looks for an open MDI child with the same name. If one is found, the click does
                // nothing, so each window is open at most once.
                foreach  (Form okno in this.MdiChildren)
                {
                    if (okno.Name == nazwa)
                    {
                        wynik = true;
                        break;
                    }
                }

                if (wynik == false)
                {
                    //------ Dodajemy okno do menu tylko wtedy kiedy okno nie zostało otwarte wcześniej
                    zwrot_typu = Allemex.Dodatki.NazwaOkna.ZwrocOkno(nazwa);

                    // The generic host window receives this form, the resolved type and the shared
                    // Parametry.Pokaz collection.
                    Allemex.Dodatki.OknaOgolne okno = new Allemex.Dodatki.OknaOgolne(this, zwrot_typu, Allemex.Komunikacja.Parametry.Pokaz, Allemex.Komunikacja.Parametry.ObcieteWrota);
                    
                    // Naming the child after the menu item is what lets the scan above find it on
                    // later clicks.
                    okno.Name = nazwa;
                    okno.Text = this.S(okno.Text);
                    okno.MdiParent = this;
                    okno.Show();
                    // The command for this name runs after Show, against the inner window the host
                    // created.
                    Allemex.Dodatki.NazwaOkna.WykonajPolecenie(nazwa, okno.Okno);

                    // Parametry.Pokaz is cleared after each opening, so values put there for one
                    // window are not passed to the next.
                    Allemex.Komunikacja.Parametry.Pokaz.Clear();
                }
            }
            else
            {
                MessageBox.Show("Nie udało się znaleźć zdefiniowanego okna");
            }
        }

        #region --- Przyciski menu ---
        private void MenuSystem_UaktualnijWszystkieBazy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AktualizujWszystkieBazy();
        }

        private void AktualizujWszystkieBazy()
        {
            // Each row of tbl_Bazy names one database to check and update.
            SqlCommand SQL = new SqlCommand("SELECT Nazwa FROM tbl_Bazy", BazaDanych);
            SqlDataReader Dane;

            // Szukamy wszystkich baz z listy i dla kolejnych baz wykonujemy aktualizację
            String nazwa_bazy = "";

            try
            {
                // Closing before opening makes the method work whether or not the shared
                // connection was left open by an earlier call.
                SQL.Connection.Close();
                SQL.Connection.Open();
                SQL.ExecuteNonQuery();

                // The using covers the whole while loop, so the reader is disposed after the last
                // row or when an exception leaves the loop.
                using (Dane = SQL.ExecuteReader())

                while (Dane.Read())
                {
                    nazwa_bazy = Dane["Nazwa"].ToString();

                    // JestBaza runs first, then AKTUALIZUJ with the same arguments. The settings
                    // file path is built from the database name; for example, directory C:\Ust and
                    // database Z1 give C:\Ust\Z1.dsu.
                    Allemex.Dodatki.pl.allemex.bazadanych.Metody.JestBaza(
                        nazwa_bazy,
                        Allemex.Komunikacja.Parametry.NazwaKatalogBazyDanych,
                        Allemex.Komunikacja.Parametry.NazwaKatalogUstawienia + @"\" + nazwa_bazy + ".dsu",
                        Allemex.Komunikacja.Parametry.NazwaPlikUstawieniaSlownikowe,
                        Allemex.Komunikacja.Parametry.NazwaPlikUstawieniaKopiowaniaBazy,
                        Allemex.Komunikacja.Parametry.popWykonajBudowanieBazyGlowna,
                        Allemex.Komunikacja.Parametry.NazwaPlikImportSlownikowBezSQL,
                        Allemex.Komunikacja.Parametry.KatalogRaporty,
                        Allemex.Komunikacja.Parametry.NazwaEksportTemporalny,
                        Allemex.Komunikacja.Parametry.NowyFormatDokumentuMiesiace);

                    Allemex.Dodatki.pl.allemex.bazadanych.Metody.AKTUALIZUJ(
                        nazwa_bazy,
                        Allemex.Komunikacja.Parametry.NazwaKatalogBazyDanych,
                        Allemex.Komunikacja.Parametry.NazwaKatalogUstawienia + @"\" + nazwa_bazy + ".dsu",
                        Allemex.Komunikacja.Parametry.NazwaPlikUstawieniaSlownikowe,
                        Allemex.Komunikacja.Parametry.NazwaPlikUstawieniaKopiowaniaBazy,
                        Allemex.Komunikacja.Parametry.popWykonajBudowanieBazyGlowna,
                        Allemex.Komunikacja.Parametry.NazwaPlikImportSlownikowBezSQL,
                        Allemex.Komunikacja.Parametry.KatalogRaporty,
                        Allemex.Komunikacja.Parametry.NazwaEksportTemporalny,
                        Allemex.Komunikacja.Parametry.NowyFormatDokumentuMiesiace);
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so databases after the failing one are not updated;
                // the error is shown and logged as critical.
                MessageBox.Show(ex.ToString(), "Komunikat");
                Allemex.Dodatki.Logi.DodajWpis("Błąd aktualizowania bazy danych: " + ex.ToString(), Allemex.Dodatki.Logi.EPriorytet.krytyczny, "OknoGlowne okno_AktualizacjaBazDanych_btnAktualizuj_Click\r\nWyjatek: ");
            }

        }
        #endregion

        #region Drzewo raportów
        private void UtworzDrzewoRaportow()
        {
            // Nodes appended with parent -1 are top-level. Values are placed in column order
            // Raport, Opis, Aktywny, so SetValue(1) fills the description and SetValue(2) the
            // active flag.
            Raporty_Drzewo.AppendNode(new object[] { "Aktualizowanie bazy danych" }, -1);

            DevExpress.XtraTreeList.Nodes.TreeListNode wezel_rso = Raporty_Drzewo.AppendNode(new object[] { "RSO" }, -1);
            wezel_rso.SetValue(1, "Raporty i sprawozdania dotyczące RSO");
            wezel_rso.SetValue(2, false);

            // Both child nodes share the same title and differ only in their description column.
            wezel_rso.AppendNode(new object[] { "Działalność wymagająca zezwolenia Marszałka adres Europejski" }, -1).SetValue(1, "Raport odpady medyczne");
            wezel_rso.AppendNode(new object[] { "Działalność wymagająca zezwolenia Marszałka adres Europejski" }, -1).SetValue(1, "Raport olejowy ZPR/W/zber/wlasne etc.");

            DevExpress.XtraTreeList.Nodes.TreeListNode wezel_akcyza = Raporty_Drzewo.AppendNode(new object[] { "Akcyza paliwa płynne" }, -1);
            wezel_akcyza.SetValue(1, "Dodatek odpowiedzialny za akcyzę");
            wezel_akcyza.SetValue(2, false);

            // -- Dodatek AKCWW
            DevExpress.XtraTreeList.Nodes.TreeListNode wezel_akcyza_AKCWW = wezel_akcyza.AppendNode(new object[] { "Rejestrowanie zezwoleń Urzędu Celno-Skarbowego" }, -1);
            wezel_akcyza_AKCWW.SetValue(1, "Umożliwia przechowywanie informacji o zezwoleniach");
            wezel_akcyza_AKCWW.SetValue(2, false);
            wezel_akcyza_AKCWW.AppendNode(new object[] { "Zezwolenia" }, -1).SetValue(1, "Pozwala na założenie i przeglądanie zezwoleń");

            // -- Dodatek AKC-B
            DevExpress.XtraTreeList.Nodes.TreeListNode wezel_akcyza_AKCB = wezel_akcyza.AppendNode(new object[] { "Dokument dostawy" }, -1);
            wezel_akcyza_AKCB.SetValue(1, "Monitorowanie obiegu paliw");
            wezel_akcyza_AKCB.SetValue(2, false);
            wezel_akcyza_AKCB.AppendNode(new object[] { "Lista dokumentów dostawy/wysyłek" }, -1).SetValue(1, "Dla zakupu i sprzedaży. Obsłuzba wszystkich dokumentów odpowiedzialnych za dostawę palwi  płynnych");

            DevExpress.XtraTreeList.Nodes.TreeListNode wezel_protokoly = Raporty_Drzewo.AppendNode(new object[] { "Protokoły przyjęcia sprzętu" }, -1);
            wezel_protokoly.SetValue(1, "Dodatek odpowiedzialny za protokoly sprzętu (sprzęt IT)");
            wezel_protokoly.SetValue(2, false);

            Raporty_Drzewo.AppendNode(new object[] { "Księga rejestracji" }, -1);
        }
        #endregion
        #region Alertery
        /// <summary>
        /// Metoda odpowiedzialna za sprawdzanie wiadomości
        /// </summary>
        public void PokazWiadomosc()
        {
            #region Sprawdzanie wiadomości alerta
            // A null Wiadomosci means the key was valid, so only the renewal and service-contract
            // questions are considered.
            if (Wiadomosci == null)
            {
                // The question appears from seven days before the key's end date onward; for an
                // end date of the 20th, it appears from the 13th.
                if (Allemex.Komunikacja.Parametry.PytajOdnowienie == true && DateTime.Now > klucz.AML.DataZakoczenia.AddDays(-7))
                {
                    if (MessageBox.Show(S("Do końca użytkowania darmowego programu pozostało mniej niż 7 dni.\r\nCzy chcesz przejść do formularza kupna licencji?"), S("Komunikat"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Przycisk_KupLicencje_ItemClick(this, null);
                    }

                    // The flag is cleared whatever the answer, so the question is not asked again
                    // while it stays false.
                    Allemex.Komunikacja.Parametry.PytajOdnowienie = false;
                }

                // W zależności czy mamy umowa serwisową czy nie. Inna wiadomość
                if (Allemex.Komunikacja.Parametry.PytajOUmowe == true && Allemex.Komunikacja.Parametry.UmowaSerwisowa == false)
                {
                    // The service-contract question is asked only when WersjaTestowa is 0;
                    // otherwise PytajOUmowe stays true.
                    if (Allemex.Komunikacja.Parametry.WersjaTestowa == 0)
                    {
                        if (MessageBox.Show(S("Brak rozszerzonej obsługi dla\r\nTej wersji programu!\r\nCzy chcesz zapoznać się\r\nz ofertą rozszerzonej obsługi?"), S("Komunikat"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Przycisk_KupLicencje_ItemClick(this, null);
                        }

                        Allemex.Komunikacja.Parametry.PytajOUmowe = false;
                    }
                }
            }
            else
            {
                // The queued key message is shown with a purchase question, then cleared so it
                // appears only once.
                if (MessageBox.Show(S(Wiadomosci + "\r\nCzy chcesz kupić/aktywować oprogramowanie?"), S("Komunikat"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Przycisk_KupLicencje_ItemClick(this, null);
                }

                Wiadomosci = null;
            }
            #endregion
        }


        /// <summary>
        /// Zdarzenie występuje podczas przyciskania na powiadomienie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Powiadomienia_AlertClick(object sender, AlertClickEventArgs e)
        {
            // HotTrackObject is the Szkolenie_ViewModel passed into AlertElement by the worker, so
            // a click on that alert can show its subject and content.
            Szkolenie_ViewModel element = e.HotTrackObject as Szkolenie_ViewModel;

            // Check whether hot tracking over a link.
            if (element != null)
            {
                Taskbar_Alert formularz = new Allemex.Dodatki.Taskbar_Alert();
                formularz.Message = element.Tresc;
                formularz.Subject = element.Temat;
                formularz.Show();
            }
            else
            {
                // Any click that does not carry a training object ends here with a warning.
                XtraMessageBox.Show(S("Brak otwierającego się okna dla powiadomienie"), S("Ostrzeżenie"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion
        #region Wiadomosci
        /// <summary>
        /// Wątek odpowiedzialny za pobieranie najbliższych szkoleń
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OdbieranieWiadomosci_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // NastepnePobranie starts at the current time, so the first fetch happens right after
            // the first wait.
            DateTime Teraz = DateTime.Now;
            DateTime NastepnePobranie = DateTime.Now;

            while (e.Cancel == false)
            {
                PData.CzekajX(1);

                Teraz = DateTime.Now;

                if (Teraz >= NastepnePobranie)
                {
                    // The next fetch time is advanced from the previous schedule, not from now. If
                    // the loop falls behind, several fetches run back to back until NastepnePobranie
                    // passes the current time.
                    NastepnePobranie = NastepnePobranie.AddMinutes(5);

                    try
                    {
                        // A failed fetch, including a null list, is caught below and only logged;
                        // the loop then waits for the next scheduled time.
                        NajblizszeSzkolenia = ZakladPrzetwarzania.Program.PobierzNajblizszeSzkolenia();

                        int przefiltrowane = 0;

                        // przefiltrowane starts at 0 and is raised to 1 by the first entry. Later
                        // entries match neither test, so each cycle raises an alert only for the
                        // first entry in the list.
                        for (int i = 0; i < NajblizszeSzkolenia.Count; i++)
                        {
                            if (przefiltrowane == 0)
                            {
                                // The training object is passed as the alert's tag;
                                // Powiadomienia_AlertClick reads it back when the alert is
                                // clicked.
                                Alert_Powiadomienia.AlertElement element = new Alert_Powiadomienia.AlertElement(NajblizszeSzkolenia[i].Temat, NajblizszeSzkolenia[i].Tresc, global::ZakladPrzetwarzania.Properties.Resources.Informacja12, null, null, NajblizszeSzkolenia[i], true);
                                // The alert is shown on the window's own thread
                                BeginInvoke(new Action(() => Powiadomienia.Show(this, element)));

                                przefiltrowane++;
                            }
                            else if (przefiltrowane > 5)
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logi.DodajWpis(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Obsługuje zdarzenie naciśnięcia przycisku informacje
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Przycisk_Wiadomosci_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region --- Pytanie o załadowanie informacji ze strony producenta oprogramowania ---
            // The download runs only if the user answers Yes.
            DialogResult odpDialog = MessageBox.Show(this.S("Czy chcesz załadować informację ze strony producenta Systemu Monitorowania?"), this.S("Komunikat"), MessageBoxButtons.YesNo);

            if (odpDialog == DialogResult.Yes)
            {
                // Uses the message id stored in Tag during Load; if that lookup failed, the id is
                // 0.
                Allemex.Dodatki.pl.allemex.wiadomoscgeneratorinformacja.Metody.DownloadDocument(Convert.ToInt32(Przycisk_Wiadomosci.Tag), this);
            }
            #endregion
        }
        #endregion

        #region --- Trinity ---
        /// <summary>
        /// Waku odpowiedzialny za odświerzanie danych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OdswiezanieTokenow_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This worker has no exit condition and updates barStaticItem1, on the window's own
            // thread, roughly once per CzekajX(1) interval for the life of the form.
            while (true)
            {
                PData.CzekajX(1);

                // When LogujezPlikuXML is off, no login is attempted and the status item shows
                // "[R]", the same caption the designer sets at start.
                if (Allemex.Komunikacja.Parametry.LogujezPlikuXML)
                {
                    Allemex.Dodatki.TrinityKomunikacja.Metody tri = new Allemex.Dodatki.TrinityKomunikacja.Metody();

                    try
                    {
                        String odpowiedz = tri.Logowanie();

                        // The login response is read as JSON into a TrinityToken; invalid JSON or
                        // a failed login goes to the catch, which shows "Err".
                        Net.Przelicznikow.Trinity_Serializacja.TrinityToken token = JsonConvert.DeserializeObject<Net.Przelicznikow.Trinity_Serializacja.TrinityToken>(odpowiedz);

                        // Modes 0, 1 and any other value all produce the same caption; with mode 1
                        // and token abc it reads " [Tryb] - 1 [Token] - abc".
                        if (Ustawienia.Domyslne.TrinityRodzajKomunikatu == 0)
                        {
                            BeginInvoke(new Action(() => barStaticItem1.Caption = S(" [Tryb] - " + Ustawienia.Domyslne.TrinityRodzajKomunikatu + " [Token] - " + token.token)));
                        }
                        else if (Ustawienia.Domyslne.TrinityRodzajKomunikatu == 1)
                        {
                            BeginInvoke(new Action(() => barStaticItem1.Caption = S(" [Tryb] - " + Ustawienia.Domyslne.TrinityRodzajKomunikatu + " [Token] - " + token.token)));
                        }
                        else
                        {
                            BeginInvoke(new Action(() => barStaticItem1.Caption = S(" [Tryb] - " + Ustawienia.Domyslne.TrinityRodzajKomunikatu + " [Token] - " + token.token)));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are logged only at information priority, so a failing token
                        // refresh does not interrupt the user.
                        Allemex.Dodatki.Logi.DodajWpis("Odświerzanie tokena: " + ex.ToString(), Allemex.Dodatki.Logi.EPriorytet.informacja);
                        BeginInvoke(new Action(() => barStaticItem1.Caption = "Err"));
                    }
                }
                else
                {
                    BeginInvoke(new Action(() => barStaticItem1.Caption = "[R]"));
                }
            }
        }
        #endregion

        #region --- Licencja ---
        /// <summary>
        /// Zdarzenie występuje po kliknięciu w przycisk
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Przycisk_KupLicencje_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog receives the current licence key; PokazWiadomosc calls this handler with
            // null event arguments, which the handler never reads.
            ZakladPrzetwarzania.OknoKupLicencje okno = new ZakladPrzetwarzania.OknoKupLicencje(klucz);
            // Shown modally, so the caller waits until the dialog closes.
            okno.ShowDialog();
        }
        #endregion
    }
}
