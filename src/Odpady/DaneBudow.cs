using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// Drzewo budów sprawozdania rocznego: wiersze budów z pliku SprawozdaniePWO/DANE/_budowy.txt,
    /// pola rozdzielone znakiem #, w kolumnach <see cref="Inne"/>.
    /// </summary>
    public class DaneBudow
    {
        public class Tabela
        {
            public List<string[]> TabViewTable = new List<string[]>();
        }

        public Tabela TabelaZBudowami = new Tabela();

        /// <summary>Wczytuje budowy; plik nie dzieli budów na okresy, więc podany okres nie zawęża listy.</summary>
        public void ZaladujBudowyZDataTree(DateTime od, DateTime @do)
        {
            TabelaZBudowami.TabViewTable = File.ReadAllLines(Path.Combine("SprawozdaniePWO", "DANE", "_budowy.txt"))
                .Where(l => l.Trim().Length > 0).Select(l => l.Split('#')).ToList();
        }

        public string[] DajElementyWierszaZBudowami(int i)
        {
            return TabelaZBudowami.TabViewTable[i];
        }
    }

    /// <summary>Lista kodów ubocznych: po jednym kodzie w wierszu pliku; brak pliku to pusta lista.</summary>
    public class ListaKodowUbocznych
    {
        private readonly HashSet<decimal> kody = new HashSet<decimal>();

        public ListaKodowUbocznych(string plik)
        {
            if (File.Exists(plik))
                foreach (string wiersz in File.ReadAllLines(plik))
                    if (decimal.TryParse(wiersz.Replace(" ", ""), out decimal kod)) kody.Add(kod);
        }

        public bool CzyZawiera(decimal kod)
        {
            return kody.Contains(kod);
        }
    }
}
