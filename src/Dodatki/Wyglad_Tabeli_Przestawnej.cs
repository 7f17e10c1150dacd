using System;
using DevExpress.Xpo;
using System.IO;
using System.Linq;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Klasa przechowująca wygląd konfiguracji wszystkich tabel przestawnych
    /// </summary>
    [OptimisticLocking(true)]
    public class Wyglad_Tabeli_Przestawnej : XPLiteObject
    {
        private int fId;

        /// <summary>
        /// Konstuktor
        /// </summary>
        /// <param name="session"></param>
        public Wyglad_Tabeli_Przestawnej(DevExpress.Xpo.Session session) : base(session) { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Wyglad_Tabeli_Przestawnej() : base(DataLayerModule.Demo) { }

        /// <summary>
        /// Inicjalizacja obiektu po utworzeniu.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Konwertuje MemoryStram do postaci string (base64)
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static string ConvertStreamToString(MemoryStream stream)
        {
            // ToArray copies the whole buffer regardless of the stream's current Position, so the
            // caller need not rewind before saving.
            return Convert.ToBase64String(stream.ToArray());
        }

        /// <summary>
        /// Konwertuje wartość string do obiektu Stream
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static Stream GetStreamFromString(string str)
        {
            MemoryStream myStream = new MemoryStream();
            // The text is the Base64 form made by ConvertStreamToString, so the stream gets its
            // decoded bytes, the saved layout itself.
            byte[] myBytes = Convert.FromBase64String(str);
            myStream.Write(myBytes, 0, myBytes.Length);
            // Rewind so the reader loads the layout from the first byte rather than from the end.
            myStream.Position = 0;
            return myStream;
        }

        /// <summary>
        /// Tworzy listę dla wskazanego ekranu
        /// </summary>
        /// <param name="sesja"></param>
        /// <param name="NazwaOkna"></param>
        /// <returns></returns>
        public static XPCollection<Wyglad_Tabeli_Przestawnej> GenerujListe(Session sesja, string NazwaOkna)
        {
            // The collection is loaded lazily on first access, so the filter set below applies
            // before any query runs.
            XPCollection<Wyglad_Tabeli_Przestawnej> d_Wyglad_Tabeli_Przestawnej = new XPCollection<Wyglad_Tabeli_Przestawnej>(sesja);
            // The criterion names the persistent property by string, so renaming NazwaOkna
            // requires changing it here too.
            d_Wyglad_Tabeli_Przestawnej.Criteria = new DevExpress.Data.Filtering.BinaryOperator("NazwaOkna", NazwaOkna, DevExpress.Data.Filtering.BinaryOperatorType.Equal);

            return d_Wyglad_Tabeli_Przestawnej;
        }

        /// <summary>
        /// Zwraca wartość tekstową do wyświetlania w dropdownie 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// Id
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // The name passed to SetPropertyValue must match the property, or change tracking and
            // optimistic locking lose the change.
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// Nazwa
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        /// <summary>
        /// Wygląd
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Wyglad
        {
            get { return fWyglad; }
            set { SetPropertyValue("Wyglad", ref fWyglad, value); }
        }

        private string fNazwa;
        private string fWyglad;
        private string fNazwaOkna;
        /// <summary>
        /// NazwaOkna
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string NazwaOkna
        {
            get { return fNazwaOkna; }
            set { SetPropertyValue("NazwaOkna", ref fNazwaOkna, value); }
        }

    }

}
