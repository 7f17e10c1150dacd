/*
 * Refreshes the stored category tree from the auction service using the default account, matching
 * categories by the service's identifier. A first pass creates or renames each category; a second
 * links parents once every category exists in the dictionary.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Allegro
{
    /// <summary>
    /// Moduł serwisu aukcyjnego: jego sesja to baza programu
    /// </summary>
    public class AllemexAllegro
    {
        public static Session XpoSesja
        {
            get { return Aplikacja.Sesja; }
        }

        public static readonly AllemexAllegro Nadrzedna = new AllemexAllegro();

        /// <summary>
        /// Pobiera drzewo kategorii z serwisu (domyślnym kontem) i zapisuje je w bazie: nowe kategorie dodaje,
        /// istniejące (po identyfikatorze serwisu) uaktualnia, zachowując ulubione
        /// </summary>
        public void AktualizacjaDrzewaKategorii()
        {
            var Konto = KontoAllegro.GenerujListe(XpoSesja)?.FirstOrDefault(p => p.Domyslne);
            if (Konto == null) throw new InvalidOperationException("Nie ustawiono domyślnego konta serwisu aukcyjnego.");

            var Lista = Konto.PobierzKategorie(null, null);
            if (Lista == null) throw new InvalidOperationException("Serwis nie zwrócił kategorii: " + Wynik_Operacji.Zwroc_Kod());

            // Keyed by the service identifier; ToDictionary throws if two stored categories share
            // one.
            var Kategorie = new XPCollection<Kategoria>(XpoSesja).ToDictionary(p => p.Identyfikator);
            foreach (var Kat in Lista)
            {
                Kategoria xKategoria;
                if (Kategorie.TryGetValue(Kat.catId, out xKategoria) == false)
                {
                    xKategoria = new Kategoria(XpoSesja) { Identyfikator = Kat.catId };
                    Kategorie.Add(Kat.catId, xKategoria);
                }
                xKategoria.Nazwa = Kat.catName;
                xKategoria.Save();
            }
            // A separate pass is needed because a child can precede its parent in the list, e.g.
            // category 5 with parent 2 listed before 2.
            foreach (var Kat in Lista)
            {
                // A catParent of 0 marks a root (null parent); a parent found neither in the list
                // nor stored throws KeyNotFoundException.
                Kategorie[Kat.catId].Nadrzedna = Kat.catParent == 0 ? null : Kategorie[Kat.catParent];
                Kategorie[Kat.catId].Save();
            }
        }
    }
}
