/*
 * Holds the installed modules, keyed by module name. Wczytaj rebuilds the map from
 * modul_zainstalowany.
 */
using System.Collections.Generic;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// Moduły zainstalowane, według nazwy.
    /// </summary>
    public static class CLModuly
    {
        public static Dictionary<string, CLModulInfo> ListaModulow = new Dictionary<string, CLModulInfo>();

        public static void Wczytaj()
        {
            // A new dictionary replaces the old one instead of clearing it, so a reference taken
            // earlier keeps its old contents.
            ListaModulow = new Dictionary<string, CLModulInfo>();
            foreach (CLModulInfo modul in CLModulInfo.LoadZainstalowane())
                ListaModulow[modul.NazwaModulu] = modul;
        }
    }
}
