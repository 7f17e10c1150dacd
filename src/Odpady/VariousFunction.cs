/*
 * Offers a closed set of three equipment-origin descriptions as static instances. The private
 * constructor prevents other code from creating more, so only these three exist, each carrying its
 * text in Nazwa.
 */
using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// Źródła pochodzenia zużytego sprzętu (opisy w ewidencji)
    /// </summary>
    public class VariousFunction
    {
        public static readonly VariousFunction Odpady_Z_GOSPODARSTW_DOMOWYCH = new VariousFunction("Z gospodarstw domowych");
        public static readonly VariousFunction Odpady_Z_GOSPODARSTW_DOMOWYCH_NIEMIESZA = new VariousFunction("Z gospodarstw domowych, zbierane selektywnie");
        public static readonly VariousFunction Odpady_Z_DZIALALNOSCI_INNEJ_NIZ = new VariousFunction("Z działalności innej niż gospodarstwa domowe");

        private VariousFunction(string Nazwa)
        {
            this.Nazwa = Nazwa;
        }

        public string Nazwa { get; }
    }
}
