using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
namespace Allemex.Dodatki
{
    /// <summary>
    /// Obiekt biznesowy GeneratorSeriiNumeracji.
    /// </summary>
    /// <remarks>
    /// Tworzony dynamicznie.
    /// </remarks>
    public partial class GeneratorSeriiNumeracji : XPBaseObject
    {
        /// <summary>
        /// Tworzy nową instancję obiektu <see cref="GeneratorSeriiNumeracji" />.
        /// </summary>
        /// <param name="session">Sesja powiązana z obiektem biznesowym</param>
        public GeneratorSeriiNumeracji(Session session) : base(session) { }

        public static int GetNextValue(IDataLayer dataLayer, string sequencePrefix, int typDokumentu)
        {
            int result;
            // The call works in the unit of work, which commits the incremented counter.
            using (UnitOfWork unitOfWork = new UnitOfWork(dataLayer))
            {
                result = GetNextValue(sequencePrefix, typDokumentu, unitOfWork);
                unitOfWork.CommitChanges();
            }
            return result;
        }

        public static int GetNextValue(string sequencePrefix, int typDokumentu, Session sesja = null)
        {
            // Pobranie generatora
            GeneratorSeriiNumeracji generator;
            var session = sesja ?? XpoDefault.Session;
            // Finds the generator by document type only. InTransaction also matches objects not
            // yet committed in the session. If none is found, generator is null and the next line
            // throws.
            generator = session.FindObject<GeneratorSeriiNumeracji>(PersistentCriteriaEvaluationBehavior.InTransaction,
                CriteriaOperator.Parse("TypDokumentu=?", typDokumentu));

            // Pierwsze użycie: seria "prefiks/rok" liczona od 1
            if (generator.Serie.Count == 0)
                new GeneratorSeriiNumeracji_Seria(session) { Nazwa = sequencePrefix + "/" + DateTime.Now.Year, Wartosc = 1, Generator = generator };

            // Wyzerowanie licznika jeżeli kolejny rok
            if (generator.Serie != null)
            {
                var ostatniaSeria = generator.Serie.LastOrDefault();
                var rokSeriiOstatniej = ostatniaSeria.Nazwa.Split('/').Last();
                // The year is the text after the last '/', so "FV/2024" gives 2024. Text that is
                // not a number throws FormatException.
                int rok = Convert.ToInt32(rokSeriiOstatniej);
                if (rok != DateTime.Now.Year) // Następny rok
                {
                    // This is set only when the last series belongs to a different year from
                    // today.
                    generator.CzyZWI = true;
                }
            }

            // Pobranie aktualnej serii
            var aktywnaSeria = generator.aktualnaSeria();
            // Returns the value from before the increment: a stored 5 is returned, and 6 is kept
            // for the next call.
            int wartosc =  aktywnaSeria.Wartosc;
            aktywnaSeria.Wartosc += 1;
            aktywnaSeria.Save();
            return wartosc;
        }

        public static void Popraw()
        {
        }
    }
}
