namespace Allemex.Dodatki.ViewModel
{
    /// <summary>
    /// Wynik operacji, która mogła się nie udać
    /// </summary>
    public class Blad_ViewModel
    {
    }
}
