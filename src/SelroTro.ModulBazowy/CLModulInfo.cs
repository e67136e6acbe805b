/*
 * Describes a plug-in module and moves that description between the module's assembly file, read
 * through reflection, and two tables: installed modules and the module catalogue. Save upserts by
 * module name, so saving again overwrites the row, and Delete removes the row by name. Both
 * loaders use one row mapper, so both tables need the same seven columns. CLModuly builds its
 * lookup from LoadZainstalowane.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using SelroTro.MotoDB;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// Opis modułu: zainstalowanego (tabela modul_zainstalowany) lub z katalogu modułów (tabela modul_katalog).
    /// </summary>
    public class CLModulInfo
    {
        public string NazwaModulu { get; set; }
        public string Opis { get; set; }
        public Image Ikona { get; set; }
        public string TypModulu { get; set; }
        public bool Instalacja { get; set; }
        public string Wersja { get; set; }
        public string NazwaPliku { get; set; }

        public CLModulInfo()
        {
        }

        /// <summary>
        /// Opis z atrybutów pliku modułu: AssemblyTitle, AssemblyDescription, wersja, AssemblyMetadata
        /// "TypModulu" i "Instalacja", ikona z zasobu *Ikona.png.
        /// </summary>
        public CLModulInfo(string plik)
        {
            // The assembly is loaded from a byte copy, so the file itself is not kept open. Each
            // call loads another copy of the assembly into the process.
            Assembly modul = Assembly.Load(File.ReadAllBytes(plik));
            var tytul = modul.GetCustomAttribute<AssemblyTitleAttribute>();
            var opis = modul.GetCustomAttribute<AssemblyDescriptionAttribute>();
            // ToDictionary throws if the assembly declares the same metadata key twice.
            var dane = modul.GetCustomAttributes<AssemblyMetadataAttribute>().ToDictionary(a => a.Key, a => a.Value);
            string ikona = modul.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("Ikona.png"));

            // Without a title attribute, the assembly's simple name is used.
            NazwaModulu = tytul != null ? tytul.Title : modul.GetName().Name;
            Opis = opis != null ? opis.Description : "";
            Wersja = modul.GetName().Version.ToString();
            NazwaPliku = Path.GetFileName(plik);
            TypModulu = dane.ContainsKey("TypModulu") ? dane["TypModulu"] : "";
            // A missing key gives false. bool.Parse accepts "True" or "false" in any case and
            // throws FormatException on anything else.
            Instalacja = dane.ContainsKey("Instalacja") && bool.Parse(dane["Instalacja"]);
            // The first manifest resource whose name ends in Ikona.png is used, for example
            // "Modul.Zasoby.Ikona.png".
            Ikona = ikona == null ? null : Image.FromStream(modul.GetManifestResourceStream(ikona));
        }

        /// <summary>
        /// Zapisuje moduł jako zainstalowany.
        /// </summary>
        public void Save()
        {
            // The icon is re-encoded as PNG bytes, or stays NULL when there is no icon.
            byte[] ikona = null;
            if (Ikona != null)
                using (var ms = new MemoryStream())
                {
                    Ikona.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    ikona = ms.ToArray();
                }
            CLBaza.Wykonaj("INSERT INTO modul_zainstalowany (nazwa, opis, ikona, typ, instalacja, wersja, nazwa_pliku) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) " +
                "ON CONFLICT (nazwa) DO UPDATE SET opis = EXCLUDED.opis, ikona = EXCLUDED.ikona, typ = EXCLUDED.typ, instalacja = EXCLUDED.instalacja, wersja = EXCLUDED.wersja, nazwa_pliku = EXCLUDED.nazwa_pliku",
                NazwaModulu, Opis, ikona, TypModulu, Instalacja, Wersja, NazwaPliku);
        }

        public void Delete()
        {
            CLBaza.Wykonaj("DELETE FROM modul_zainstalowany WHERE nazwa = @p0", NazwaModulu);
        }

        public static List<CLModulInfo> LoadZainstalowane()
        {
            return Wczytaj(CLBaza.Pobierz("SELECT nazwa, opis, ikona, typ, instalacja, wersja, nazwa_pliku FROM modul_zainstalowany ORDER BY nazwa"));
        }

        /// <summary>
        /// Moduły katalogu dla danego kierunku danych.
        /// </summary>
        public static List<CLModulInfo> LoadAll(int kierunek)
        {
            return Wczytaj(CLBaza.Pobierz("SELECT nazwa, opis, ikona, typ, instalacja, wersja, nazwa_pliku FROM modul_katalog WHERE kierunek = @p0 ORDER BY nazwa", kierunek));
        }

        private static List<CLModulInfo> Wczytaj(DataTable t)
        {
            // NULL ikona, opis or wersja become null or "". The columns nazwa, typ, instalacja and
            // nazwa_pliku are cast directly, so a NULL in any of them throws InvalidCastException.
            return t.Rows.Cast<DataRow>().Select(r => new CLModulInfo
            {
                NazwaModulu = (string)r["nazwa"],
                Opis = r["opis"] as string ?? "",
                Ikona = r["ikona"] is byte[] ? Image.FromStream(new MemoryStream((byte[])r["ikona"])) : null,
                TypModulu = (string)r["typ"],
                Instalacja = (bool)r["instalacja"],
                Wersja = r["wersja"] as string ?? "",
                NazwaPliku = (string)r["nazwa_pliku"]
            }).ToList();
        }
    }
}
