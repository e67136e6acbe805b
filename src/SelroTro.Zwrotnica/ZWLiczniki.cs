using System;
using SelroTro.MotoDB;
using SelroTro.Ogolne;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Artykuły.
    /// </summary>
    public class ZWArtykul
    {
        /// <summary>
        /// Artykuły dodane w ostatnich CLOgolne.NowoscIleDni dniach.
        /// </summary>
        public int CountNewArticles()
        {
            return Convert.ToInt32(CLBaza.Wartosc("SELECT count(*) FROM artykul WHERE data_dodania >= now() - make_interval(days => @p0)", CLOgolne.NowoscIleDni));
        }
    }

    /// <summary>
    /// Słowniki.
    /// </summary>
    public class ZWSlowniki
    {
        /// <summary>
        /// Grupy rabatowe dodane w ostatnich CLOgolne.NowoscIleDni dniach.
        /// </summary>
        public int CountNewDiscountGroups()
        {
            return Convert.ToInt32(CLBaza.Wartosc("SELECT count(*) FROM grupa_rabatowa WHERE data_dodania >= now() - make_interval(days => @p0)", CLOgolne.NowoscIleDni));
        }
    }

    /// <summary>
    /// Dokumenty.
    /// </summary>
    public class ZWDokument
    {
        /// <summary>
        /// Faktury i korekty (FA/FK) odrzucone przez KSeF.
        /// </summary>
        public int ZliczBledyKsef()
        {
            return Convert.ToInt32(CLBaza.Wartosc("SELECT count(*) FROM dokument WHERE typ IN ('FA', 'FK') AND ksef_status = 'ODRZUCONY'"));
        }
    }
}
