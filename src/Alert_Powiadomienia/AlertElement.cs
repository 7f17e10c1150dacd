using System;
using System.Drawing;

namespace Alert_Powiadomienia
{
    /// <summary>
    /// Powiadomienie pokazywane przez AlertControl okna głównego; Tag wskazuje obiekt, którego dotyczy
    /// </summary>
    public class AlertElement : DevExpress.XtraBars.Alerter.AlertInfo
    {
        public AlertElement(String temat, String tresc, Image obraz, String tekstPodswietlony, Object obiekt, Object tag, Boolean otwieraj)
            : base(temat, tresc, tekstPodswietlony, obraz, tag)
        {
        }
    }
}
