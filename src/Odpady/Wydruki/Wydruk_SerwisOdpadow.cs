/*
 * Base for service-order printouts. UtworzenieDokumentu loads the order by UUID from the
 * constructor's session and builds a header with client, pickup place, contact and date. It then
 * takes the body lines from the subclass's Tresc and previews or prints. The agreement supplies
 * cost, quantity, payment and transport lines, and the oil acceptance card supplies warehouse,
 * quantity and driver lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// Wydruk zamówienia serwisu odpadów: nagłówek z opisem dokumentu i danymi zamówienia, treść według rodzaju wydruku
    /// </summary>
    public abstract class Wydruk_SerwisOdpadow : XtraReport
    {
        protected Wydruk_SerwisOdpadow(Session Sesja)
        {
            Session = Sesja;
        }

        public Session Session { get; }

        protected abstract IEnumerable<string> Tresc(Zamowienie Zamowienie);

        /// <summary>
        /// Tworzy wydruk zamówienia o danym UUID: podgląd albo wydruk
        /// </summary>
        public void UtworzenieDokumentu(string Opis, bool Podglad, bool Eksport, string UUID)
        {
            // First throws when no order has this UUID, so callers must pass an existing one.
            Zamowienie Zamowienie = Session.Query<Zamowienie>().First(z => z.UUID == UUID);
            DisplayName = Opis;
            var Naglowek = new ReportHeaderBand();
            Naglowek.Controls.Add(new XRLabel { Text = Opis });
            Naglowek.Controls.Add(new XRLabel { Text = "Zleceniodawca: " + Zamowienie.Kontrahent?.Nazwa });
            // Blank parts are dropped before joining. Postal code and city are first joined with a
            // space, so that part disappears only when both are blank. For example "Baza", an
            // empty street, "00-001" and "Miasto" give "Baza, 00-001 Miasto".
            Naglowek.Controls.Add(new XRLabel { Text = "Miejsce odbioru: " + string.Join(", ", new[] { Zamowienie.MiejsceOdbioru_Nazwa, Zamowienie.MiejsceOdbioru_Ulica, Zamowienie.MiejsceOdbioru_KodPocztowy + " " + Zamowienie.MiejsceOdbioru_Miasto }.Where(t => !string.IsNullOrWhiteSpace(t))) });
            Naglowek.Controls.Add(new XRLabel { Text = "Osoba kontaktowa: " + Zamowienie.OsobaKontaktowa + " " + Zamowienie.OsobaKontaktowa_Telefon });
            Naglowek.Controls.Add(new XRLabel { Text = "Data realizacji: " + Zamowienie.DataRealizacji.ToString("dd.MM.yyyy") });
            Bands.Add(Naglowek);
            var Szczegoly = new DetailBand();
            // Tresc is an iterator, so its lines are produced here, once the order is loaded; each
            // line becomes one label.
            Szczegoly.Controls.AddRange(Tresc(Zamowienie).Select(t => new XRLabel { Text = t }));
            Bands.Add(Szczegoly);
            if (Podglad)
                ShowPreview();
            else
                Print();
        }
    }

    /// <summary>
    /// Umowa na odbiór odpadów
    /// </summary>
    public class Umowa_SerwisOdpadow : Wydruk_SerwisOdpadow
    {
        public Umowa_SerwisOdpadow(Session Sesja) : base(Sesja) { }

        protected override IEnumerable<string> Tresc(Zamowienie Zamowienie)
        {
            yield return "Koszt odbioru: " + Zamowienie.KosztOdbioru.ToString("N2") + " zł";
            yield return "Ilość szacunkowa: " + Zamowienie.IloscSzacunkowa.ToString("N3");
            yield return "Forma płatności: " + Zamowienie.FormaPlatnosci;
            // With own transport this prints "własny" and the registration number. Otherwise it
            // prints the carrier's name, which is empty when no carrier is set.
            yield return "Transport: " + (Zamowienie.Transport_Wlasny ? "własny " + Zamowienie.Transport_NumerRejestracyjny : Zamowienie.Transportujacy?.Nazwa);
            yield return "Informacje dodatkowe: " + Zamowienie.InformacjeDodatkowe;
        }
    }

    /// <summary>
    /// Karta przyjęcia olejów odpadowych
    /// </summary>
    public class KartaPrzyjeciaOlejow_SerwisOdpadow : Wydruk_SerwisOdpadow
    {
        public KartaPrzyjeciaOlejow_SerwisOdpadow(Session Sesja) : base(Sesja) { }

        protected override IEnumerable<string> Tresc(Zamowienie Zamowienie)
        {
            yield return "Karta przyjęcia olejów odpadowych";
            yield return "Magazyn: " + Zamowienie.Magazyn?.NazwaMagazynu;
            yield return "Ilość szacunkowa: " + Zamowienie.IloscSzacunkowa.ToString("N3");
            yield return "Kierowca: " + Zamowienie.Transport_Kierowca + " " + Zamowienie.Transport_NumerRejestracyjny;
        }
    }
}
