using System;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych.CLUzytkownik
{
    /// <summary>
    /// Zalogowany użytkownik (wiersz tabeli uzytkownik).
    /// </summary>
    public static class Uzytkownik
    {
        public static bool Admin { get; set; }
        public static string Login { get; set; } = "";
        public static int FormStorage { get; set; }

        /// <summary>
        /// Wczytuje użytkownika o danym loginie; brak wiersza to wyjątek.
        /// </summary>
        public static void Zaladuj(string login)
        {
            DataTable t = CLBaza.Pobierz("SELECT admin, form_storage FROM uzytkownik WHERE login = @p0", login);
            if (t.Rows.Count == 0)
                throw new InvalidOperationException("Brak użytkownika \"" + login + "\" w tabeli uzytkownik.");
            Login = login;
            Admin = (bool)t.Rows[0]["admin"];
            FormStorage = (int)t.Rows[0]["form_storage"];
        }
    }
}
