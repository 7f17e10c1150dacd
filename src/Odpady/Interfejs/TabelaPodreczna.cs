using System;
using System.Data;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Tabela podręczna: wiersze tabeli bazy (obiektów klasy) w DataTable. Każda kolumna X ma obok kolumnę
    /// "_Zr_NowaWartoscPola_X" z wartością odczytaną z bazy. Kolumny dodane do SchemaTable to kolumny do zapisu:
    /// OdswiezStrukturyTabel zapisuje do bazy ich zmienione wartości. Dopóki SchemaTable jest pusta, każde użycie
    /// DataTable czyta tabelę z bazy od nowa; potem zapis pracuje na tabeli przeczytanej po poprzednim zapisie.
    /// </summary>
    public class TabelaPodreczna
    {
        private const String Odczytana = "_Zr_NowaWartoscPola_";
        private readonly Session sesja;
        private readonly XPClassInfo klasa;
        private DataTable dane;

        public TabelaPodreczna(Session sesja, Type typ)
        {
            this.sesja = sesja;
            klasa = sesja.GetClassInfo(typ);
        }

        public DataTable SchemaTable { get; } = new DataTable();

        public DataTable DataTable
        {
            get
            {
                if (dane == null || SchemaTable.Columns.Count == 0)
                {
                    Wypelnij();
                }
                return dane;
            }
        }

        private static Type TypKolumny(XPMemberInfo pole)
        {
            Type typ = Nullable.GetUnderlyingType(pole.MemberType) ?? pole.MemberType;
            return typ.IsEnum ? Enum.GetUnderlyingType(typ) : typ;
        }

        private void Wypelnij()
        {
            var pola = klasa.PersistentProperties.Where(p => !p.IsReference).ToList();
            dane = new DataTable(klasa.TableName);
            foreach (XPMemberInfo pole in pola)
            {
                dane.Columns.Add(pole.Name, TypKolumny(pole));
                dane.Columns.Add(Odczytana + pole.Name, TypKolumny(pole));
            }
            foreach (Object obiekt in new XPCollection(sesja, klasa.ClassType))
            {
                DataRow wiersz = dane.NewRow();
                foreach (XPMemberInfo pole in pola)
                {
                    Object wartosc = pole.GetValue(obiekt);
                    wiersz[pole.Name] = wiersz[Odczytana + pole.Name] = wartosc == null ? DBNull.Value : Convert.ChangeType(wartosc, TypKolumny(pole));
                }
                dane.Rows.Add(wiersz);
            }
        }

        /// <summary>
        /// Zapisuje do bazy zmienione wartości kolumn ze SchemaTable i czyści SchemaTable
        /// </summary>
        public void OdswiezStrukturyTabel()
        {
            foreach (DataRow wiersz in dane.Rows)
            {
                XPBaseObject obiekt = (XPBaseObject)sesja.GetObjectByKey(klasa.ClassType, wiersz[klasa.KeyProperty.Name]);
                Boolean zmiana = false;
                foreach (DataColumn kolumna in SchemaTable.Columns)
                {
                    XPMemberInfo pole = klasa.FindMember(kolumna.ColumnName);
                    if (obiekt != null && !Equals(wiersz[pole.Name], wiersz[Odczytana + pole.Name]))
                    {
                        Object wartosc = wiersz[pole.Name] == DBNull.Value ? null : wiersz[pole.Name];
                        Type typ = Nullable.GetUnderlyingType(pole.MemberType) ?? pole.MemberType;
                        pole.SetValue(obiekt, wartosc != null && typ.IsEnum ? Enum.ToObject(typ, wartosc) : wartosc);
                        zmiana = true;
                    }
                }
                if (zmiana)
                {
                    obiekt.Save();
                }
            }
            SchemaTable.Columns.Clear();
            dane = null;
        }
    }
}
