/*
 * Starts the Python SQL server stub as a child process and creates the program's main database on
 * it. The port comes from the data source in the program's connection string. The databases are
 * kept in a new temporary folder, so each instance starts with no user databases. The constructor
 * waits until that port accepts TCP connections before it runs CREATE DATABASE. The static helpers
 * build a connection string for any database name and run one scalar query. Dispose clears the
 * client pools before it kills the process.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ZakladPrzetwarzania.Tests
{
    /// <summary>
    /// Zastępnik serwera SQL (stubs/SerwerSQL) na porcie z ustawień programu, z bazami w katalogu tymczasowym
    /// </summary>
    public sealed class SerwerSQL : IDisposable
    {
        private readonly Process proces;

        public SerwerSQL()
        {
            String katalog = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until it finds the stub script. TrimEnd strips a
            // trailing slash so that GetDirectoryName really moves one folder up.
            while (!File.Exists(Path.Combine(katalog, "stubs", "SerwerSQL", "serwer_sql.py")))
                katalog = Path.GetDirectoryName(katalog.TrimEnd('/'));
            SqlConnectionStringBuilder ciag = new SqlConnectionStringBuilder(Allemex.Narzedzia.Ustawienia.ConnectionString);
            // The data source must have the form host,port; the part after the comma is passed to
            // the stub as its port.
            String port = ciag.DataSource.Split(',')[1];
            String bazy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            proces = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(katalog, "stubs", "SerwerSQL", "serwer_sql.py") + "\" " + port + " \"" + bazy + "\"") { UseShellExecute = false });
            // Polls every 100 ms. The filter catches failures while proba is 0 to 49, so the
            // attempt with proba 50 lets its SocketException escape, after about five seconds of
            // waiting.
            for (int proba = 0; ; proba++)
                try
                {
                    new TcpClient("127.0.0.1", Convert.ToInt32(port)).Close();
                    break;
                }
                catch (SocketException) when (proba < 50)
                {
                    Thread.Sleep(100);
                }
            Wykonaj("master", "CREATE DATABASE " + ciag.InitialCatalog);
        }

        public static String Polaczenie(String baza)
        {
            return new SqlConnectionStringBuilder(Allemex.Narzedzia.Ustawienia.ConnectionString) { InitialCatalog = baza }.ConnectionString;
        }

        public static Object Wykonaj(String baza, String sql, params Object[] parametry)
        {
            using (SqlConnection polaczenie = new SqlConnection(Polaczenie(baza)))
            {
                polaczenie.Open();
                SqlCommand zapytanie = new SqlCommand(sql, polaczenie);
                for (int i = 0; i < parametry.Length; i++)
                    zapytanie.Parameters.AddWithValue("@p" + i, parametry[i]);
                // Parameters are bound in order as @p0, @p1 and so on. The result is the first
                // column of the first row, for example the COUNT(*) values the tests compare.
                return zapytanie.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            // Pooled connections to the stub are released before its process is killed.
            SqlConnection.ClearAllPools();
            proces.Kill();
            proces.WaitForExit();
        }
    }
}
