/*
 * Runs a small HTTP service for a test that serves a fixed number of requests. The constructor
 * binds an HttpListener to the host and port of the given address and starts a background task.
 * For each request, the task passes the path and the UTF-8 body to the callback and writes back
 * the status and text it returns. Dispose waits up to ten seconds for that task before closing the
 * listener.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace ZakladPrzetwarzania.Tests
{
    /// <summary>
    /// Usługa HTTP testu pod adresem z ustawień programu: odpowiada na podaną liczbę zapytań
    /// </summary>
    internal sealed class Serwer : IDisposable
    {
        private readonly HttpListener sluchacz = new HttpListener();
        private readonly Task obsluga;

        /// <param name="odpowiedz">Dla ścieżki i treści zapytania zwraca kod HTTP i treść odpowiedzi</param>
        public Serwer(String adres, int zapytania, Func<String, String, Tuple<int, String>> odpowiedz)
        {
            Uri uri = new Uri(adres);
            // Only the scheme, host and port are kept, so any path in the address is dropped and
            // the prefix matches every path on that port.
            sluchacz.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
            sluchacz.Start();
            obsluga = Task.Run(() =>
            {
                for (int i = 0; i < zapytania; i++)
                {
                    HttpListenerContext kontekst = sluchacz.GetContext();
                    String tresc = new StreamReader(kontekst.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    Tuple<int, String> wynik = odpowiedz(kontekst.Request.Url.AbsolutePath, tresc);
                    Byte[] dane = Encoding.UTF8.GetBytes(wynik.Item2);
                    kontekst.Response.StatusCode = wynik.Item1;
                    // A body that begins with an XML declaration is labelled as XML; any other
                    // body is labelled as plain text.
                    kontekst.Response.ContentType = wynik.Item2.StartsWith("<?xml") ? "text/xml; charset=utf-8" : "text/plain; charset=utf-8";
                    kontekst.Response.OutputStream.Write(dane, 0, dane.Length);
                    kontekst.Response.Close();
                }
            });
        }

        public void Dispose()
        {
            obsluga.Wait(TimeSpan.FromSeconds(10));
            sluchacz.Close();
        }
    }
}
