using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Kontrahent (wiersz tabeli kontrahent).
    /// </summary>
    public class CLKontrahent
    {
        public int Kontr_id { get; set; }
        public string Skrot { get; set; }

        /// <summary>
        /// Null, gdy kontrahenta o tym id nie ma.
        /// </summary>
        public static CLKontrahent ZaladujKontrahenta(int kontrId)
        {
            DataTable t = CLBaza.Pobierz("SELECT kontr_id, skrot FROM kontrahent WHERE kontr_id = @p0", kontrId);
            if (t.Rows.Count == 0)
                return null;
            return new CLKontrahent { Kontr_id = (int)t.Rows[0]["kontr_id"], Skrot = (string)t.Rows[0]["skrot"] };
        }
    }
}
