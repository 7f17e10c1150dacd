namespace Allemex.Odpady
{
    /// <summary>Wiersze i kolumny arkusza sprawozdania rocznego BUDOWY (liczone od 0).</summary>
    public static class SzablonSprawozdaniaBudowy
    {
        public const int RokSprawozdawczyRow = 2, DataSporzadzeniaSprawozdaniaRow = 3;
        public const int BudowyCol = 1, MiastoCol = 2, GminaCol = 3, PaszportCol = 4, WojewodztwoCol = 5, FilieCol = 6;
        public const int LpCol = 0, KodOdpaduCol = 1, NazwaOdpaduCol = 2, MasaOdpaduCol = 3;
    }

    /// <summary>Wiersze i kolumny arkusza sprawozdania rocznego PWO (liczone od 0).</summary>
    public static class SzablonSprawozdaniaWojewodztwo
    {
        public const int RokSprawozdawczyRow = 2, DataSporzadzeniaSprawozdaniaRow = 3;
        public const int WojewodztwaCol = 1;
        public const int KodOdpaduCol = 1, NazwaOdpaduCol = 2, MasaOdpaduCol = 3;
    }

    /// <summary>Kolumny wiersza budowy w pliku budów (SprawozdaniePWO\DANE\_budowy.txt).</summary>
    public static class Inne
    {
        public const int Wytw_idbudowy = 0, Wytw_kodbudowy = 1, Wytw_miasto = 2, Wytw_ulica = 3, Wytw_gmina = 4, Wytw_wojewodztwo = 5, Wytw_UnitName = 6;
    }
}
