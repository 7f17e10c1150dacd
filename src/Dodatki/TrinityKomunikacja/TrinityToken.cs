using System;

namespace Net.Przelicznikow.Trinity_Serializacja
{
    /// <summary>
    /// Odpowiedź usługi Trinity na logowanie
    /// </summary>
    public class TrinityToken
    {
        public String token { get; set; }
    }
}
