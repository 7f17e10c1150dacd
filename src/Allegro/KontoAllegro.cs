/*
 * Maps one marketplace seller account to a database row through XPO and gathers the code that uses
 * such an account against the generated SOAP client serviceService. Zaloguj posts the login form
 * with WebClient, cuts a session id out of the reply and checks it with doCheckNewAuctionExt; that
 * session string and client are what the other instance methods take as SessionHandle and Klient.
 * The static Parametry_Dodaj_* helpers append FieldsValue entries (a numeric field id plus an int,
 * string or file value) to a list the caller owns, and the Parametry_Usun_* helpers append ids of
 * fields to clear. Many of both read static flags on KontoAllegroAukcji. Many service calls are
 * followed by a check of the shared Wynik_Operacji.Blad_Wystapil flag instead of a try/catch, and
 * errors reach the user through message boxes or an out string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Allegro.pl.allegro.webapi;
using Allemex.Allegro.ViewModel;

namespace Allemex.Allegro
{
    /// <summary>
    /// With optimistic locking on, XPO tracks a version for each row and rejects saving changes to
    /// a row that another session modified after this object was loaded, raising a locking
    /// exception instead of overwriting.
    /// </summary>
    [OptimisticLocking(true)]
    public class KontoAllegro : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key with true makes XPO generate Id itself, so a new account gets its value on first
        /// save and code should not assign it.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        string fLogin;
        /// <summary>
        /// Zaloguj URL-encodes this value into formBean.userId, and ToString returns it, so it is
        /// the text shown for each account in the list Wybierz fills; Size(100) limits the column
        /// to 100 characters.
        /// </summary>
        [DevExpress.Xpo.Size(100)]
        public string Login
        {
            get { return fLogin; }
            set { SetPropertyValue<string>("Login", ref fLogin, value); }
        }
        string fHaslo;
        /// <summary>
        /// Zaloguj URL-encodes this value into formBean.password of the login form; 100-character
        /// column.
        /// </summary>
        [DevExpress.Xpo.Size(100)]
        public string Haslo
        {
            get { return fHaslo; }
            set { SetPropertyValue<string>("Haslo", ref fHaslo, value); }
        }
        string fKluczWebApi;
        [DevExpress.Xpo.Size(100)]
        public string KluczWebApi
        {
            get { return fKluczWebApi; }
            set { SetPropertyValue<string>("KluczWebApi", ref fKluczWebApi, value); }
        }
        int fNumerKraju;
        /// <summary>
        /// Country number read by PobierzKategorie, Pobierz_PolaDlaKategorii,
        /// Pobierz_SposobyDostawy and Pobierz_Wojewodztwa; Zaloguj takes its country from
        /// KonfiguracjaAplikacji instead.
        /// </summary>
        public int NumerKraju
        {
            get { return fNumerKraju; }
            set { SetPropertyValue<int>("NumerKraju", ref fNumerKraju, value); }
        }
        WarunkiPoSprzedazy fWarunkiPoSprzedazy;
        /// <summary>
        /// After-sale terms of the account; ModyfikujAukcje and WystawAukcje receive such terms as
        /// a parameter and read OkresOdstapieniaOdUmowy, TerminRealizacjiZamowienia and Reklamacje
        /// from it.
        /// </summary>
        public WarunkiPoSprzedazy WarunkiPoSprzedazy
        {
            get { return fWarunkiPoSprzedazy; }
            set { SetPropertyValue<WarunkiPoSprzedazy>("WarunkiPoSprzedazy", ref fWarunkiPoSprzedazy, value); }
        }
        bool fDomyslne;
        /// <summary>
        /// Marks the default account: Wybierz preselects, and Parametry_Dodaj_CzasTrwania reads,
        /// the first account found with this flag in load order, so with several set only the first
        /// counts, and with none set both skip their default-dependent step.
        /// </summary>
        public bool Domyslne
        {
            get { return fDomyslne; }
            set { SetPropertyValue<bool>("Domyslne", ref fDomyslne, value); }
        }
        string fMiejscowosc;
        /// <summary>
        /// This and the following string properties are address, bank and contact columns of up to
        /// 255 characters each.
        /// </summary>
        [DevExpress.Xpo.Size(255)]
        public string Miejscowosc
        {
            get { return fMiejscowosc; }
            set { SetPropertyValue<string>("Miejscowosc", ref fMiejscowosc, value); }
        }
        string fKodPocztowy;
        [DevExpress.Xpo.Size(255)]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue<string>("KodPocztowy", ref fKodPocztowy, value); }
        }
        string fKontoBankowe;
        [DevExpress.Xpo.Size(255)]
        public string KontoBankowe
        {
            get { return fKontoBankowe; }
            set { SetPropertyValue<string>("KontoBankowe", ref fKontoBankowe, value); }
        }
        string fDrugieKontoBankowe;
        [DevExpress.Xpo.DisplayName("DrugieKontoBankowe")]
        [DevExpress.Xpo.Size(255)]
        public string DrugieKontoBankowe
        {
            get { return fDrugieKontoBankowe; }
            set { SetPropertyValue<string>("DrugieKontoBankowe", ref fDrugieKontoBankowe, value); }
        }
        string fTelefonKontaktowy;
        [DevExpress.Xpo.Size(255)]
        public string TelefonKontaktowy
        {
            get { return fTelefonKontaktowy; }
            set { SetPropertyValue<string>("TelefonKontaktowy", ref fTelefonKontaktowy, value); }
        }
        string fAdresEmail;
        [DevExpress.Xpo.Size(255)]
        public string AdresEmail
        {
            get { return fAdresEmail; }
            set { SetPropertyValue<string>("AdresEmail", ref fAdresEmail, value); }
        }
        bool fFakturaVAT;
        public bool FakturaVAT
        {
            get { return fFakturaVAT; }
            set { SetPropertyValue<bool>("FakturaVAT", ref fFakturaVAT, value); }
        }
        bool fSklep;
        public bool Sklep
        {
            get { return fSklep; }
            set { SetPropertyValue<bool>("Sklep", ref fSklep, value); }
        }
        string fWojewodztwo;
        [DevExpress.Xpo.Size(255)]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); }
        }
        int fWojewodztwo_Identyfikator;
        [DevExpress.Xpo.DisplayName("Wojewodztwo_Identyfikator")]
        public int Wojewodztwo_Identyfikator
        {
            get { return fWojewodztwo_Identyfikator; }
            set { SetPropertyValue<int>("Wojewodztwo_Identyfikator", ref fWojewodztwo_Identyfikator, value); }
        }
        string fMiasto;
        [DevExpress.Xpo.Size(255)]
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue<string>("Miasto", ref fMiasto, value); }
        }
        int fCzasTrwania;
        /// <summary>
        /// Stored offer duration; Parametry_Dodaj_CzasTrwania passes it through
        /// DataForma.SerializujAllegro and Oblicz_Int32 before sending it as field 6, taking it
        /// from the default account in the default session rather than from the instance being
        /// edited.
        /// </summary>
        public int CzasTrwania
        {
            get { return fCzasTrwania; }
            set { SetPropertyValue<int>("CzasTrwania", ref fCzasTrwania, value); }
        }
        /// <summary>
        /// Delayed makes XPO leave this 512-character column out of the normal object load and
        /// fetch it on first read of the getter, so loading a list of accounts does not pull the
        /// template text; there is no backing field because XPO keeps the delayed value itself.
        /// </summary>
        [DevExpress.Xpo.Size(512), DevExpress.Xpo.Delayed]
        public string SzablonTytulu
        {
            get { return GetDelayedPropertyValue<string>("SzablonTytulu"); }
            set { SetDelayedPropertyValue<string>("SzablonTytulu", value); }
        }
        /// <summary>
        /// This and the following decimal properties hold one price per shipping option; the
        /// Parametry_Dodaj_* shipping helpers take prices as arguments, so callers pass these
        /// values in themselves.
        /// </summary>
        decimal fPaczkaPocztowaEkonomiczna;
        public decimal PaczkaPocztowaEkonomiczna
        {
            get { return fPaczkaPocztowaEkonomiczna; }
            set { SetPropertyValue<decimal>("PaczkaPocztowaEkonomiczna", ref fPaczkaPocztowaEkonomiczna, value); }
        }
        decimal fListEkonomiczny;
        public decimal ListEkonomiczny
        {
            get { return fListEkonomiczny; }
            set { SetPropertyValue<decimal>("ListEkonomiczny", ref fListEkonomiczny, value); }
        }
        decimal fPaczkaPocztowaPriorytetowa;
        public decimal PaczkaPocztowaPriorytetowa
        {
            get { return fPaczkaPocztowaPriorytetowa; }
            set { SetPropertyValue<decimal>("PaczkaPocztowaPriorytetowa", ref fPaczkaPocztowaPriorytetowa, value); }
        }
        decimal fListPriorytetowy;
        public decimal ListPriorytetowy
        {
            get { return fListPriorytetowy; }
            set { SetPropertyValue<decimal>("ListPriorytetowy", ref fListPriorytetowy, value); }
        }
        decimal fPrzesylkaPobraniowa;
        public decimal PrzesylkaPobraniowa
        {
            get { return fPrzesylkaPobraniowa; }
            set { SetPropertyValue<decimal>("PrzesylkaPobraniowa", ref fPrzesylkaPobraniowa, value); }
        }
        decimal fListPoleconyEkonomiczny;
        public decimal ListPoleconyEkonomiczny
        {
            get { return fListPoleconyEkonomiczny; }
            set { SetPropertyValue<decimal>("ListPoleconyEkonomiczny", ref fListPoleconyEkonomiczny, value); }
        }
        decimal fPrzesylkaPobraniowaEkonomiczna;
        public decimal PrzesylkaPobraniowaEkonomiczna
        {
            get { return fPrzesylkaPobraniowaEkonomiczna; }
            set { SetPropertyValue<decimal>("PrzesylkaPobraniowaEkonomiczna", ref fPrzesylkaPobraniowaEkonomiczna, value); }
        }
        decimal fListPoleconyPriorytetowy;
        public decimal ListPoleconyPriorytetowy
        {
            get { return fListPoleconyPriorytetowy; }
            set { SetPropertyValue<decimal>("ListPoleconyPriorytetowy", ref fListPoleconyPriorytetowy, value); }
        }
        decimal fPrzesylkaKurierska;
        public decimal PrzesylkaKurierska
        {
            get { return fPrzesylkaKurierska; }
            set { SetPropertyValue<decimal>("PrzesylkaKurierska", ref fPrzesylkaKurierska, value); }
        }
        decimal fPrzesylkaKurierskaPobraniowa;
        public decimal PrzesylkaKurierskaPobraniowa
        {
            get { return fPrzesylkaKurierskaPobraniowa; }
            set { SetPropertyValue<decimal>("PrzesylkaKurierskaPobraniowa", ref fPrzesylkaKurierskaPobraniowa, value); }
        }

        /// <summary>
        /// These three setters call SetPropertyValue without a type argument; C# infers decimal
        /// from the ref field, so they behave like the explicit form above.
        /// </summary>
        decimal fAllegroPaczkomatyInPost;
        public decimal AllegroPaczkomatyInPost
        {
            get { return fAllegroPaczkomatyInPost; }
            set { SetPropertyValue("AllegroPaczkomatyInPost", ref fAllegroPaczkomatyInPost, value); }
        }
        decimal fAllegroKurierInPost;
        public decimal AllegroKurierInPost
        {
            get { return fAllegroKurierInPost; }
            set { SetPropertyValue("AllegroKurierInPost", ref fAllegroKurierInPost, value); }
        }
        decimal fAllegroKurierInPost_Pobranie;
        public decimal AllegroKurierInPost_Pobranie
        {
            get { return fAllegroKurierInPost_Pobranie; }
            set { SetPropertyValue("AllegroKurierInPost_Pobranie", ref fAllegroKurierInPost_Pobranie, value); }
        }

        /// <summary>
        /// Constructor XPO uses when it loads or creates the object inside a given session; the
        /// object belongs to that session and is saved with it.
        /// </summary>
        public KontoAllegro(Session session) : base(session) { }
        /// <summary>
        /// Parameterless form binds the object to XPO's default session.
        /// </summary>
        public KontoAllegro() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Returning Login makes combo boxes and other list controls show the login for each
        /// account.
        /// </summary>
        public override string ToString()
        {
            return Login;
        }

        /// <summary>
        /// Static, so one value is shared by every account in the process and is not persisted; the
        /// attribute hides this field in debugger views, leaving only the property visible.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool szyfrujHasla;
        public static bool SzyfrujHasla
        {
            get
            {
                return szyfrujHasla;
            }
            set
            {
                szyfrujHasla = value;
            }
        }

        /// <summary>
        /// Generuje listę konst allegro
        /// </summary>
        /// <param name="Sesja">Obecna sesja</param>
        public static XPCollection<KontoAllegro> GenerujListe(Session Sesja)
        {
            // XPCollection loads its rows when first enumerated, so database errors usually
            // surface at the caller's first use of the collection, not in this try block. The
            // catch returns null; Parametry_Dodaj_CzasTrwania handles that with ?. and Wybierz
            // falls into its own catch.
            try
            {
                var Kolekcja = new XPCollection<KontoAllegro>(Sesja);

                return Kolekcja;
            }
            catch (Exception Wyjatek)
            {
                MessageBox.Show("Wystąpił niespodziewany błąd, podczas pobierania kont allegro: \r\n" + Wyjatek.Message + "\r\n" + Wyjatek.StackTrace, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Wyswietla liste kont
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, KontoAllegro xModel)
        {
            try
            {
                // Loads through the given account's session, so the listed objects share that
                // session with xModel; xModel is used only for its Session, and a null xModel
                // lands in the catch below.
                var Kolekcja = GenerujListe(xModel.Session);

                // Clearing first keeps repeated calls for the same editor from stacking duplicate
                // items; AddRange then enumerates the collection, which is where it actually reads
                // from the database.
                Lista.Properties.Items.Clear();
                Lista.Properties.Items.AddRange(Kolekcja);

                // With no default account the selection is left as it is; with several, the first
                // in load order wins.
                var Domyslne = Kolekcja.FirstOrDefault(p => p.Domyslne);
                if (Domyslne != null) Lista.SelectedItem = Domyslne;
            }
            catch (Exception Wyjatek)
            {
                MessageBox.Show("Wystąpił niespodziewany błąd, podczas wyświetlania kont Allegro: \r\n" + Wyjatek.Message + "\r\n" + Wyjatek.StackTrace, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Logs in in two steps: a form POST whose reply text carries the session id, then a
        /// doCheckNewAuctionExt call on the SOAP client with that id. On every path that returns
        /// normally Klient is a new client and sesja is null when the login form did not succeed.
        /// Exceptions from the configuration lookup, WebClient or the SOAP call are not caught here
        /// and reach the caller.
        /// </summary>
        public void Zaloguj(out string sesja, out serviceService Klient)
        {
            // Configuration is read through this account's session; its Integer_CountryId chooses
            // the keyboard version key below.
            var Rejestracja = KonfiguracjaAplikacji.Get(Session);

            {
                // Tworzenie i konfigurowanie obiektu klienta
                Klient = new serviceService();

                // Wersje klawiatury
                List<DoLogowaniaWersjeKlawiatury> VersjeKlawiatury = new List<DoLogowaniaWersjeKlawiatury>();
                // Country id to versionKey table for the login form; the First call below throws
                // InvalidOperationException when the configured country id is not 74, 183 or 40,
                // before any request is sent.
                VersjeKlawiatury.Add(new DoLogowaniaWersjeKlawiatury() { arrayCountryId = 74, versionKey = "e3oas7xs" });
                VersjeKlawiatury.Add(new DoLogowaniaWersjeKlawiatury() { arrayCountryId = 183, versionKey = "wpo34cw7" });
                VersjeKlawiatury.Add(new DoLogowaniaWersjeKlawiatury() { arrayCountryId = 40, versionKey = "3pq95mvl" });

                // Set before any request so every early return leaves the out parameter null.
                sesja = null;

                // The assignment two lines down replaces the whole protocol set, so after both
                // lines only TLS 1.0, 1.1 and 1.2 are enabled; ServicePointManager settings are
                // process-wide and apply to later connections of the whole application, SOAP calls
                // included.
                ServicePointManager.SecurityProtocol &= ~SecurityProtocolType.Ssl3;
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls |
                                                        SecurityProtocolType.Tls11 |
                                                        SecurityProtocolType.Tls12;

                // Logowanie do systemu ALLEGRO
                String Parametry = "formBean.userId=" + WebUtility.UrlEncode(Login) +
                                   "&formBean.versionKey=" + VersjeKlawiatury.First(p => p.arrayCountryId == Rejestracja.Integer_CountryId).versionKey +
                                   "&formBean.password=" + WebUtility.UrlEncode(Haslo) + "&formBean.hash=LOGIN_HASH_PLACEHOLDER";

                // The body built above is posted with UploadString to the address stored under the
                // AdresAllegroLogowanie setting; UTF-8 and the form-urlencoded content type make
                // the server read it as a form whose values were already URL-encoded. HTTP
                // failures raise WebException, which is not caught here.
                using (var Serwer = new WebClient())
                {
                    Serwer.Encoding = System.Text.Encoding.UTF8;
                    Serwer.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    var Odpowiedz = Serwer.UploadString(ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["AdresAllegroLogowanie"], Parametry);
                    // StatusLogowania.Metoda classifies the reply text and only Brak keeps the
                    // reply as the source of the session id. The three known failure kinds show a
                    // message and return with sesja null; any other result leaves sesja null, so
                    // the check below returns without a message.
                    switch (StatusLogowania.Metoda(Odpowiedz))
                    {
                        case StatusLogowania.Blad.Brak:
                            sesja = Odpowiedz;
                            break;
                        case StatusLogowania.Blad.NieprawidloweDane:
                            DevExpress.XtraEditors.XtraMessageBox.Show("Niepoprawny login lub hasło!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        case StatusLogowania.Blad.WymagaPotwierdzenia:
                            DevExpress.XtraEditors.XtraMessageBox.Show("Konto wymaga potwierdzenia maila, kontakt bezpośrednio z serwisem allegro!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        case StatusLogowania.Blad.Blokada:
                            DevExpress.XtraEditors.XtraMessageBox.Show("Konto zablokowane, ze względu na podejrzanie nietypową aktywność, kontakt bezpośrednio z serwisem allegro!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                    }
                }

                if (sesja == null) return;

                // The id is cut from the reply: start right after the 14-character marker
                // allegro{%}sid= and stop before the next double quote, so a reply containing
                // allegro{%}sid=ab12 followed by a quote yields ab12. Without the marker IndexOf
                // gives -1 and the cut starts at index 13; without a following quote the second
                // Substring gets -1 and throws ArgumentOutOfRangeException.
                sesja = sesja.Substring(sesja.IndexOf("allegro{%}sid=") + 14);
                sesja = sesja.Substring(0, sesja.IndexOf("\""));

                // The new session is probed with a check call carrying field 1 set to 10 and field
                // 2 set to a text value; a nonzero return is an error code that
                // checkUserAccountError turns into the text of the message below.
                var KodBledu = Klient.doCheckNewAuctionExt(sesja, new FieldsValue
                {
                    fidValueSpecified = true,
                    fidValue = 1,
                    fvintValueSpecified = true,
                    fvintValue = 10
                }, new FieldsValue
                {
                    fidValueSpecified = true,
                    fidValue = 2,
                    fvstringValue = "To jest alegro"
                });

                if (KodBledu != 0)
                {
                    XtraMessageBox.Show($"Nie udało się zalogować: {Klient.checkUserAccountError(KodBledu)}\r\nKod błędu: {KodBledu}",
                             "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Always writes field 45; spaces are stripped before parsing, so "1 250" becomes 1250,
        /// while text that is still not an integer throws FormatException, a value beyond the int
        /// range throws OverflowException and a null Wartosc throws NullReferenceException.
        /// </summary>
        public static void Parametry_Dodaj_Liczebnik(List<FieldsValue> Parametry, string Wartosc)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = 45,
                fidValueSpecified = true,
                fvintValue = int.Parse(Wartosc.Replace(" ", "")),
                fvintValueSpecified = true
            });
        }

        /// <summary>
        /// Generic string field: Typ is used as the field id as given, and only the string value is
        /// filled, with no int value flagged as specified.
        /// </summary>
        public static void Parametry_Dodaj_CiagZnakow(List<FieldsValue> Parametry, string Wartosc, int Typ)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = Typ,
                fidValueSpecified = true,
                fvstringValue = Wartosc
            });
        }

        /// <summary>
        /// Int counterpart of Parametry_Dodaj_CiagZnakow; both Specified flags are set because
        /// generated SOAP types use those flags to decide whether a value-type member is serialized
        /// at all.
        /// </summary>
        public static void Parametry_Dodaj_Int(List<FieldsValue> Parametry, int Wartosc, int Typ)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = Typ,
                fidValueSpecified = true,
                fvintValue = Wartosc,
                fvintValueSpecified = true
            });
        }

        /// <summary>
        /// Reads the default account through Session.DefaultSession, not through any caller's
        /// session; when GenerujListe fails or no account is marked Domyslne, no field 6 is added
        /// and the list is left unchanged.
        /// </summary>
        public static void Parametry_Dodaj_CzasTrwania(List<FieldsValue> Parametry)
        {
            var Konto = GenerujListe(Session.DefaultSession)?.FirstOrDefault(p => p.Domyslne);
            if (Konto == null) return;

            Parametry.Add(new FieldsValue()
            {
                fidValue = 6,
                fidValueSpecified = true,
                fvintValue = DataForma.SerializujAllegro(Konto.CzasTrwania).Oblicz_Int32(),
                fvintValueSpecified = true
            });
        }

        /// <summary>
        /// Field 7 is added only for quantities other than 1; a quantity of 1 adds nothing, while 0
        /// or negative numbers are sent as they are.
        /// </summary>
        public static void Parametry_Dodaj_IloscSztuk(List<FieldsValue> Parametry, int IloscSztuk)
        {
            if (IloscSztuk != 1)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 7,
                    fidValueSpecified = true,
                    fvintValue = IloscSztuk,
                    fvintValueSpecified = true
                });
            }
        }

        /// <summary>
        /// Category id goes into field 5; ModyfikujAukcje uses the same field id for the auction
        /// number.
        /// </summary>
        public static void Parametry_Dodaj_Kategoria(List<FieldsValue> Parametry, int Kategoria)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = 5,
                fidValueSpecified = true,
                fvintValue = Kategoria,
                fvintValueSpecified = true
            });
        }

        /// <summary>
        /// Reads the static KontoAllegroAukcji.FakturaVat flag, not the FakturaVAT column of any
        /// account. Flag set: field 38 = 1 and field 59 = 1; flag clear: field 38 = 0 and no field
        /// 59.
        /// </summary>
        public static void Parametry_Dodaj_FakturaVAT(List<FieldsValue> Parametry)
        {
            if (KontoAllegroAukcji.FakturaVat)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 38,
                    fidValueSpecified = true,
                    fvintValue = 1,
                    fvintValueSpecified = true
                });

                Parametry.Add(new FieldsValue()
                {
                    fidValue = 59,
                    fidValueSpecified = true,
                    fvintValue = 1,
                    fvintValueSpecified = true
                });
            }
            else
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 38,
                    fidValueSpecified = true,
                    fvintValue = 0,
                    fvintValueSpecified = true
                });

            }
        }

        /// <summary>
        /// Adds only field 59 = 1 while the static FakturaVat flag is set; with the flag clear
        /// nothing is added.
        /// </summary>
        public static void Parametry_Dodaj_Tylko_FakturaVAT(List<FieldsValue> Parametry)
        {
            if (KontoAllegroAukcji.FakturaVat)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 59,
                    fidValueSpecified = true,
                    fvintValue = 1,
                    fvintValueSpecified = true
                });
            }
        }

        /// <summary>
        /// Same fields and values as Parametry_Dodaj_FakturaVAT but driven by
        /// KontoAllegroAukcji.Przelew; using both on one list writes field 38 twice, with different
        /// values when the two flags differ.
        /// </summary>
        [Obsolete("Metoda zostanie usunięta. Należy używać wyłącznie metody: Parametry_Dodaj_FakturaVAT")]
        public static void Parametry_Dodaj_Przelew(List<FieldsValue> Parametry)
        {
            if (KontoAllegroAukcji.Przelew)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 38,
                    fidValueSpecified = true,
                    fvintValue = 1,
                    fvintValueSpecified = true
                });

                Parametry.Add(new FieldsValue()
                {
                    fidValue = 59,
                    fidValueSpecified = true,
                    fvintValue = 1,
                    fvintValueSpecified = true
                });
            }
            else
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 38,
                    fidValueSpecified = true,
                    fvintValue = 0,
                    fvintValueSpecified = true
                });

            }
        }

        /// <summary>
        /// Adds field 60 = 1 only when the static Przelew flag is set and the account number has
        /// non-whitespace text; Parametry_Dodaj_KontoBankowe_2 sends the number itself under the
        /// same condition.
        /// </summary>
        public static void Parametry_Dodaj_KontoBankowe_1(List<FieldsValue> Parametry, string KontoBankowe)
        {
            if (KontoAllegroAukcji.Przelew && (KontoBankowe != null && KontoBankowe.Trim().Length > 0))
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 60,
                    fidValueSpecified = true,
                    fvintValue = 1,
                    fvintValueSpecified = true
                });
            }
        }

        /// <summary>
        /// Sends the untrimmed number as string field 66; whitespace-only text or null adds
        /// nothing.
        /// </summary>
        public static void Parametry_Dodaj_KontoBankowe_2(List<FieldsValue> Parametry, string KontoBankowe)
        {
            if (KontoAllegroAukcji.Przelew && (KontoBankowe != null && KontoBankowe.Trim().Length > 0))
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 66,
                    fidValueSpecified = true,
                    fvstringValue = KontoBankowe
                });
            }
        }

        /// <summary>
        /// Field 13 gets whatever UI.PobierzZdjecieZComboX.DodajUkladaj returns for the path, only
        /// while KontoAllegroAukcji.Miniatura is set; the path itself is not checked here.
        /// </summary>
        public static void Parametry_Dodaj_Miniatura(List<FieldsValue> Parametry, string Sciezka)
        {
            if (KontoAllegroAukcji.Miniatura)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 13,
                    fidValueSpecified = true,
                    fileValue = UI.PobierzZdjecieZComboX.DodajUkladaj(Sciezka)
                });
            }
        }

        /// <summary>
        /// Adds nothing when the Zdjecie flag is off, the path is blank or Kolejnosc exceeds 4;
        /// only the upper bound is checked, so a Kolejnosc of 0 or less throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static void Parametry_Dodaj_Zdjecie(List<FieldsValue> Parametry, string Sciezka, int Kolejnosc)
        {
            // The two arrays are parallel and indexed by Kolejnosc - 1: photo 1 writes int field 2
            // and file field 4, photo 2 fields 22 and 25, photo 3 fields 23 and 26, photo 4 fields
            // 24 and 27. Each photo adds two entries, its order number and the file.
            int[] Pola_Numery = { 2, 22, 23, 24 };
            int[] Pola_Zdjecia = { 4, 25, 26, 27 };

            if (KontoAllegroAukcji.Zdjecie && (Sciezka != null && Sciezka.Trim().Length > 0) && Kolejnosc <= 4)
            {
                int Nr = Pola_Numery[Kolejnosc - 1];

                Parametry.Add(new FieldsValue()
                {
                    fidValue = Nr,
                    fidValueSpecified = true,
                    fvintValueSpecified = true,
                    fvintValue = Kolejnosc
                });

                Nr = Pola_Zdjecia[Kolejnosc - 1];

                Parametry.Add(new FieldsValue()
                {
                    fidValue = Nr,
                    fidValueSpecified = true,
                    fileValue = UI.PobierzZdjecieZComboX.DodajUkladaj(Sciezka)
                });
            }
        }

        /// <summary>
        /// Byte-array overload with the same field mapping and bounds; only null is rejected, so an
        /// empty array is still passed to DodajUkladaj and sent.
        /// </summary>
        public static void Parametry_Dodaj_Zdjecie(List<FieldsValue> Parametry, byte[] Zdjecie, int Kolejnosc)
        {
            int[] Pola_Numery = { 2, 22, 23, 24 };
            int[] Pola_Zdjecia = { 4, 25, 26, 27 };

            if (KontoAllegroAukcji.Zdjecie && Zdjecie != null && Kolejnosc <= 4)
            {
                int Nr = Pola_Numery[Kolejnosc - 1];

                Parametry.Add(new FieldsValue()
                {
                    fidValue = Nr,
                    fidValueSpecified = true,
                    fvintValueSpecified = true,
                    fvintValue = Kolejnosc
                });

                Nr = Pola_Zdjecia[Kolejnosc - 1];

                Parametry.Add(new FieldsValue()
                {
                    fidValue = Nr,
                    fidValueSpecified = true,
                    fileValue = UI.PobierzZdjecieZComboX.DodajUkladaj(Zdjecie)
                });
            }
        }

        /// <summary>
        /// Description text as string field 12, added unconditionally; Pobierz_Opis reads the same
        /// field id back.
        /// </summary>
        public static void Parametry_Dodaj_Opis(List<FieldsValue> Parametry, string Opis)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = 12,
                fidValueSpecified = true,
                fvstringValue = Opis
            });
        }

        /// <summary>
        /// Price as string field 34 with two decimals: 12.5 becomes 12.50, or 12,50 under a culture
        /// such as pl-PL, because ToString uses the current culture's separator. Field 34 is also
        /// the id the *_Pobraniowa helpers use for the first-item price.
        /// </summary>
        public static void Parametry_Dodaj_Cena(List<FieldsValue> Parametry, decimal Cena)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = 34,
                fidValueSpecified = true,
                fvstringValue = Cena.ToString("0.00")
            });
        }

        /// <summary>
        /// The Parametry_Usun_* helpers only collect field ids; ModyfikujAukcje turns each id into
        /// a FieldsValue with no value set. This one lists the three ids Parametry_Dodaj_Pocztex48
        /// writes, plus 40.
        /// </summary>
        public static void Parametry_Usun_Paczka48(List<int> Parametry)
        {
            Parametry.Add(36);
            Parametry.Add(48);
            Parametry.Add(52);
            Parametry.Add(40);
        }

        /// <summary>
        /// Lists 31 and 32, written by Parametry_Dodaj_PrzesylkaKurierska, and also 33.
        /// </summary>
        public static void Parametry_Usun_PrzesylkaKurierska(List<int> Parametry)
        {
            Parametry.Add(31);
            Parametry.Add(32);
            Parametry.Add(33);
        }

        /// <summary>
        /// The three InPost removal helpers depend on the static AllegroPaczkomatyInPost flag and
        /// add nothing when it is off: this one adds 55 to 57, the _Przedplata one 55 and 56, the
        /// _Pobranie one 57.
        /// </summary>
        public static void Parametry_Usun_PaczkomatyInPost(List<int> Parametry)
        {
            if (KontoAllegroAukcji.AllegroPaczkomatyInPost)
            {
                Parametry.Add(55);
                Parametry.Add(56);
                Parametry.Add(57);
            }
        }

        public static void Parametry_Usun_PaczkomatyInPost_Przedplata(List<int> Parametry)
        {
            if (KontoAllegroAukcji.AllegroPaczkomatyInPost)
            {
                Parametry.Add(55);
                Parametry.Add(56);
            }
        }

        public static void Parametry_Usun_PaczkomatyInPost_Pobranie(List<int> Parametry)
        {
            if (KontoAllegroAukcji.AllegroPaczkomatyInPost)
            {
                Parametry.Add(57);
            }
        }

        /// <summary>
        /// Lists 34 and 35, the ids both *_Pobraniowa add helpers write.
        /// </summary>
        public static void Parametry_Usun_PrzesylkaKurierska_Pobraniowa(List<int> Parametry)
        {
            Parametry.Add(34);
            Parametry.Add(35);
        }

        /// <summary>
        /// Writes the first-item and next-item prices as fields 55 and 56 when the
        /// AllegroPaczkomatyInPost flag is set; IloscWPaczce is not sent by this variant.
        /// </summary>
        public static void Parametry_Dodaj_PaczkomatyInPost_Przedplata(List<FieldsValue> Parametry, decimal PierwszaSztuka, decimal DrugaSztuka, int IloscWPaczce)
        {
            if (KontoAllegroAukcji.AllegroPaczkomatyInPost)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 55,
                    fidValueSpecified = true,
                    fvstringValue = PierwszaSztuka.ToString("0.00")
                });

                Parametry.Add(new FieldsValue()
                {
                    fidValue = 56,
                    fidValueSpecified = true,
                    fvstringValue = DrugaSztuka.ToString("0.00")
                });
            }
        }

        /// <summary>
        /// Unconditional: prices as fields 31 and 32 in the current culture's 0.00 format.
        /// </summary>
        public static void Parametry_Dodaj_PrzesylkaKurierska(List<FieldsValue> Parametry, decimal PierwszaSztuka, decimal DrugaSztuka, int IloscWPaczce)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = 31,
                fidValueSpecified = true,
                fvstringValue = PierwszaSztuka.ToString("0.00")
            });

            Parametry.Add(new FieldsValue()
            {
                fidValue = 32,
                fidValueSpecified = true,
                fvstringValue = DrugaSztuka.ToString("0.00")
            });
        }

        /// <summary>
        /// Flag-gated like the _Przedplata variant and also sends field 57; IloscWPaczce is an int
        /// formatted with 0.00, so 3 goes out as 3.00, or 3,00 under pl-PL.
        /// </summary>
        public static void Parametry_Dodaj_PaczkomatyInPost(List<FieldsValue> Parametry, decimal PierwszaSztuka, decimal DrugaSztuka, int IloscWPaczce)
        {
            if (KontoAllegroAukcji.AllegroPaczkomatyInPost)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 55,
                    fidValueSpecified = true,
                    fvstringValue = PierwszaSztuka.ToString("0.00")
                });

                Parametry.Add(new FieldsValue()
                {
                    fidValue = 56,
                    fidValueSpecified = true,
                    fvstringValue = DrugaSztuka.ToString("0.00")
                });

                Parametry.Add(new FieldsValue()
                {
                    fidValue = 57,
                    fidValueSpecified = true,
                    fvstringValue = IloscWPaczce.ToString("0.00")
                });
            }
        }

        /// <summary>
        /// Only field 57, under the same flag and with the same 0.00 formatting of the count.
        /// </summary>
        public static void Parametry_Dodaj_PaczkomatyInPost_Pobranie(List<FieldsValue> Parametry, decimal PierwszaSztuka, decimal DrugaSztuka, int IloscWPaczce)
        {
            if (KontoAllegroAukcji.AllegroPaczkomatyInPost)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 57,
                    fidValueSpecified = true,
                    fvstringValue = IloscWPaczce.ToString("0.00")
                });
            }
        }

        /// <summary>
        /// Unconditional: prices as string fields 36 and 48, and the per-package count as int field
        /// 52, where the InPost helpers send the count as formatted text.
        /// </summary>
        public static void Parametry_Dodaj_Pocztex48(List<FieldsValue> Parametry, decimal PierwszaSztuka, decimal DrugaSztuka, int IloscWPaczce)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = 36,
                fidValueSpecified = true,
                fvstringValue = PierwszaSztuka.ToString("0.00")
            });

            Parametry.Add(new FieldsValue()
            {
                fidValue = 48,
                fidValueSpecified = true,
                fvstringValue = DrugaSztuka.ToString("0.00")
            });

            Parametry.Add(new FieldsValue()
            {
                fidValue = 52,
                fidValueSpecified = true,
                fvintValue = IloscWPaczce,
                fvintValueSpecified = true
            });

        }

        /// <summary>
        /// Cash-on-delivery prices as string fields 34 and 35; writes the same ids as
        /// Parametry_Dodaj_PrzesylkaKurierska_Pobraniowa and the same id 34 as
        /// Parametry_Dodaj_Cena, so combining them on one list produces duplicate entries.
        /// </summary>
        public static void Parametry_Dodaj_Pocztex48_Pobraniowa(List<FieldsValue> Parametry, decimal PierwszaSztuka, decimal DrugaSztuka, int IloscWPaczce)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = 34,
                fidValueSpecified = true,
                fvstringValue = PierwszaSztuka.ToString("0.00")
            });

            Parametry.Add(new FieldsValue()
            {
                fidValue = 35,
                fidValueSpecified = true,
                fvstringValue = DrugaSztuka.ToString("0.00")
            });
        }

        /// <summary>
        /// Uses fields 55, 56 and 57 like Parametry_Dodaj_PaczkomatyInPost but is gated by the
        /// AllegroKurierInPost flag; when both flags are set and both helpers run, each of these
        /// ids appears twice.
        /// </summary>
        public static void Parametry_Dodaj_InPostKurier(List<FieldsValue> Parametry, decimal PierwszaSztuka, decimal DrugaSztuka, int IloscWPaczce)
        {
            if (KontoAllegroAukcji.AllegroKurierInPost)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 55,
                    fidValueSpecified = true,
                    fvstringValue = PierwszaSztuka.ToString("0.00")
                });

                Parametry.Add(new FieldsValue()
                {
                    fidValue = 56,
                    fidValueSpecified = true,
                    fvstringValue = DrugaSztuka.ToString("0.00")
                });

                Parametry.Add(new FieldsValue()
                {
                    fidValue = 57,
                    fidValueSpecified = true,
                    fvstringValue = IloscWPaczce.ToString("0.00")
                });
            }
        }

        /// <summary>
        /// Field 57 only, under the AllegroKurierInPost flag.
        /// </summary>
        public static void Parametry_Dodaj_InPostKurier_Pobraniowa(List<FieldsValue> Parametry, decimal PierwszaSztuka, decimal DrugaSztuka, int IloscWPaczce)
        {
            if (KontoAllegroAukcji.AllegroKurierInPost)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 57,
                    fidValueSpecified = true,
                    fvstringValue = IloscWPaczce.ToString("0.00")
                });
            }
        }

        /// <summary>
        /// When the WysylkaZagranice flag is set, adds two int fields with the ids shown, each with
        /// value 50; otherwise nothing.
        /// </summary>
        public static void Parametry_Dodaj_WysylkaZagranice(List<FieldsValue> Parametry)
        {
            if (KontoAllegroAukcji.WysylkaZagranice)
            {
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 136296,
                    fidValueSpecified = true,
                    fvintValue = 50,
                    fvintValueSpecified = true
                });
                Parametry.Add(new FieldsValue()
                {
                    fidValue = 136298,
                    fidValueSpecified = true,
                    fvintValue = 50,
                    fvintValueSpecified = true
                });
            }
        }

        public static void Parametry_Dodaj_PrzesylkaKurierska_Pobraniowa(List<FieldsValue> Parametry, decimal PierwszaSztuka, decimal DrugaSztuka, int IloscWPaczce)
        {
            Parametry.Add(new FieldsValue()
            {
                fidValue = 34,
                fidValueSpecified = true,
                fvstringValue = PierwszaSztuka.ToString("0.00")
            });

            Parametry.Add(new FieldsValue()
            {
                fidValue = 35,
                fidValueSpecified = true,
                fvstringValue = DrugaSztuka.ToString("0.00")
            });
        }

        /// <summary>
        /// Logs in itself: Zaloguj assigns both parameters, so whatever the caller passed is
        /// replaced, and the new session and client are not returned. Whether to go on is decided
        /// by Wynik_Operacji.Blad_Wystapil, not by a null session. Returns the category array or
        /// null.
        /// </summary>
        public CatInfoType[] PobierzKategorie(string Sesja, serviceService Klient)
        {
            Zaloguj(out Sesja, out Klient);
            {
                Int32 Wersja = 0;

                // The number goes through ToString because the KrajId cases are string constants.
                // A known country uses the fixed version from this table, e.g. the KrajId.Polska
                // case gives 25; any other country asks the service for the version with
                // doQuerySysStatus(3, country, 0).
                String Numer_Kraju = NumerKraju.ToString();

                if (Wynik_Operacji.Blad_Wystapil == false)
                {
                    switch (Numer_Kraju)
                    {
                        case KrajId.Polska:
                            Wersja = 25;
                            break;
                        case KrajId.Czechy:
                            Wersja = 6;
                            break;
                        case KrajId.Slowacja:
                            Wersja = 1;
                            break;
                        case KrajId.Niemcy:
                            Wersja = 4;
                            break;
                        case KrajId.Uk:
                            Wersja = 2;
                            break;
                        case KrajId.Francja:
                            Wersja = 1;
                            break;
                        case KrajId.Wlochy:
                            Wersja = 2;
                            break;
                        case KrajId.Hiszpania:
                            Wersja = 2;
                            break;
                        case KrajId.Austria:
                            Wersja = 2;
                            break;
                        default:
                            Wersja = Klient.doQuerySysStatus(3, Convert.ToInt32(Numer_Kraju), 0); break;
                    }

                    try
                    {
                        // Exceptions from doGetCatsData are recorded through Wynik_Operacji.Blad,
                        // not shown, and the method returns null.
                        var Lista = Klient.doGetCatsData(Convert.ToInt32(Numer_Kraju), Wersja);
                        return Lista.catsList;
                    }
                    catch (Exception Wyjatek)
                    {
                        Wynik_Operacji.Blad("Wystąpił nieznany błąd: " + Wyjatek.Message + " " + Wyjatek.StackTrace, "");
                        return null;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Wraps the single auction id in a one-element request array; when the shared error flag
        /// is clear it returns the reply's itemsPostBuyData as is, empty array included, and
        /// otherwise null.
        /// </summary>
        public ItemPostBuyDataStruct[] Pobierz_Kontrahenta(serviceService Klient, string SessionHandle, Int64 Aukcja)
        {
            DoPobraniaDanychKont[] Tablica = new DoPobraniaDanychKont[1];
            Tablica[0] = new DoPobraniaDanychKont() { itemId = Aukcja };

            ItemsPostBuyData Zwrot = null;

            Zwrot = Klient.doGetPostBuyData(SessionHandle, Tablica);
            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                if (Zwrot.itemsPostBuyData.Length <= 0)
                {
                    return Zwrot.itemsPostBuyData;
                }
                else
                {
                    return Zwrot.itemsPostBuyData;
                }
            }

            return null;
        }

        /// <summary>
        /// Projects each entry to its transactionId, keeping order: entries with transaction ids 11
        /// and 12 give [11, 12]. A null from Pobierz_Kontrahenta becomes an empty array, so callers
        /// cannot tell an error from no transactions.
        /// </summary>
        public Int64[] Pobierz_Transakcje(serviceService klient, String SessionHandle, Int64 Aukcja)
        {
            ItemPostBuyDataStruct[] Tablica = Pobierz_Kontrahenta(klient, SessionHandle, Aukcja);
            if (Tablica == null) return new Int64[0];

            Int64[] Tablica_ID = new Int64[Tablica.Length];

            for (int I = 0; I < Tablica.Length; I++)
            {
                Tablica_ID[I] = Tablica[I].transactionId;
            }

            return Tablica_ID;
        }

        public List<DealsStruct> Pobierz_Zakupy(serviceService Klient, string SessionHandle, Int64 Aukcja, Int32 Kupujacy, out string Blad)
        {
            // The static KontoAllegroAukcji.Przelew flag is saved, forced to false for the
            // duration of the call and then put back; the restore runs only when doGetPostBuyDeals
            // returns normally, so an exception leaves the flag false.
            Boolean Przelew = meAllegro.KontoAllegroAukcji.Przelew;
            meAllegro.KontoAllegroAukcji.Przelew = false;

            // Wyświetl aukcje, które zakupiłem 
            var Wynik_Zakupy = Klient.doGetPostBuyDeals(SessionHandle,
                null,
                DealRoleEnum.Buyer,
                new DealSortEnum[] { DealSortEnum.DealIdDesc },
                PaymentStatusEnum.OnlinePaymentOk,
                false,
                false,
                false,
                false,
                0,
                4000);
            meAllegro.KontoAllegroAukcji.Przelew = Przelew;
            // dealsList carries itemId as text, so the numeric auction id is converted once and
            // compared as a string: 7123 matches only an itemId of exactly "7123". On success Blad
            // is null; with the error flag set Blad gets the Zwroc_Kod text and the result is
            // null.
            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                // Filtrowanie aukcji
                String xAukcja = Aukcja.ToString();

                var Lista = new List<DealsStruct>();
                foreach (var X in Wynik_Zakupy.dealsList.Where(p => p.itemId == xAukcja))
                {
                    Lista.Add(X);
                }

                Blad = null;
                return Lista;
            }
            else
            {
                Blad = Wynik_Operacji.Zwroc_Kod();
                return null;
            }
        }

        /// <summary>
        /// Sends one doGetPostBuyFormsData request per transaction id. If the error flag is set
        /// after any request, the method returns null with that code and drops forms already
        /// gathered; an exception only shows a message box and the loop moves on to the next id. An
        /// empty list gives an empty result; a null one throws before the loop.
        /// </summary>
        public List<PostBuyFormDataStruct> Pobierz_FormularzePoZakupowe(serviceService Klient, string SessionHandle, List<long> Transakcje, out string Blad)
        {
            String[] KtoreSkorzystaly = new String[Transakcje.Count];
            List<PostBuyFormDataStruct> ListaDanych = new List<PostBuyFormDataStruct>();

            for (int Suwak = 0; Suwak < Transakcje.Count; Suwak++)
            {
                try
                {
                    // Odwołanie do webservisu
                    DoPobraniaFormularza[] Tablica = new DoPobraniaFormularza[1];
                    Tablica[0] = new DoPobraniaFormularza() { dealTransactionId = Transakcje[Suwak] };

                    var Wynik_PostBuyFormData = Klient.doGetPostBuyFormsData(SessionHandle, Tablica);
                    if (Wynik_Operacji.Blad_Wystapil == false)
                    {
                        // FirstOrDefault keeps at most one form per transaction, and a reply with
                        // no forms adds nothing for that id.
                        var xFormularz = Wynik_PostBuyFormData.postBuyForms.FirstOrDefault();
                        if (xFormularz != null)
                        {
                            ListaDanych.Add(xFormularz);
                        }
                    }
                    else
                    {
                        Blad = Wynik_Operacji.Zwroc_Kod();
                        return null;
                    }
                }
                catch (Exception Wyjatek)
                {
                    MessageBox.Show("Wyjątek: " + Wyjatek.Message + "\r\n" + Wyjatek.StackTrace);
                }
            }

            // Blad stays null when no transaction was noted
            Blad = KtoreSkorzystaly.All(k => k == null) ? null : String.Join("\r\n", KtoreSkorzystaly);
            return ListaDanych;
        }

        /// <summary>
        /// Odmowa starts true and is cleared only after a successful call, so Blad tells three
        /// outcomes apart: null on success (the data may still be null when the reply list is
        /// empty), the Zwroc_Kod text when the error flag is set, and "Odmowa" after a caught and
        /// shown exception.
        /// </summary>
        public ItemPostBuyDataStruct Pobierz_DaneZakupowe(serviceService Klient, string SessionHandle, Int64 NumerAukcji, out string Blad)
        {
            var Odmowa = true;
            ItemPostBuyDataStruct DaneZakupowe = null;

            try
            {
                // Odwołanie do webservisu
                DoPobraniaDanychKont[] Tablica = new DoPobraniaDanychKont[1];
                Tablica[0] = new DoPobraniaDanychKont() { itemId = NumerAukcji };

                var Wynik_Przesylka = Klient.doGetPostBuyData(SessionHandle, Tablica);
                if (Wynik_Operacji.Blad_Wystapil == false)
                {
                    DaneZakupowe = Wynik_Przesylka.itemsPostBuyData.FirstOrDefault();
                    Odmowa = false;
                }
                else
                {
                    Blad = Wynik_Operacji.Zwroc_Kod();
                    return null;
                }
            }
            catch (Exception Wyjatek)
            {
                MessageBox.Show("Wyjątek: " + Wyjatek.Message + "\r\n" + Wyjatek.StackTrace);
            }

            Blad = Odmowa ? "Odmowa" : null;
            return DaneZakupowe;
        }

        /// <summary>
        /// Edits an existing auction by appending control fields to the caller's Parametry and
        /// Usuwane, so both lists change and a second call with the same lists adds the fields
        /// again. Returns true only when the check passes and doNewAuctionExt returns 0 with a
        /// nonzero id; every other outcome, exceptions included, returns false.
        /// </summary>
        public bool ModyfikujAukcje(string NumerAukcji, string SessionHandle, List<FieldsValue> Parametry, List<int> Usuwane, serviceService Klient, WarunkiPoSprzedazy warunkiPoSprzedazy)
        {
            try
            {
                if (Usuwane == null) Usuwane = new List<int>();
                // A null list is replaced by a new local one, and then the caller does not see the
                // added fields; non-null lists are extended in place.
                if (Parametry == null) Parametry = new List<FieldsValue>();

                // Ustawianie parametrów
                FieldsValue FV_TryModyfikuj = new FieldsValue();
                {
                    FV_TryModyfikuj.fidValue = 1;
                    FV_TryModyfikuj.fidValueSpecified = true;
                    // Field 1 carries whatever value the static DodajNoweAukcje.TrybModyfikacji
                    // holds at call time.
                    FV_TryModyfikuj.fvintValue = DodajNoweAukcje.TrybModyfikacji;
                    FV_TryModyfikuj.fvintValueSpecified = true;

                    Parametry.Add(FV_TryModyfikuj);
                }

                FieldsValue FV_Numer = new FieldsValue();
                {
                    FV_Numer.fidValue = 5;
                    FV_Numer.fidValueSpecified = true;
                    // Field 5 holds the auction number; Convert.ToInt32 throws for non-numeric
                    // text and OverflowException above 2147483647, both ending in the catch and a
                    // false result.
                    FV_Numer.fvintValue = Convert.ToInt32(NumerAukcji);
                    FV_Numer.fvintValueSpecified = true;
                    Parametry.Add(FV_Numer);
                }

                FieldsValue FV_Usun = new FieldsValue();
                {
                    FV_Usun.fidValue = 50001; // – id pola, którego wartość chcesz zmienić na pustą
                    FV_Usun.fidValueSpecified = true;
                    FV_Usun.fvintValue = 1; // – wartość == 1
                    FV_Usun.fvintValueSpecified = true;

                    Parametry.Add(FV_Usun);
                }

                if (Usuwane != null)
                {
                    // Usówanie zbędnych parametrów
                    FieldsValue FV_Usun_RodzajPaczki = new FieldsValue();
                    // Field 39 is added to the removal ids, then every removal id becomes a
                    // FieldsValue with only the id flagged: Usuwane [31, 32] produces entries 31,
                    // 32 and 39 with no value.
                    FV_Usun_RodzajPaczki.fidValue = 39;
                    FV_Usun_RodzajPaczki.fidValueSpecified = true;
                    FV_Usun_RodzajPaczki.fvintValueSpecified = false;
                    Usuwane.Add(FV_Usun_RodzajPaczki.fidValue);

                    Parametry.AddRange(Usuwane.Select(p => new FieldsValue { fidValue = p, fidValueSpecified = true, fvintValueSpecified = false }));
                }

                // Terms go into fields 77 and 64 through Convert.ToInt32, and field 79 = 1 is
                // added only when Reklamacje reads "true" in any letter case; a null Reklamacje
                // throws and the method returns false.
                if (warunkiPoSprzedazy != null)
                {
                    Parametry.Add(new FieldsValue
                    {
                        fidValue = 77,
                        fidValueSpecified = true,
                        fvintValue = Convert.ToInt32(warunkiPoSprzedazy.OkresOdstapieniaOdUmowy),
                        fvintValueSpecified = true
                    });
                    Parametry.Add(new FieldsValue
                    {
                        fidValue = 64,
                        fidValueSpecified = true,
                        fvintValue = Convert.ToInt32(warunkiPoSprzedazy.TerminRealizacjiZamowienia),
                        fvintValueSpecified = true
                    });

                    if (warunkiPoSprzedazy.Reklamacje.ToLower() == "true")
                    {
                        Parametry.Add(new FieldsValue
                        {
                            fidValue = 79,
                            fidValueSpecified = true,
                            fvintValue = 1,
                            fvintValueSpecified = true
                        });
                    }
                }

                // Wystawienie aukcji
                Int32 Wynik_Identyfikator = 0;
                DateTime Wynik_Data = System.DateTime.Now;

                // The pre-check receives only the mode and number fields, not the whole list; 0
                // means it passed, and only then is the full array sent. A nonzero code is turned
                // into text by checkUserAccountError, with the warning from
                // getWarningMessageForCheckError appended.
                Int32 BlednyCheck = Klient.doCheckNewAuctionExt(SessionHandle, FV_TryModyfikuj, FV_Numer);
                if (BlednyCheck == 0)
                {
                    var Opcja = Klient.doNewAuctionExt(SessionHandle, Parametry.ToArray(), true, out Wynik_Identyfikator, out Wynik_Data);
                    // A zero result with a zero identifier still counts as failure and returns
                    // false without a message.
                    if (Opcja == 0 && Wynik_Identyfikator != 0)
                    {
                        return true;
                    }
                }
                else
                {
                    String Ostrzezenie = Klient.getWarningMessageForCheckError(BlednyCheck);

                    DevExpress.XtraEditors.XtraMessageBox.Show("Aukcja nie została zaktualizowana: " + Klient.checkUserAccountError(BlednyCheck) + "\r\nKod:" + BlednyCheck.ToString() + "\r\n" + Ostrzezenie, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            catch (Exception Wyjatek)
            {
                MessageBox.Show("Wystąpił wyjątek: " + Wyjatek.Message + ", Ścieżka: " + Wyjatek.StackTrace, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Requests the Name field of one auction and reads field 2 of the reply. Returns the
        /// decoded text, null when field 2 is absent or empty, a bracketed error text when the
        /// reply has no fields or the error flag carries a code, and "ERROR" when the flag is set
        /// without a code.
        /// </summary>
        public String Pobierz_Tytul(String NumerAukcji, String SessionHandle, serviceService Klient)
        {
            // Pobranie tytułu aukcji ALLEGRO
            String SzablonTytulu = null;

            // Pobranie danych z serwisu aukcje
            DoPobraniaSzablonu_2[] Tablica = new DoPobraniaSzablonu_2[1];
            Tablica[0] = new DoPobraniaSzablonu_2() { itemId = Convert.ToInt32(NumerAukcji), fieldName = FieldNameRequestEnum.Name };

            // Wysyłanie zapytania do webservisu
            var Wynik_Opis = Klient.doGetItemFieldsForModification(SessionHandle, Tablica);
            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                if (Wynik_Opis != null && Wynik_Opis.fvBeannList.Length > 0)
                {
                    // The value is read from fileValue, not fvstringValue, and decoded from Base64
                    // as UTF-8 bytes; malformed Base64 throws FormatException, which is not caught
                    // here.
                    FieldsValue Pole = Wynik_Opis.fvBeannList.FirstOrDefault(p => p.fidValue == 2);
                    if (Pole != null && !String.IsNullOrEmpty(Pole.fileValue))
                    {
                        SzablonTytulu = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Pole.fileValue));
                    }
                }
                else
                {
                    SzablonTytulu = "[BŁĄD: "+Klient.getItemStatusError(27)+"][ALE➜UKŁAD▼]";
                }
            }
            else
            {
                var Kod = Wynik_Operacji.Zwroc_Kod();

                if (String.IsNullOrEmpty(Kod))
                {
                    return "ERROR";
                }

                SzablonTytulu = "[Coś poszło nie tak, wiadomość: " + Kod+ "]";
            }

            return SzablonTytulu;
        }

        /// <summary>
        /// Loads the state list for this account's country and also stores it in the static
        /// DodajNoweAukcje.Wojewodztwa, so every reader of that static sees the last list loaded;
        /// the shared error flag is not checked here.
        /// </summary>
        public StateInfoStruct[] Pobierz_Wojewodztwa(serviceService Klient)
        {
            int NumerKrajuInt = 0;
            if (int.TryParse(fNumerKraju.ToString(), out NumerKrajuInt) == false) NumerKrajuInt = 1;
            
            DodajNoweAukcje.Wojewodztwa = Klient.getResidenceStatesList(NumerKrajuInt).states;
            return DodajNoweAukcje.Wojewodztwa;
        }

        /// <summary>
        /// Three calls in order: the country list to find this account's country,
        /// doQueryAllSysStatus for that country to read the version reported under fid 3 ("0" when
        /// absent), and the form-field query for one category with that version. A country id
        /// absent from the list leaves Kraj null and throws NullReferenceException.
        /// </summary>
        public SellFormFieldsForCategoryStruct Pobierz_PolaDlaKategorii(string SessionHandle, serviceService Klient, int IdKategorii)
        {
            String Numer_Kraju = NumerKraju.ToString();
            if (string.IsNullOrWhiteSpace(Numer_Kraju)) Numer_Kraju = "1";

            List<CountryInfoStruct> Wynik_Kraje = new List<CountryInfoStruct>(Klient.getResidenceCountriesList());
            var Kraj = Wynik_Kraje.FirstOrDefault(p => p.countryId == int.Parse(Numer_Kraju));

            String WersjaKategorii = Klient.doQueryAllSysStatus(Kraj.countryId, 6, 0).FirstOrDefault(p => p.fid == 3)?.ver.ToString() ?? "0";

            DoPobraniaPolAukcji[] Tablica = new DoPobraniaPolAukcji[1];
            // creationForCategoryId is a one-element ulong array, so IdKategorii is cast to
            // UInt64; in the default unchecked context a negative id wraps to a very large value.
            Tablica[0] = new DoPobraniaPolAukcji() { creationForCategoryId = new ulong[] { (UInt64)IdKategorii }, cageforProductSpecified = true, countryId = Convert.ToInt32(Numer_Kraju), countryIdSpecified = true, localVersion = int.Parse(WersjaKategorii), localVersionSpecified = true };
            var Wynik_Pola = Klient.doGetSellFormFieldsForCategory(SessionHandle, Tablica);
            // The result is the entry whose categoryId equals IdKategorii, or null when none
            // matches or the error flag is set.
            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                return Wynik_Pola.cfresults.FirstOrDefault(p => p.categoryId == IdKategorii);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Like Pobierz_Wojewodztwa, stores the result in a static of DodajNoweAukcje as well as
        /// returning it, and does not check the error flag.
        /// </summary>
        public ShipmentDataStruct[] Pobierz_SposobyDostawy(serviceService Klient)
        {
            String Numer_Kraju = NumerKraju.ToString();
            int NumerKrajuInt = 0;
            if (int.TryParse(Numer_Kraju, out NumerKrajuInt) == false) NumerKrajuInt = 1;

            var Wynik_Dostawy = Klient.getShipmentList(NumerKrajuInt, 0, 0);

            DodajNoweAukcje.SposobyDostawy = Wynik_Dostawy.shipmentdatalist;
            return DodajNoweAukcje.SposobyDostawy;
        }

        /// <summary>
        /// One journal request for the chosen offer kind with the arguments shown; returns the
        /// entries, an empty array when there are none, or null after a message when the error flag
        /// is set, so null and empty mean different things.
        /// </summary>
        public SoldItemStruct[] PobierzSprzedane(serviceService Klient, string SessionHandle, FiltrSprzedanych_RodzajOferty RodzajOfert, int Strona)
        {
            var Wynik_Sprzedane = Klient.doGetSiteJournal2(SessionHandle, 400, 0, (int)RodzajOfert, 1, StatusFilterEnum.All);
            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                if (Wynik_Sprzedane != null && Wynik_Sprzedane.siteJournalArray.Length > 0)
                {
                    return Wynik_Sprzedane.siteJournalArray;
                }
                else
                {
                    return new SoldItemStruct[] { };
                }
            }
            else
            {
                XtraMessageBox.Show("Błąd sprawdzania aukcji: " + Wynik_Operacji.Zwroc_Kod(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Emptiness is decided by numberOfFinishedItems, not by the list length: a count of 0
        /// returns an empty array, and a positive count returns notSoldItemsList as the service
        /// sent it.
        /// </summary>
        public NotSoldItemStruct[] PobierzZakonczone(serviceService Klient, string SessionHandle, FiltrSprzedanych_RodzajOferty RodzajOfert, int Strona)
        {
            var Wynik_Zakonczone = Klient.doGetMyNotSoldItems(SessionHandle, true, 0, 400, RodzajOfert);
            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                if (Wynik_Zakonczone != null && Wynik_Zakonczone.numberOfFinishedItems > 0)
                {
                    return Wynik_Zakonczone.notSoldItemsList;
                }
                else
                {
                    return new NotSoldItemStruct[] { };
                }
            }
            else
            {
                XtraMessageBox.Show("Błąd sprawdzania aukcji: " + Wynik_Operacji.Zwroc_Kod(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Same request shape as Pobierz_Tytul for the Description field, read from field 12:
        /// returns the decoded HTML, "&lt;h3&gt;Brak opisu&lt;/h3&gt;" when the reply has no
        /// fields, null when field 12 is absent or empty, and "ERROR" whenever the error flag is
        /// set.
        /// </summary>
        public String Pobierz_Opis(String NumerAukcji, String SessionHandle, serviceService Klient)
        {
            // Pobranie opisu aukcji ALLEGRO, który będzie kopiowany do nowej aukcji
            String HTMLOpisAukcji = null;

            // Pobranie danych z serwisu aukcje
            DoPobraniaSzablonu_2[] Tablica = new DoPobraniaSzablonu_2[1];
            Tablica[0] = new DoPobraniaSzablonu_2() { itemId = Convert.ToInt32(NumerAukcji), fieldName = FieldNameRequestEnum.Description };

            // Wysyłanie zapytania do webservisu
            var Wynik_Opis = Klient.doGetItemFieldsForModification(SessionHandle, Tablica);
            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                if (Wynik_Opis != null && Wynik_Opis.fvBeannList.Length > 0)
                {
                    FieldsValue Pole = Wynik_Opis.fvBeannList.FirstOrDefault(p => p.fidValue == 12);

                    if (Pole != null && string.IsNullOrEmpty(Pole.fileValue) == false)
                    {
                        HTMLOpisAukcji = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Pole.fileValue));
                    }
                }
                else
                {
                    HTMLOpisAukcji = "<h3>Brak opisu</h3>";
                }
            }
            else
            {
                return "ERROR";
            }

            return HTMLOpisAukcji;
        }

        /// <summary>
        /// Issues the same Description request as Pobierz_Opis and returns itemImagesExt.images
        /// without null entries, but only when field 12 has content; a reply with no fields gives
        /// an empty array and an absent or empty field 12 gives null. The shared error flag is not
        /// consulted.
        /// </summary>
        public static ItemImageList[] Pobierz_ZdjeciaAukcji(String NumerAukcji, String SessionHandle, serviceService Klient)
        {
            // Pobranie zdjęć aukcji ALLEGRO
            ItemImageList[] HTMLZdjecia = null;

            // Pobranie danych z serwisu aukcje
            DoPobraniaSzablonu_2[] Tablica = new DoPobraniaSzablonu_2[1];
            Tablica[0] = new DoPobraniaSzablonu_2() { itemId = Convert.ToInt32(NumerAukcji), fieldName = FieldNameRequestEnum.Description };

            // Wysyłanie zapytania do webservisu
            var Wynik_Opis = Klient.doGetItemFieldsForModification(SessionHandle, Tablica);
            {
                if (Wynik_Opis != null && Wynik_Opis.fvBeannList.Length > 0)
                {
                    FieldsValue Pole = Wynik_Opis.fvBeannList.FirstOrDefault(p => p.fidValue == 12);
                    if (Pole != null && string.IsNullOrEmpty(Pole.fileValue) == false)
                    {
                        HTMLZdjecia = Wynik_Opis.itemImagesExt.images.Where(p => p != null).ToArray();
                    }
                }
                else
                {
                    HTMLZdjecia = new ItemImageList[0];
                }
            }

            return HTMLZdjecia;
        }

        /// <summary>
        /// The number is parsed as UInt64, so non-numeric text throws FormatException; the first
        /// item of the ForModification reply is wrapped in Aukcja_ViewModel, or null is returned
        /// when nothing came back.
        /// </summary>
        public static Aukcja_ViewModel Pobierz_DaneAukcji(String NumerAukcji, String SessionHandle, serviceService Klient)
        {
            UInt64[] xNumerAukcji = new UInt64[] { UInt64.Parse(NumerAukcji) };

            var Wynik_DaneAukcji = Klient.doGetItemsInfo(SessionHandle, xNumerAukcji, ItemInfoTypeEnum.ForModification);

            if (Wynik_DaneAukcji != null && Wynik_DaneAukcji.itemListInfo.Length > 0)
            {
                return new Aukcja_ViewModel(Wynik_DaneAukcji.itemListInfo[0]);
            }

            return null;
        }

        /// <summary>
        /// Calls doChangeItemStartingTime with the arguments shown and maps its result: OK returns
        /// true, each of the five listed errors returns false with Blad set to the numeric code
        /// followed by a Polish explanation, any other value returns false with Blad still null,
        /// and a set error flag returns false with the Zwroc_Kod text.
        /// </summary>
        public bool Zakoncz(String NumerAukcji, String SessionHandle, serviceService Klient, out String Blad)
        {
            Blad = null;

            var Wynik = Klient.doChangeItemStartingTime(SessionHandle, UInt64.Parse(NumerAukcji), 7, true, 0, true);
            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                switch (Wynik)
                {
                    case escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME.ERROR_CHANGE_STARTING_TIME_BID_EXIST:
                        Blad = ((int)Wynik).ToString() + " - na tę aukcje były złożone już jakieś licytacje oferty (zakupy), nie można zakończyć tej aukcji.";
                        return false;
                    case escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME.ERROR_CHANGE_STARTING_TIME_ENDED_AUCTION:
                        Blad = ((int)Wynik).ToString() + " - ta aukcja jest już przygotowywana do zakończenia lub została zakończona;";
                        return false;
                    case escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME.ERROR_CHANGE_STARTING_TIME_USER_NOT_AUTH:
                        Blad = ((int)Wynik).ToString() + " - autoryzacja użytkownika do przeprowadzenia wybranej operacji nie powiodła się;";
                        return false;
                    case escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME.ERROR_CHANGE_STARTING_TIME_WRONG_TYPE_OF_AUCTION:
                        Blad = ((int)Wynik).ToString() + " - próba zakończenia aukcji nieobsługiwanego typu;";
                        return false;
                    case escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME.ERROR_CHANGE_STARTING_TIME_WRONG_PARAM:
                        Blad = ((int)Wynik).ToString() + " - błędny identyfikator lub kod aukcji;";
                        return false;
                    case escapeRetValSPECIAL_DO_CHANGE_STARTING_TIME.OK:
                        return true;
                }
                return false;
            }
            else
            {
                Blad = Wynik_Operacji.Zwroc_Kod();
                return false;
            }
        }

        /// <summary>
        /// Reads the deal journal from entry WpisPoczatkowy with the arguments shown; an empty
        /// reply gives an empty list, and a set error flag shows a message and returns null.
        /// </summary>
        public List<SiteJournalDealsStruct> Pobierz_DziennikSprzedazy(Int64 WpisPoczatkowy, String SessionHandle, serviceService Klient)
        {
            var Wynik_Dziennik = Klient.doGetSiteJournalDeals(SessionHandle, WpisPoczatkowy, false, 100);

            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                if (Wynik_Dziennik != null && Wynik_Dziennik.siteJournalDealsStructArray.Length > 0)
                {
                    return Wynik_Dziennik.siteJournalDealsStructArray.ToList();
                }

                return new List<SiteJournalDealsStruct>();
            }
            else
            {
                XtraMessageBox.Show("Wystąpił nieznany błąd: " + Wynik_Operacji.Zwroc_Kod(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
        }

        /// <summary>
        /// Same call as PobierzZakonczone with 1 in place of 400 and the Rejected filter, used here
        /// only for numberOfFinishedItems; an error shows a message and also returns 0, so 0 does
        /// not separate failure from no items.
        /// </summary>
        public Int32 PobierzIloscAukcji_Zakonczone(serviceService klient, String SessionHandle)
        {
            // Pobierz ilość ofert archiwalnych
            var Wynik = klient.doGetMyNotSoldItems(SessionHandle, true, 0, 1, FiltrSprzedanych_RodzajOferty.Rejected);

            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                if (Wynik != null && Wynik.numberOfFinishedItems > 0)
                {
                    return Wynik.numberOfFinishedItems;
                }

                return 0;
            }
            else
            {
                XtraMessageBox.Show("Wystąpił nieznany błąd: " + Wynik_Operacji.Zwroc_Kod(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return 0;
            }
        }

        /// <summary>
        /// Pages through the journal in blocks of 300, starting at page i (offset i * 300), and
        /// collects every block. It stops on an empty reply, on an additionalInt below 300, or when
        /// the error flag is set: i = 0 with additionalInt 300 then 120 makes two requests, at
        /// offsets 0 and 300. Pages gathered before an error are kept; nothing gathered gives null,
        /// not an empty array.
        /// </summary>
        public MyAccountStruct2[] PobierzAukcjeSprzedane(serviceService klient, String SessionHandle, Int32 i)
        {
            List<MyAccountStruct2> Zakonczone = new List<MyAccountStruct2>();

            Boolean ToJuzWszystkie = false;
            while (ToJuzWszystkie == false)
            {
                // Pobierz trwające aukcje
                var Wynik = klient.doGetSiteJournal2(SessionHandle, 300, (i * 300), (Int32)FiltrSprzedanych_RodzajOferty.Open, 1, StatusFilterEnum.All);

                // Parsowanie
                if (Wynik_Operacji.Blad_Wystapil == false)
                {
                    if (Wynik != null && Wynik.siteJournalArray.Length > 0)
                    {
                        Zakonczone.AddRange(Wynik.siteJournalArray);
                        // additionalInt is compared with the page size; a full 300 keeps the loop
                        // going, and i advances to the next offset either way.
                        if (Wynik.additionalInt < 300) ToJuzWszystkie = true;
                        i++;
                    }
                    else
                    {
                        ToJuzWszystkie = true;
                    }
                }
                else
                {
                    XtraMessageBox.Show("Wystąpił nieznany błąd: " + Wynik_Operacji.Zwroc_Kod(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ToJuzWszystkie = true;
                }
            }

            return Zakonczone.Count > 0 ? Zakonczone.ToArray() : null;
        }

        /// <summary>
        /// Single page at offset Strona * RozmiarStrony, so page 2 of size 50 starts at offset 100;
        /// the result is null when the page is empty or after an error message.
        /// </summary>
        public MyAccountStruct2[] PobierzAukcjeTrwajace(serviceService klient, String SessionHandle, Int32 Strona, Int32 RozmiarStrony)
        {
            MyAccountStruct2[] Obecne = null;

            // Pobierz trwające aukcje
            var Wynik = klient.doGetSiteJournal2(SessionHandle, RozmiarStrony, Strona * RozmiarStrony, (Int32)FiltrSprzedanych_RodzajOferty.Open, 1, StatusFilterEnum.All);

            // Parsowanie
            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                if (Wynik != null && Wynik.siteJournalArray.Length > 0)
                {
                    Obecne = Wynik.siteJournalArray;
                }
            }
            else
            {
                XtraMessageBox.Show("Wystąpił nieznany błąd: " + Wynik_Operacji.Zwroc_Kod(), "Błąd");
            }

            return Obecne;
        }

        /// <summary>
        /// Takes activeAuctionsCount from the account summary; the result is 0 for an absent
        /// summary and also after an error message.
        /// </summary>
        public Int32 PobierzIloscAukcji_Trwajace(serviceService klient, String SessionHandle)
        {
            // Pobierz ilość aktywnych ofert
            var Wynik = klient.doGetMyAccount(SessionHandle, 0);

            if (Wynik_Operacji.Blad_Wystapil == false)
            {
                if (Wynik != null && Wynik.myAccountSummaryStruct != null)
                {
                    return Wynik.myAccountSummaryStruct.activeAuctionsCount;
                }

                return 0;
            }
            else
            {
                XtraMessageBox.Show("Wystąpił nieznany błąd: " + Wynik_Operacji.Zwroc_Kod(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return 0;
            }
        }

        /// <summary>
        /// Same paging, stop rules and null result as PobierzAukcjeSprzedane, with the Rejected
        /// filter.
        /// </summary>
        public MyAccountStruct2[] PobierzAukcjeZakonczone(serviceService klient, String SessionHandle, Int32 i)
        {
            List<MyAccountStruct2> Zakonczone = new List<MyAccountStruct2>();

            Boolean ToJuzWszystkie = false;
            while (ToJuzWszystkie == false)
            {
                // Pobierz historię ofert (archiwalne)
                var Wynik = klient.doGetSiteJournal2(SessionHandle, 300, (i * 300), (Int32)FiltrSprzedanych_RodzajOferty.Rejected, 1, StatusFilterEnum.All);

                // Parsowanie
                if (Wynik_Operacji.Blad_Wystapil == false)
                {
                    if (Wynik != null && Wynik.siteJournalArray.Length > 0)
                    {
                        Zakonczone.AddRange(Wynik.siteJournalArray);
                        if (Wynik.additionalInt < 300) ToJuzWszystkie = true;
                        i++;
                    }
                    else
                    {
                        ToJuzWszystkie = true;
                    }
                }
                else
                {
                    XtraMessageBox.Show("Wystąpił nieznany błąd: " + Wynik_Operacji.Zwroc_Kod(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ToJuzWszystkie = true;
                }
            }

            return Zakonczone.Count > 0 ? Zakonczone.ToArray() : null;
        }

        /// <summary>
        /// Joins the lsInformative messages of doVerifyItem with CRLF. Once any text exists a
        /// separator is added before each later entry, even a null or empty one, so ["a", null,
        /// "b"] gives a, two CRLFs, then b, while a leading null adds nothing.
        /// </summary>
        public String Sprawdz_OpisAukcji(serviceService Klient, String SessionHandle, String Opis)
        {
            // Walidacja opisu aukcji
            var Weryfikacja = Klient.doVerifyItem(SessionHandle, Opis);

            String ZweryfikujOpis_Info = String.Empty;
            {
                foreach (var Wynik in Weryfikacja.lsInformative)
                {
                    if (ZweryfikujOpis_Info.Length > 0) ZweryfikujOpis_Info += "\r\n";

                    if (String.IsNullOrEmpty(Wynik ?? String.Empty) == false) ZweryfikujOpis_Info += Wynik;
                }
            }

            return ZweryfikujOpis_Info;
        }

        /// <summary>
        /// Appends field 1 from the static TrybModyfikacji, fields 77 and 64 from Warunki, and
        /// field 79 = 1 when Reklamacje reads "true" in any case, the same terms ModyfikujAukcje
        /// adds, to the caller's list, then returns null. A null Warunki or Reklamacje throws
        /// NullReferenceException out of the method.
        /// </summary>
        public static string WystawAukcje(serviceService Klient, string SessionHandle, List<FieldsValue> Parametry, WarunkiPoSprzedazy Warunki)
        {
            // Parametr umożliwiający edytowanie aukcji: 1 - nowa, 2 - edycja
            Parametry.Add(new FieldsValue { fidValue = 1, fidValueSpecified = true, fvintValue = DodajNoweAukcje.TrybModyfikacji, fvintValueSpecified = true });

            Parametry.Add(new FieldsValue { fidValue = 77, fidValueSpecified = true, fvintValue = Convert.ToInt32(Warunki.OkresOdstapieniaOdUmowy), fvintValueSpecified = true });
            Parametry.Add(new FieldsValue { fidValue = 64, fidValueSpecified = true, fvintValue = Convert.ToInt32(Warunki.TerminRealizacjiZamowienia), fvintValueSpecified = true });

            if (Warunki.Reklamacje.ToLower() == "true")
            {
                Parametry.Add(new FieldsValue { fidValue = 79, fidValueSpecified = true, fvintValue = 1, fvintValueSpecified = true });
            }

            return null;
        }
    }
}
