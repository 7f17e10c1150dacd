/*
 * Drives client calls to the producer's services against stubbed servers, then checks both what
 * was sent and what was parsed back. Each Serwer answers on an address from Ustawienia.Domyslne.
 * Its handler gets the request path and body and returns a status code and reply text. The code
 * under test runs inside the using block, and the asserts on captured requests come after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Dodatki.pl.allemex.klient;
using Newtonsoft.Json;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class UslugiProducentaTests
    {
        /// <summary>
        /// Wraps result XML in a SOAP envelope whose body element is the operation name plus
        /// Response, always with status 200; for PobierzSzkolenia the body holds
        /// PobierzSzkoleniaResponse.
        /// </summary>
        private static Tuple<int, String> Soap(String operacja, String wynik)
        {
            return Tuple.Create(200, "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + operacja + "Response xmlns=\"http://allemex.pl/\">" + wynik + "</" + operacja + "Response></soap:Body></soap:Envelope>");
        }

        [Fact]
        public void Szkolenia_PobieraneZUslugiPoDacie()
        {
            String zapytanie = null;
            List<Szkolenie_ViewModel> szkolenia;
            using (new Serwer(Ustawienia.Domyslne.AdresUslugiKlient, 1, (sciezka, tresc) =>
            {
                // Keeps the raw request body so the date that was sent can be checked after the
                // server is disposed.
                zapytanie = tresc;
                return Soap("PobierzSzkolenia", "<PobierzSzkoleniaResult><Szkolenie_ViewModel><TerminSzkolenia>2027-01-14T09:00:00</TerminSzkolenia>"
                    + "<Temat>BDO w praktyce</Temat><Tresc>Karty przekazania odpadów</Tresc></Szkolenie_ViewModel></PobierzSzkoleniaResult>");
            }))
            {
                szkolenia = Program.PobierzNajblizszeSzkolenia();
            }

            // The Data element must start with today's date in yyyy-MM-dd form, so the lookup is
            // made from the current day.
            Assert.Contains("<PobierzSzkolenia xmlns=\"http://allemex.pl/\"><Data>" + DateTime.Now.ToString("yyyy-MM-dd"), zapytanie);
            // Single also asserts that exactly one training came back from the single element in
            // the reply.
            Szkolenie_ViewModel szkolenie = szkolenia.Single();
            Assert.Equal(new DateTime(2027, 1, 14, 9, 0, 0), szkolenie.TerminSzkolenia);
            Assert.Equal("BDO w praktyce", szkolenie.Temat);
            Assert.Equal("Karty przekazania odpadów", szkolenie.Tresc);
        }

        [Fact]
        public void Wiadomosci_NajnowszaIJejDokument()
        {
            using (new Serwer(Ustawienia.Domyslne.AdresUslugiKlient, 1, (sciezka, tresc) =>
                Soap("OstatniaWiadomosc", "<OstatniaWiadomoscResult><DataPublikacji>2026-12-01T08:00:00</DataPublikacji><Oid>2</Oid><Temat>Nowa wersja</Temat><Komercyjne>false</Komercyjne></OstatniaWiadomoscResult>")))
            {
                Assert.Equal("2", new Zgloszenie().OstatniaWiadomosc(false).Oid);
            }

            using (Form okno = new Form())
            using (new Serwer(Ustawienia.Domyslne.AdresWiadomosci, 1, (sciezka, tresc) => Tuple.Create(200, sciezka == "/wiadomosci/2" ? "Treść wiadomości 2" : "")))
            {
                Allemex.Dodatki.pl.allemex.wiadomoscgeneratorinformacja.Metody.DownloadDocument(2, okno);
                // DownloadDocument is expected to open exactly one Taskbar_Alert; closing it takes
                // it out of Application.OpenForms so later lookups do not find it.
                Taskbar_Alert dokument = Application.OpenForms.OfType<Taskbar_Alert>().Single();
                Assert.Equal("Treść wiadomości 2", dokument.Message);
                dokument.Close();
            }
        }

        [Fact]
        public void Trinity_LogowanieLoginemZPlikuZwracaToken()
        {
            String zapytanie = null;
            String odpowiedz;
            using (new Serwer(Ustawienia.Domyslne.AdresTrinity, 1, (sciezka, tresc) => { zapytanie = tresc; return Tuple.Create(200, "{\"token\":\"a1b2\"}"); }))
            {
                odpowiedz = new Allemex.Dodatki.TrinityKomunikacja.Metody().Logowanie();
            }

            // The request body must equal this JSON exactly, field order included.
            Assert.Equal("{\"login\":\"zaklad\",\"password\":\"demo\"}", zapytanie);
            // Logowanie returns the raw reply text, which is deserialized here only to read the
            // token.
            Assert.Equal("a1b2", JsonConvert.DeserializeObject<Net.Przelicznikow.Trinity_Serializacja.TrinityToken>(odpowiedz).token);
        }
    }
}
