/*
 * Holds two integer values and three string values in private fields, each exposed through its own
 * plain get/set property with no validation or change notification. Pobierz produces an
 * AllegroWebApi.FieldsValue, and no call order is required.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using AllegroWebApi = Allemex.Allegro.pl.allegro.webapi;

namespace Allemex.Allegro.ViewModel
{
  public class Parametr_ViewModel
  {
    /// <summary>
    /// DebuggerBrowsable Never hides each backing field from debugger variable windows, so only the
    /// matching property shows there.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Int32                  idParametru;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String                 nazwa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Int32                  typ;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String                 wartosc;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private String                 opisWartosci;

    /// <summary>
    /// Each setter stores the value exactly as given; NoInlining keeps every accessor a real method
    /// call.
    /// </summary>
    public Int32                   IdParametru                    { [MethodImpl(MethodImplOptions.NoInlining)] get { return idParametru; } [MethodImpl(MethodImplOptions.NoInlining)] set { idParametru = value; } }
    public String                  Nazwa                          { [MethodImpl(MethodImplOptions.NoInlining)] get { return nazwa; } [MethodImpl(MethodImplOptions.NoInlining)] set { nazwa = value; } }
    public Int32                   Typ                            { [MethodImpl(MethodImplOptions.NoInlining)] get { return typ; } [MethodImpl(MethodImplOptions.NoInlining)] set { typ = value; } }
    public String                  Wartosc                        { [MethodImpl(MethodImplOptions.NoInlining)] get { return wartosc; } [MethodImpl(MethodImplOptions.NoInlining)] set { wartosc = value; } }
    public String                  OpisWartosci                   { [MethodImpl(MethodImplOptions.NoInlining)] get { return opisWartosci; } [MethodImpl(MethodImplOptions.NoInlining)] set { opisWartosci = value; } }

    /// <summary>
    /// Fields keep their defaults until set: 0 for the integers and null for the strings.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Parametr_ViewModel()
    {
    }

    /// <summary>
    /// Builds a new FieldsValue on every call, so no instance is shared between callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public AllegroWebApi.FieldsValue Pobierz()
    {
      AllegroWebApi.FieldsValue   _Wynik = new AllegroWebApi.FieldsValue();

      return _Wynik;
    }
  }
}
