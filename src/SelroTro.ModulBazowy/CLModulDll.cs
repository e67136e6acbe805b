using System.IO;
using System.Windows.Forms;
using SelroTro.MotoDB;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// Pliki modułów w folderze plugins/.
    /// </summary>
    public class CLModulDll
    {
        private static string Folder
        {
            get { return Path.Combine(Application.StartupPath, "plugins"); }
        }

        /// <summary>
        /// Zapisuje plik modułu z katalogu do plugins/ i zwraca jego ścieżkę; null, gdy katalog nie ma pliku.
        /// </summary>
        public string pobierzPlik(CLModulInfo modul, int kierunek)
        {
            var plik = CLBaza.Wartosc("SELECT plik FROM modul_katalog WHERE nazwa = @p0 AND kierunek = @p1", modul.NazwaModulu, kierunek) as byte[];
            if (plik == null)
                return null;
            string sciezka = Path.Combine(Folder, modul.NazwaPliku);
            File.WriteAllBytes(sciezka, plik);
            return sciezka;
        }

        public void usunPlik(string nazwaPliku)
        {
            File.Delete(Path.Combine(Folder, nazwaPliku));
        }
    }
}
