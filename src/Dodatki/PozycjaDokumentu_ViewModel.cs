/*
 * Holds the fields of one document line as independent settable properties, with a single computed
 * one, WartoscStanu, read from CenaNetto and Pozostalo. No property checks or derives any other,
 * so callers fill each value themselves.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki
{
    public class PozycjaDokumentu_ViewModel
    {
        public int Id { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string NazwaTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string KodOdpadu { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string RodzajOdpadu { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string Jednostka { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public decimal CenaNetto { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public decimal IloscTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Stored, not computed: nothing here ties it to CenaNetto times IloscTowaru, so whoever
        /// fills the object keeps those consistent.
        /// </summary>
        public decimal WartoscNetto { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Read by WartoscStanu, so changing it changes that value on its next read.
        /// </summary>
        public decimal Pozostalo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Computed on every read from CenaNetto and Pozostalo, never stored, so it follows changes
        /// to either without a setter; e.g. price 2.50 and 4 left gives 10.00.
        /// </summary>
        public decimal WartoscStanu { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.CenaNetto * this.Pozostalo; } }
        public String UUID { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public decimal DeklarowanaZawartosc_Cu { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PozycjaDokumentu_ViewModel()
        {
        }
    }
}
