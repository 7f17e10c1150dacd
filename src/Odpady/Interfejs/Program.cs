/*
 * Exposes the program's sessions and cached tables. Every session property returns the current
 * Aplikacja.Sesja. BazaProgramu keeps one TabeleSesji for that session, and TabeleSesji carries
 * the cached tables for containers, contractors and codes. An extension method on Session returns
 * an XPCollection filtered by a criteria string.
 */
using System;
using System.Collections;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Bazy modułów programu: nazwy tej samej, otwartej bazy (Aplikacja.Sesja)
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Shared entry point, used for example by Kontrahent.Wiersz to reach the contractor table.
        /// </summary>
        public static readonly BazaProgramu Baza = new BazaProgramu();

        /// <summary>
        /// Both module properties return the same session, so objects from both modules share one
        /// unit of work.
        /// </summary>
        public static Session BazaOdpady_Kontenery
        {
            get { return Aplikacja.Sesja; }
        }

        public static Session BazaOdpady_KPO
        {
            get { return Aplikacja.Sesja; }
        }
    }

    public class BazaProgramu
    {
        private TabeleSesji tabele;

        /// <summary>
        /// Returns the same Aplikacja.Sesja as the module properties.
        /// </summary>
        public Session BazaOperacje
        {
            get { return Aplikacja.Sesja; }
        }

        /// <summary>
        /// Tabele podręczne modułu, wypełniane z tabel otwartej bazy (jeden zestaw na bazę)
        /// </summary>
        public TabeleSesji Get_TS_Table(Tabela tabela, params Object[] akumulatory)
        {
            // Rebuilds the cache whenever the application session has been replaced. The old
            // tables and any unsaved edits in them are discarded, and the new TabeleSesji is
            // returned.
            if (tabele == null || tabele.Sesja != Aplikacja.Sesja)
            {
                tabele = new TabeleSesji(Aplikacja.Sesja);
            }
            return tabele;
        }
    }

    public class TabeleSesji
    {
        public TabeleSesji(Session sesja)
        {
            Sesja = sesja;
            // Creating Repozytoria reads nothing yet. Each TabelaPodreczna loads its rows on first
            // DataTable access.
            repositories = new Repozytoria(sesja);
        }

        public Session Sesja { get; private set; }

        public Repozytoria repositories { get; private set; }
    }

    /// <summary>
    /// Tabele podręczne, po jednej na tabelę bazy
    /// </summary>
    public class Repozytoria
    {
        public Repozytoria(Session sesja)
        {
            // Each cached table covers every persistent non-reference property of the given class
            // in the shared session.
            DaneKontenery = new TabelaPodreczna(sesja, typeof(Kontener));
            DaneKontrahenci = new TabelaPodreczna(sesja, typeof(Allemex.Kontrahenci.xKontrahent));
            DaneKodEwidencyjny = new TabelaPodreczna(sesja, typeof(KodEwidencyjny));
            DaneKodZewTerenowychKodUslug = new TabelaPodreczna(sesja, typeof(KodZewTerenowychKodUslug));
        }

        public TabelaPodreczna DaneKontenery { get; private set; }

        public TabelaPodreczna DaneKontrahenci { get; private set; }

        public TabelaPodreczna DaneKodEwidencyjny { get; private set; }

        public TabelaPodreczna DaneKodZewTerenowychKodUslug { get; private set; }
    }

    public static class BazaOperacjeRozszerzenia
    {
        /// <summary>
        /// Obiekty klasy spełniające kryteria; lista właściwości widoku nie zmienia obiektów, które są zwracane
        /// </summary>
        public static IEnumerable GetXPDataView(this Session sesja, Type typ, String kryteria, String wlasciwosci)
        {
            // The criteria string is parsed by CriteriaOperator.Parse, so invalid syntax throws
            // here.
            return new XPCollection(sesja, typ, CriteriaOperator.Parse(kryteria));
        }
    }
}
