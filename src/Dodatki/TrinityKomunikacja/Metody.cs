using System;
using System.Net;
using System.Text;
using System.Xml.Linq;

using Newtonsoft.Json;

using ZakladPrzetwarzania;

namespace Allemex.Dodatki.TrinityKomunikacja
{
    /// <summary>
    /// Komunikacja z usługą tokenów Trinity
    /// </summary>
    public class Metody
    {
        /// <summary>
        /// Loguje do usługi loginem i hasłem z pliku XML (elementy Login i Haslo) i zwraca jej odpowiedź z tokenem (JSON)
        /// </summary>
        public String Logowanie()
        {
            XElement dane = XDocument.Load(ZakladPrzetwarzania.Ustawienia.Domyslne.TrinityPlikXML).Root;

            using (WebClient klient = new WebClient())
            {
                klient.Encoding = Encoding.UTF8;
                klient.Headers[HttpRequestHeader.ContentType] = "application/json";

                return klient.UploadString(ZakladPrzetwarzania.Ustawienia.Domyslne.AdresTrinity, JsonConvert.SerializeObject(new { login = (String)dane.Element("Login"), password = (String)dane.Element("Haslo") }));
            }
        }
    }
}
