using System.Configuration;
using System.Data;
using Npgsql;

namespace SelroTro.MotoDB
{
    /// <summary>
    /// Jedyny dostęp do bazy PostgreSQL (connection string MotoDB). Wartości idą jako parametry @p0, @p1...
    /// </summary>
    public static class CLBaza
    {
        public static NpgsqlConnection Polacz()
        {
            var polaczenie = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["MotoDB"].ConnectionString);
            polaczenie.Open();
            return polaczenie;
        }

        private static NpgsqlCommand Polecenie(NpgsqlConnection polaczenie, string sql, object[] parametry)
        {
            var polecenie = new NpgsqlCommand(sql, polaczenie);
            for (int i = 0; i < parametry.Length; i++)
                polecenie.Parameters.AddWithValue("p" + i, parametry[i] ?? System.DBNull.Value);
            return polecenie;
        }

        /// <summary>
        /// Wynik zapytania jako tabela.
        /// </summary>
        public static DataTable Pobierz(string sql, params object[] parametry)
        {
            using (var polaczenie = Polacz())
            using (var adapter = new NpgsqlDataAdapter(Polecenie(polaczenie, sql, parametry)))
            {
                var tabela = new DataTable();
                adapter.Fill(tabela);
                return tabela;
            }
        }

        /// <summary>
        /// Pierwsza kolumna pierwszego wiersza; null, gdy brak wiersza lub wartość NULL.
        /// </summary>
        public static object Wartosc(string sql, params object[] parametry)
        {
            using (var polaczenie = Polacz())
            {
                object wynik = Polecenie(polaczenie, sql, parametry).ExecuteScalar();
                return wynik == System.DBNull.Value ? null : wynik;
            }
        }

        /// <summary>
        /// Wykonuje polecenie i zwraca liczbę zmienionych wierszy.
        /// </summary>
        public static int Wykonaj(string sql, params object[] parametry)
        {
            using (var polaczenie = Polacz())
                return Polecenie(polaczenie, sql, parametry).ExecuteNonQuery();
        }
    }
}
