using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Nazwa kolumny bazy danych, w której zapisywana jest właściwość
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NazwaPolaAttribute : Attribute
    {
        public NazwaPolaAttribute(String nazwa)
        {
            Nazwa = nazwa;
        }

        public String Nazwa { get; private set; }
    }
}
