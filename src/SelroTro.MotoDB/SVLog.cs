/*
 * Each call writes one row to log_bledow, storing the exception's full ToString text, or NULL when
 * no exception is given.
 */
using System;

namespace SelroTro.MotoDB
{
    /// <summary>
    /// Dziennik błędów w tabeli log_bledow.
    /// </summary>
    public class SVLog
    {
        public void ZapiszBlad(string metoda, string opis, Exception ex)
        {
            CLBaza.Wykonaj("INSERT INTO log_bledow (metoda, opis, wyjatek) VALUES (@p0, @p1, @p2)", metoda, opis, ex == null ? null : ex.ToString());
        }
    }
}
