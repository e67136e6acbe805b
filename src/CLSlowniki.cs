/*
 * Builds two lookups of module info keyed by module name when constructed, one for installed
 * modules and one for all modules, and exposes both through getters. The all-modules list is
 * loaded with CLOgolne.KierunekDane cast to Int32.
 */
using SelroTro.ModulBazowy;
using SelroTro.Ogolne;
using System;
using System.Collections.Generic;

namespace SelroTro.ProfiBiznes
{
    public class CLSlowniki
    {
        private Dictionary<String, CLModulInfo> _dModulyZainst;
        public Dictionary<String, CLModulInfo> dModulyZainst
        {
            get { return _dModulyZainst; }
        }

        private Dictionary<String, CLModulInfo> _dModulyAll;
        public Dictionary<String, CLModulInfo> dModulyAll
        {
            get { return _dModulyAll; }
        }

        public CLSlowniki()
        {
            wczytajSlowniki();
        }


        private void wczytajSlowniki()
        {
            _dModulyZainst = new Dictionary<string, CLModulInfo>();
            _dModulyAll = new Dictionary<string, CLModulInfo>();

            // Add throws on a duplicate or null NazwaModulu, so such an entry makes the
            // constructor fail.
            foreach (CLModulInfo clMod in CLModulInfo.LoadZainstalowane())
                _dModulyZainst.Add(clMod.NazwaModulu, clMod);

            foreach (CLModulInfo clMod in CLModulInfo.LoadAll((Int32)CLOgolne.KierunekDane))
                _dModulyAll.Add(clMod.NazwaModulu, clMod);


        }
    }
}
