using System.IO;
using System.Net;

namespace SelroTro.ProfiBiznes.Helpers
{
    /// <summary>
    /// Obrazy z adresów URL.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// Pobiera plik do katalogu tymczasowego i zwraca jego ścieżkę; null, gdy się nie uda.
        /// </summary>
        public static string UrlToTempImageFile(string url)
        {
            string plik = Path.GetTempFileName();
            try
            {
                using (var klient = new WebClient())
                    klient.DownloadFile(url, plik);
                return plik;
            }
            catch (System.Exception)
            {
                File.Delete(plik);
                return null;
            }
        }
    }
}
