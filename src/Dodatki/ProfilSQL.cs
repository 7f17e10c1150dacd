using System;
using System.Collections.Generic;
using Microsoft.Win32;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

//Tablele uzywane w calym programie
using System.Data.Common;
using System.Xml.Linq;


namespace Allemex.Dodatki
{
    /// <summary>
    /// One connection profile read by Pobierz from a settings text made of sections '[Name]', each
    /// followed by clauses '{Name=value ...}'. Only the section whose bracketed name equals
    /// Aplikacja.Silnik.UstawieniaProgramu.SQL_ProfilAktualny is read, and reading stops at the
    /// next '['. CiagZnakow must not be null, because its Length is read first. An empty or
    /// non-matching text returns a profile whose fields are all null.
    /// </summary>
    public class ProfilSQL
    {
        //
        //Klasa reprezentujaca wpis profilu z klauzulami potrzebnymi do dzialania programu
        //
        //#################################################################################
        //Opis klauzul oraz format ich wywolywania
        //#################################################################################       
        //
        //"[nazwa klauzuli]"                      - nazwa aktualnego profilu
        //"{AdresSerwera}"                       -  adres serwera IP
        //"{BazaDanych}"                          - baza danych (w MSSQL nazwa, w PostgreSQL oraz Firebird katalog i nazwa)
        //
        //"{TransportAdresSerwera}"               - adres serwera dla programu Transport lub innego, ktory operuje na innej bazie
        //"{TransportBazaDanych}"                 - baza danych dla programu Transport lub innego
        //"{TransportHaslo}"                      - haslo dla programu Transport lub innego
        //"{TransportUzytkownik}"                 - uzytkownik dla programu Transport lub innego


        //
        // Pola oraz parametr
        //

        public string CiagPolaczenia { get; set; }

        /// <summary>
        /// Set to the matched section name, with '\]' already turned into ']'. It stays null when
        /// no section matches.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Filled from a {BazaDanych...} clause. The {AdresSerwera...} clause goes to
        /// CiagPolaczenia, since there is no AdresSerwera property.
        /// </summary>
        public string BazaDanych { get; set; }

        public string Transport_AdresSerwera { get; set; }

        public string Transport_BazaDanych { get; set; }

        public string Transport_Haslo { get; set; }

        public string Transport_Uzytkownik { get; set; }


        /// <summary>
        /// Null fields print as empty text. For example, a profile with only Nazwa "A" prints "A (
        /// )".
        /// </summary>
        public override string ToString()
        {
            return this.Nazwa + " (" + this.BazaDanych + " " + this.CiagPolaczenia + ")";
        }


        //
        // Funkcje
        //

        public static ProfilSQL Pobierz(string CiagZnakow)
        {
            //
            // Pobrane bierzace ustawienia programu
            //
            //====================================================================

            //Deklaracja
            char Tmp, Tmp2;
            // X is the state of the clause scanner below, and i is reused by every scanning loop.
            int i, X;
            // Pozostalo holds a pending clause value and Pozostalo2 the clause name it belongs to.
            // Dana holds the clause name just read, or a single space meaning "empty, start
            // afresh". Wartosc holds a value written in parentheses.
            string Tok, Profil, Dana, Pozostalo, Pozostalo2, Wartosc;
            ProfilSQL P;

            //Pobranie
            P = new ProfilSQL();



            //Zapisz pozostale
            Pozostalo = ""; Pozostalo2 = ""; Dana = "";


            //Zacznij parsowac
            Profil = "";


            //Pobierz profile
            while (CiagZnakow.Length > 0)
            {
                //Pobierz token
                Tok = CiagZnakow.Substring(0, 1); CiagZnakow = CiagZnakow.Remove(0, 1); Tmp = Tok[0];


                //Rozpoznaj profil
                if (Tmp == '[')
                {
                    //Pobierz dane wpisu
                    Profil = "";
                    // Reads the section name up to the first ']' that has no '\' before it.
                    for (i = 0; i < CiagZnakow.Length; i++)
                    {
                        Tmp = CiagZnakow[i];

                        // An escaped ']' is kept in the name and the backslash already appended is
                        // dropped. For example, 'a\]b]' gives the name 'a]b'.
                        if (Tmp == ']')
                        {
                            //Sprawdz poprzedni znak czy nie jest '\' = jezeli tak to traktuj zakaz jako dopuszczalny
                            if (i > 0 && CiagZnakow[i - 1] == '\\')
                            {
                                //Znak jest dozwolony
                                Profil = Profil.Remove(Profil.Length - 1, 1) + Convert.ToString(Tmp);
                            }
                            else
                            {
                                //Void
                                break;
                            }
                        }
                        else
                        {
                            //Dodaj znak do nazwy profilu
                            Profil += Convert.ToString(Tmp);
                        }
                    }

                    //Usun dana (i wskazuje ']' lub koniec tekstu)
                    CiagZnakow = CiagZnakow.Remove(0, Math.Min(i + 1, CiagZnakow.Length));
                }


                //Powinien nastapic wpis profilu
                if ("[" + Profil + "]" == Aplikacja.Silnik.UstawieniaProgramu.SQL_ProfilAktualny)
                {
                    //Zapisz nazwe profilu
                    P.Nazwa = Profil;

                    //Dane profilu koncza sie przed nastepnym '[', dopisany '{' zapisuje ostatnia klauzule
                    CiagZnakow = CiagZnakow.Split('[')[0] + "{";


                    //Pobierz dane profilu
                    while (CiagZnakow.Length > 0)
                    {
                        //Pobierz token
                        Tok = CiagZnakow.Substring(0, 1); CiagZnakow = CiagZnakow.Remove(0, 1); Tmp = Tok[0];


                        //Rozpoznaj klauzule
                        if (Tmp == '[')
                        {
                            //Wychodzimy, poniewaz drugi profil to inne dane
                            break;
                        }
                        else if (Tmp == '{')
                        {
                            //Zapisz ewentualne pozostale znaki
                            if (Pozostalo != "")
                            {
                                //Zapis znaków pozostałych
                                if (Pozostalo2 == "AdresSerwera" || Pozostalo2 == "TransportAdresSerwera")
                                {
                                    //Sprawdz skladnie
                                    if (Pozostalo.IndexOf(":") == -1)
                                    {
                                        //Brak przypisania
                                        Pozostalo = Pozostalo + ":" + Convert.ToString(Aplikacja.Silnik.UstawieniaProgramu.PostgreSQLOpcje.Port);
                                    }
                                }

                                // A pending value is written into P when the next '{' arrives;
                                // the '{' added after the profile's text stores the last one.
                                // Addresses without ':' got ':' and the PostgreSQL port added
                                // above. For example, pending '=srv' with
                                // Port 5432 becomes '=srv:5432'.
                                if (Pozostalo2 == "AdresSerwera") P.CiagPolaczenia = Pozostalo;
                                if (Pozostalo2 == "BazaDanych") P.BazaDanych = Pozostalo;
                                if (Pozostalo2 == "TransportAdresSerwera") P.Transport_AdresSerwera = Pozostalo;
                                if (Pozostalo2 == "TransportBazaDanych") P.Transport_BazaDanych = Pozostalo;
                                if (Pozostalo2 == "TransportHaslo") P.Transport_Haslo = Pozostalo;
                                if (Pozostalo2 == "TransportUzytkownik") P.Transport_Uzytkownik = Pozostalo;
                            }

                            //Przed pozostalo
                            Pozostalo = ""; Pozostalo2 = "";

                            //Znak klauzuli
                            X = 0; Dana = "";

                            // Three-state scan over the clause text. X=0 looks for '=', '+' or '-'
                            // and takes the text before it as the clause name. X=1 waits for '('
                            // or ')' or the first space or '{'. X=3 skips spaces. Every state
                            // change sets i to -1, so the scan restarts at the head of the shortened
                            // CiagZnakow. For example, 'AdresSerwera=srv x' gives Dana
                            // 'AdresSerwera', then Pozostalo '=srv' (the operator stays at the
                            // front) and Pozostalo2 'AdresSerwera'.
                            for (i = 0; i < CiagZnakow.Length; i++)
                            {
                                //Tok
                                Tok = CiagZnakow.Substring(i, 1); Tmp2 = Tok[0];

                                //Sprawdz kolejne rodzaje danych
                                if (X == 0)
                                {
                                    //Rodzaj
                                    if (Tmp2 == '=' || Tmp2 == '+' || Tmp2 == '-')
                                    {
                                        //Pobierz dana
                                        Dana = CiagZnakow.Substring(0, i);

                                        //Usun
                                        CiagZnakow = CiagZnakow.Remove(0, Dana.Length);

                                        //Przelacz na nastepny
                                        X = 1; i = -1;
                                    }
                                }
                                else if (X == 1)
                                {
                                    //Sprawdz czy wywolanie jest zalecone
                                    if (Tmp2 == '(' || Tmp2 == ')')
                                    {
                                        //Cofnij o ewentualne znaki wyrownania '+' oraz '-'
                                        if (i > 1 || true) //Zawsze...
                                        {
                                            //Skladnia i ewentualny blod uzytkownika zostaje wyeliminowany
                                            if (Tmp2 == '(')
                                            {
                                                //Oczekuj prawidlowego zamkniecia
                                                if (i > 0)
                                                {
                                                    //Jezeli pozostala dana
                                                    if (Dana != "")
                                                    {
                                                        //Zapisz zastana dana: wartosc w nawiasie
                                                        Wartosc = CiagZnakow.Substring(i + 1).Split(')')[0];
                                                        if (Dana == "AdresSerwera") P.CiagPolaczenia = Wartosc;
                                                        if (Dana == "BazaDanych") P.BazaDanych = Wartosc;
                                                        if (Dana == "TransportAdresSerwera") P.Transport_AdresSerwera = Wartosc;
                                                        if (Dana == "TransportBazaDanych") P.Transport_BazaDanych = Wartosc;
                                                        if (Dana == "TransportHaslo") P.Transport_Haslo = Wartosc;
                                                        if (Dana == "TransportUzytkownik") P.Transport_Uzytkownik = Wartosc;

                                                        //Przerwij operacje
                                                        break;
                                                    }


                                                    //Pobierz dane
                                                    Dana = CiagZnakow.Substring(0, i);

                                                    //Usun
                                                    CiagZnakow = CiagZnakow.Remove(0, Dana.Length + 1); //Usun dodatkowo '('
                                                }
                                                else
                                                {
                                                    //Usun
                                                    CiagZnakow = CiagZnakow.Remove(0, 1);
                                                }

                                                //Wywolanie dla parsera
                                                if (Dana == "") Dana = " ";
                                            }
                                        }


                                        //Sprawdz nazwe klauzuli, wartosc konczy ')'
                                        Wartosc = CiagZnakow.Split(')')[0];
                                        try
                                        {
                                            if (Dana == "AdresSerwera") P.CiagPolaczenia = Wartosc; else
                                            if (Dana == "BazaDanych") P.BazaDanych = Wartosc; else
                                            if (Dana == "TransportAdresSerwera") P.Transport_AdresSerwera = Wartosc; else
                                            if (Dana == "TransportBazaDanych") P.Transport_BazaDanych = Wartosc; else
                                            if (Dana == "TransportHaslo") P.Transport_Haslo = Wartosc; else
                                            if (Dana == "TransportUzytkownik") P.Transport_Uzytkownik = Wartosc;
                                        }
                                        catch (Exception)
                                        {
                                        }


                                        //Przerwij operacje
                                        break;
                                    }
                                    else if (Pozostalo == "" && (Tmp2 == ' ' || Tmp2 == '{'))
                                    {
                                        //Cofnij o ewentualne znaki wyrownania '+' oraz '-'
                                        if (i > 1)
                                        {
                                            //Wywolanie nie wystapilo w drugiej pozycji, cytat po wykonaniu odpowiedniej czynnosci
                                            Pozostalo = CiagZnakow.Substring(0, i); CiagZnakow = CiagZnakow.Remove(0, Pozostalo.Length);
                                            // Once Pozostalo is set, the space and '{' branch above
                                            // no longer fires, so only '(' or ')' or the end of
                                            // the text ends this scan.
                                            Pozostalo2 = Dana; i = -1; X = 3;
                                        }
                                        else
                                        {
                                            //Usun biale znaki
                                            CiagZnakow = CiagZnakow.Remove(0, 1); i = -1;
                                        }
                                    }
                                }
                                else if (X == 3)
                                {
                                    //Bialy znak ignoruj
                                    if (Tmp2 == ' ')
                                    {
                                        //Usun
                                        CiagZnakow = CiagZnakow.Remove(0, 1); i = -1;
                                    }
                                    else
                                    {
                                        //Przelacz
                                        X = 1; i = -1;
                                    }
                                }
                            }

                            //Uzyj klauzuli
                            continue;
                        }
                        else
                        {
                            //Cytat wmieniony lokalnie
                            Tmp2 = Tmp;
                        }


                        //Sprawdz nazwe klauzuli
                        switch (Profil)
                        {
                            // The switch tests Profil, the section name, so a case is reached only
                            // when the section itself carries a clause name.
                            case "AdresSerwera":
                                // Unless in '+' mode, the address is reset to the program's
                                // PostgreSQL connection string for every character. A ':' instead
                                // stores ':' plus the port and empties CiagZnakow, which ends all
                                // parsing.
                                if (Pozostalo == "-" || Pozostalo == "")
                                {
                                    //Sprawdz skladnie
                                    if (Tmp == ':')
                                    {
                                        //Znak wyrownania
                                        P.CiagPolaczenia = Tmp + Convert.ToString(Aplikacja.Silnik.UstawieniaProgramu.PostgreSQLOpcje.Port);

                                        //Przejdz do nastepnego profilu
                                        Pozostalo2 = ""; CiagZnakow = ""; break;
                                    }

                                    //Warstwa domyslna
                                    P.CiagPolaczenia = Aplikacja.Silnik.UstawieniaProgramu.PostgreSQL.CiagPolaczenia;
                                }

                                // In '+' mode each character is appended to the stored address.
                                // Otherwise characters gather in Dana, where a lone space (set
                                // after '(') means start afresh.
                                if (Pozostalo == "+")
                                {
                                    //Dopisz do aktualnej
                                    P.CiagPolaczenia += Tmp;
                                }
                                else
                                {
                                    //Porownaj
                                    if (Dana == " ")
                                    {
                                        //Zacznij od nowa
                                        Dana = Convert.ToString(Tmp2);
                                    }
                                    else
                                    {
                                        //Dopisz do aktualnej
                                        Dana = Dana + Tmp2;
                                    }
                                }
                                break;
                            case "BazaDanych":
                                // Unless in '+' mode, the value is reset to the program's
                                // BazaDanych setting for every character.
                                if (Pozostalo == "-" || Pozostalo == "")
                                {
                                    P.BazaDanych = Aplikacja.Silnik.UstawieniaProgramu.BazaDanych;
                                }

                                if (Pozostalo == "+")
                                {
                                    //Dopisz do aktualnej
                                    P.BazaDanych += Tmp2;
                                }
                                else
                                {
                                    //Porownaj
                                    if (Dana == " ")
                                    {
                                        //Zacznij od nowa
                                        Dana = Convert.ToString(Tmp2);
                                    }
                                    else
                                    {
                                        //Dopisz do aktualnej
                                        Dana = Dana + Tmp2;
                                    }
                                }
                                break;

                            case "TransportAdresSerwera":
                                if (Pozostalo == "-" || Pozostalo == "")
                                {
                                    // The transport address defaults to the same PostgreSQL
                                    // connection string as the main address.
                                    P.Transport_AdresSerwera = Aplikacja.Silnik.UstawieniaProgramu.PostgreSQL.CiagPolaczenia;
                                }

                                if (Pozostalo == "+")
                                {
                                    //Dopisz do aktualnej
                                    P.Transport_AdresSerwera += Tmp2;
                                }
                                else
                                { 
                                    //Porownaj
                                    if (Dana == " ")
                                    {
                                        //Zacznij od nowa
                                        Dana = Convert.ToString(Tmp2);
                                    }
                                    else
                                    {
                                        //Dopisz do aktualnej
                                        Dana = Dana + Tmp2;
                                    }
                                }
                                break;
                            case "TransportBazaDanych":
                                // No default is applied here. The '', '-' and '+' modes are
                                // handled inside, and any other pending text only feeds Dana.
                                if (Pozostalo == "" || Pozostalo == "-" || Pozostalo == "+")
                                {
                                    //Sprawdz czy sa jakies zalecenia
                                    if (Pozostalo == "+")
                                    {
                                        //Dopisz do aktualnej
                                        P.Transport_BazaDanych += Tmp2;
                                    }
                                    else
                                    {
                                        if (Dana == " ")
                                        {
                                            //Zacznij od nowa
                                            Dana = Convert.ToString(Tmp2);
                                        }
                                        else
                                        {
                                            //Dopisz do aktualnej
                                            Dana = Dana + Tmp2;
                                        }
                                    }
                                }
                                else
                                {
                                    if (Dana == " ")
                                    {
                                        //Zacznij od nowa
                                        Dana = Convert.ToString(Tmp2);
                                    }
                                    else
                                    {
                                        //Dopisz do aktualnej
                                        Dana = Dana + Tmp2;
                                    }
                                }
                                break;
                            case "TransportHaslo":
                                // Same layout as TransportBazaDanych, writing to Transport_Haslo.
                                if (Pozostalo == "" || Pozostalo == "-" || Pozostalo == "+")
                                {
                                    //Sprawdz czy sa jakies zalecenia
                                    if (Pozostalo == "+")
                                    {
                                        //Dopisz do aktualnej
                                        P.Transport_Haslo += Tmp2;
                                    }
                                    else
                                    {
                                        if (Dana == " ")
                                        {
                                            //Zacznij od nowa
                                            Dana = Convert.ToString(Tmp2);
                                        }
                                        else
                                        {
                                            //Dopisz do aktualnej
                                            Dana = Dana + Tmp2;
                                        }
                                    }
                                }
                                else
                                {
                                    if (Dana == " ")
                                    {
                                        //Zacznij od nowa
                                        Dana = Convert.ToString(Tmp2);
                                    }
                                    else
                                    {
                                        //Dopisz do aktualnej
                                        Dana = Dana + Tmp2;
                                    }
                                }
                                break;
                            case "TransportUzytkownik":
                                // Same layout as TransportBazaDanych, writing to
                                // Transport_Uzytkownik.
                                if (Pozostalo == "" || Pozostalo == "-" || Pozostalo == "+")
                                {
                                    //Sprawdz czy sa jakies zalecenia
                                    if (Pozostalo == "+")
                                    {
                                        //Dopisz do aktualnej
                                        P.Transport_Uzytkownik += Tmp2;
                                    }
                                    else
                                    {
                                        if (Dana == " ")
                                        {
                                            //Zacznij od nowa
                                            Dana = Convert.ToString(Tmp2);
                                        }
                                        else
                                        {
                                            //Dopisz do aktualnej
                                            Dana = Dana + Tmp2;
                                        }
                                    }
                                }
                                else
                                {
                                    if (Dana == " ")
                                    {
                                        //Zacznij od nowa
                                        Dana = Convert.ToString(Tmp2);
                                    }
                                    else
                                    {
                                        //Dopisz do aktualnej
                                        Dana = Dana + Tmp2;
                                    }
                                }
                                break;

                            // Section names that are not clause names land here. This branch only
                            // moves text between Pozostalo, Pozostalo2 and Profil and never writes
                            // to P. Clearing Profil keeps later characters in this branch, because
                            // "" matches no case.
                            default:
                                //Zbierz ewentualne znaki
                                if (Pozostalo2 == "" || Pozostalo2 == Profil)
                                {
                                    //Sprawdz rodzaj chmury
                                    if (Pozostalo2 == "")
                                    {
                                        //Sprawdz czy bialy znak
                                        if (Tmp == ' ')
                                        {
                                            //Traktuj jak rodzaj danej
                                            Pozostalo2 = Pozostalo; Pozostalo = "";
                                        }

                                        //Zachowaj znak
                                        Pozostalo2 += Tmp;


                                        //Nastepny znak
                                        break;
                                    }


                                    //Zachowaj znak
                                    Pozostalo += ""; Profil = ""; Pozostalo = Convert.ToString(Tmp); Pozostalo2 = Convert.ToString(Tmp); break;
                                }

                                // With '+' or '-' pending, the character extends Pozostalo2, and
                                // Wystepuje records whether the result is one of the six clause
                                // names.
                                if (Pozostalo == "+" || Pozostalo == "-" || Pozostalo == "=")
                                {
                                    //Bagatela
                                    if (Pozostalo == "+" || Pozostalo == "-")
                                    {
                                        //Zbierz znak
                                        Pozostalo2 += Tmp;

                                        bool Wystepuje = false;


                                        //Sprawdz czy aktualna klauzula istnieje
                                        foreach (string b in new string[] { "AdresSerwera", "BazaDanych", "TransportAdresSerwera", "TransportBazaDanych", "TransportHaslo", "TransportUzytkownik" })
                                        {
                                            //Sprawdz czy istnieje wystapienie
                                            if (b == Pozostalo2) { Wystepuje = true; }
                                        }

                                        //Zakoncz petle po wykonaniu akcji
                                        if (Pozostalo2 != Profil) break;

                                        //Sprawdz wystepowanie
                                        if (!Wystepuje)
                                        {
                                            // Reached only when Pozostalo2 equals Profil and is
                                            // not a clause name. Both buffers restart from this
                                            // character.
                                            Pozostalo += ""; Profil = "";

                                            Pozostalo = Convert.ToString(Tmp); Pozostalo2 = Convert.ToString(Tmp);
                                        }
                                    }
                                }
                                else
                                {
                                    //Bagatela
                                    if (Pozostalo == "")
                                    {
                                        Pozostalo = "";
                                    }
                                    else
                                    {
                                        // When Pozostalo ends with a space, a space or '=' drops
                                        // the pending text and any other character restarts both
                                        // buffers. A '{' never reaches this point, because the
                                        // branch above takes it.
                                        if (Pozostalo[Pozostalo.Length - 1] == ' ')
                                        {
                                            //Sprawdz warunki
                                            if (Tmp == ' ' || Tmp == '{' || Tmp == '=')
                                            {
                                                Pozostalo = "";
                                            }
                                            else
                                            {
                                                Pozostalo += ""; Profil = ""; Pozostalo = Convert.ToString(Tmp); Pozostalo2 = Convert.ToString(Tmp);
                                            }
                                        }
                                        else
                                        {
                                            // With no trailing space, a space or '=' keeps the
                                            // buffers and only clears Profil.
                                            if (Tmp == ' ' || Tmp == '{' || Tmp == '=')
                                            {
                                                Pozostalo += ""; Profil = "";
                                            }
                                            else
                                            {
                                                Pozostalo += ""; Profil = ""; Pozostalo = Convert.ToString(Tmp); Pozostalo2 = Convert.ToString(Tmp);
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }


                    //Zakoncz petle
                    break;
                }


                //Sprawdz czy legalny profil
                int Wlaczenie = (Tmp == '!' ? 1 : 0); Profil = "";

                // The character right after '!' is dropped unread. For example, '![Name]' loses
                // its '[' here and Profil becomes 'Name'.
                if (Wlaczenie == 1)
                {
                    //Znak nie brany pod uwage
                    CiagZnakow = CiagZnakow.Remove(0, 1);
                }

                // Collects the following name without consuming it. The outer loop still reads it
                // one character at a time, and Profil keeps this text for the section comparison
                // on the next pass.
                for (i = 0; i < CiagZnakow.Length; i++)
                {
                    Tmp = CiagZnakow[i];

                    // '!' also ends a name, so a disabled marker that follows is not absorbed into
                    // it.
                    if (Tmp == ']' || Tmp == '!')
                    {
                        //Profil zakonczony
                        break;
                    }
                    else
                    {
                        //Drugie wcielenie licznika
                        Profil += Convert.ToString(Tmp);
                    }
                }

                if (Wlaczenie == 1)
                {
                    // Compared in brackets, as the section match above does. A match stops the
                    // search and returns P unfilled.
                    if ("[" + Profil + "]" == Aplikacja.Silnik.UstawieniaProgramu.SQL_ProfilAktualny)
                    {
                        //Wylaczony profil
                        break;
                    }
                }
            }

   


            //Wynik operacji
            return P;
        }
    }
}
