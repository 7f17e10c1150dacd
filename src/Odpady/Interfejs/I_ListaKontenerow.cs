using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.Interfejs
{
    public static class I_ListaKontenerow
    {
        /// <summary>
        /// Paruje kontener z kontenerami innych baz programu (plików SQLite z listy): do unitOfWork dodaje aktywne
        /// kontenery tych baz, których numeru ewidencyjnego jeszcze nie ma, a kontener o tym samym numerze co
        /// podany przekazuje mu swoje późniejsze ważenie tary. Zwraca true, gdy kontener znalazł parę.
        /// </summary>
        public static Boolean SparujKontener(Kontener kontener, UnitOfWork unitOfWork, String[] ListaIP, String NumerLokalizacji, int IdLokalizacji)
        {
            Boolean sparowany = false;
            foreach (String baza in ListaIP.Where(b => b.Length > 0))
            {
                Session inna = new Session(XpoDefault.GetDataLayer("Data Source=" + baza, AutoCreateOption.DatabaseAndSchema));
                foreach (Kontener obcy in new XPCollection<Kontener>(inna, CriteriaOperator.Parse("Nieaktywny = false")))
                {
                    if (unitOfWork.FindObject<Kontener>(PersistentCriteriaEvaluationBehavior.InTransaction, new BinaryOperator("NumerEwidencyjny", obcy.NumerEwidencyjny)) == null)
                    {
                        Kontener nowy = new Kontener(unitOfWork);
                        foreach (var pole in nowy.ClassInfo.PersistentProperties.Where(p => !p.IsKey))
                        {
                            pole.SetValue(nowy, pole.GetValue(obcy));
                        }
                    }
                    if (obcy.NumerEwidencyjny == kontener.NumerEwidencyjny)
                    {
                        sparowany = true;
                        if (HConvert.ToDateTime(obcy.Tara_CzasWazenia) > HConvert.ToDateTime(kontener.Tara_CzasWazenia))
                        {
                            kontener.Tara = obcy.Tara;
                            kontener.Tara_CzasWazenia = obcy.Tara_CzasWazenia;
                            kontener.Tara_Uzytkownik = obcy.Tara_Uzytkownik;
                        }
                    }
                }
                inna.DataLayer.Dispose();
            }
            unitOfWork.CommitChanges();
            return sparowany;
        }
    }
}
