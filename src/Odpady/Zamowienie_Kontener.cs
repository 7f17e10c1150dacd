/*
 * Stores one container entry of an order: the container's UUID and name, the dates it was placed
 * and collected, its location as GPS text and street address, and its net price. The Dokument
 * reference is the single-object end of the Zamowienie.Kontenery association. That collection is
 * not aggregated, so these rows are not deleted along with their order. As in Zamowienie, every
 * property writes through SetPropertyValue and is saved with the session.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking is enabled here too, so a save fails if another session changed this row
    /// after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Zamowienie_Kontener : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fUUID;
        /// <summary>
        /// At 100 characters, this UUID column is narrower than the 255 used for the order's UUID
        /// and for Kontener_UUID.
        /// </summary>
        [Size(100)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        private Zamowienie fDokument;
        /// <summary>
        /// Setting Dokument also adds this row to that order's Kontenery collection, and clearing
        /// it removes the row, through the shared association name.
        /// </summary>
        [Association("Zamowienie-Zamowienie_Kontener")]
        public Zamowienie Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<Zamowienie>("Dokument", ref fDokument, value); }
        }

        private string fKontener_UUID;
        /// <summary>
        /// The container is kept as UUID text plus a name copy, not as a persistent object
        /// reference.
        /// </summary>
        [Size(255)]
        public string Kontener_UUID
        {
            get { return fKontener_UUID; }
            set { SetPropertyValue<string>("Kontener_UUID", ref fKontener_UUID, value); }
        }

        private string fKontener_Nazwa;
        [DisplayName("Nazwa kontenera"), Size(255)]
        public string Kontener_Nazwa
        {
            get { return fKontener_Nazwa; }
            set { SetPropertyValue<string>("Kontener_Nazwa", ref fKontener_Nazwa, value); }
        }

        private DateTime fDataWstawienia;
        /// <summary>
        /// Both dates hold DateTime.MinValue until they are assigned.
        /// </summary>
        [DisplayName("Data wstawienia")]
        public DateTime DataWstawienia
        {
            get { return fDataWstawienia; }
            set { SetPropertyValue<DateTime>("DataWstawienia", ref fDataWstawienia, value); }
        }

        private DateTime fDataOdebrania;
        [DisplayName("Data odebrania")]
        public DateTime DataOdebrania
        {
            get { return fDataOdebrania; }
            set { SetPropertyValue<DateTime>("DataOdebrania", ref fDataOdebrania, value); }
        }

        private string fGPS_Lon;
        /// <summary>
        /// Coordinates are stored as text, so nothing here checks their number format or range.
        /// </summary>
        [Size(255)]
        public string GPS_Lon
        {
            get { return fGPS_Lon; }
            set { SetPropertyValue<string>("GPS_Lon", ref fGPS_Lon, value); }
        }

        private string fGPS_Lat;
        [Size(255)]
        public string GPS_Lat
        {
            get { return fGPS_Lat; }
            set { SetPropertyValue<string>("GPS_Lat", ref fGPS_Lat, value); }
        }

        private string fAdres_Ulica;
        [Size(255)]
        public string Adres_Ulica
        {
            get { return fAdres_Ulica; }
            set { SetPropertyValue<string>("Adres_Ulica", ref fAdres_Ulica, value); }
        }

        private string fAdres_NrDomu;
        /// <summary>
        /// The house number allows only 20 characters and the postal code 30.
        /// </summary>
        [Size(20)]
        public string Adres_NrDomu
        {
            get { return fAdres_NrDomu; }
            set { SetPropertyValue<string>("Adres_NrDomu", ref fAdres_NrDomu, value); }
        }

        private string fAdres_KodPocztowy;
        [Size(30)]
        public string Adres_KodPocztowy
        {
            get { return fAdres_KodPocztowy; }
            set { SetPropertyValue<string>("Adres_KodPocztowy", ref fAdres_KodPocztowy, value); }
        }

        private string fAdres_Miasto;
        [Size(255)]
        public string Adres_Miasto
        {
            get { return fAdres_Miasto; }
            set { SetPropertyValue<string>("Adres_Miasto", ref fAdres_Miasto, value); }
        }

        private decimal fCenaNetto;
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        /// <summary>
        /// Objects assigned to Dokument must come from the same Session that is passed here.
        /// </summary>
        public Zamowienie_Kontener(Session session) : base(session)
        {
        }
        public Zamowienie_Kontener()
        {
        }

        /// <summary>
        /// Po utworzeniu obiektu - domyślne wartości
        /// </summary>
        public override void AfterConstruction()
        {
        }
    }
}
