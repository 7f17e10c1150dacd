/*
 * Plain data holder with settable properties and no logic: address and contact strings, a start
 * date, a PKD string and two groups of boolean flags, all of which start as true.
 */
using System;

namespace Allemex.Odpady.Wydruki._2016
{
  public class RSO_MiejsceDzialalnosci_ViewModel
  {
    /// <summary>
    /// None of the string properties has an initializer, so each stays null until a caller assigns
    /// it; nothing here validates or formats them.
    /// </summary>
    public string Adres_Wojewodztwo { get; set; }
    public string Adres_Powiat { get; set; }
    public string Adres_Gmina { get; set; }
    public string Adres_Miejscowosc { get; set; }
    public string Adres_Ulica { get; set; }
    public string Adres_KodPocztowy { get; set; }
    public string Adres_NrDomu { get; set; }
    public string Adres_NrLokalu { get; set; }

    public string Telefon { get; set; }
    public string AdresEmail { get; set; }

    /// <summary>
    /// DateTime is a value type, so an unassigned date reads as DateTime.MinValue, not null.
    /// </summary>
    public DateTime DataRozpoczecia { get; set; }
    public string PKD { get; set; }

    public bool Wytwarzanie { get; set; } = true;
    public bool Zbieranie { get; set; } = true;
    public bool Odzysk { get; set; } = true;
    public bool Recykling { get; set; } = true;
    public bool Unieszkodliwianie { get; set; } = true;

    /// <summary>
    /// Each Dzial_ flag is independent and defaults to true, so a caller must set false on every
    /// one that should be off.
    /// </summary>
    public bool Dzial_II { get; set; } = true;
    public bool Dzial_III { get; set; } = true;
    public bool Dzial_IV { get; set; } = true;
    public bool Dzial_V { get; set; } = true;
    public bool Dzial_VI { get; set; } = true;
    public bool Dzial_VII { get; set; } = true;
    public bool Dzial_VIII { get; set; } = true;
    public bool Dzial_IX_1 { get; set; } = true;
    public bool Dzial_IX_2 { get; set; } = true;
    public bool Dzial_IX_3 { get; set; } = true;
    public bool Dzial_X_1 { get; set; } = true;
    public bool Dzial_X_2 { get; set; } = true;
    public bool Dzial_X_3 { get; set; } = true;
    public bool Dzial_X_4 { get; set; } = true;
    public bool Dzial_XI_1 { get; set; } = true;
    public bool Dzial_XI_2 { get; set; } = true;
    public bool Dzial_XI_3_1 { get; set; } = true;
    public bool Dzial_XI_3_2 { get; set; } = true;
    public bool Dzial_XI_3_3 { get; set; } = true;
    public bool Dzial_XI_3_4 { get; set; } = true;
    public bool Dzial_XI_3_5 { get; set; } = true;
    public bool Dzial_XI_3_6 { get; set; } = true;
  }
}
