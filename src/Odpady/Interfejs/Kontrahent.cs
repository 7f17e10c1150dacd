namespace Allemex.Odpady.Interfejs
{
    public class Kontrahent
    {
        public string Kod { get; set; }
    }
}
