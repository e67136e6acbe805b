/*
 * Reads the permission catalogue, the effective permissions of one user and each group's
 * permissions. It saves user permissions as a whole set inside one transaction, and applies group
 * permission changes one at a time. Each history change is stored as its own row in
 * historia_uprawnien.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using SelroTro.MotoDB;
using SelroTro.Ogolne.Models;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Uprawnienia użytkowników i grup oraz historia ich zmian.
    /// </summary>
    public class ZWUprawnienia
    {
        public List<Permission> GetAllPermissionFromDb()
        {
            // The path is split on backslashes, so "A\B\C" becomes ["A","B","C"]. A NULL opis or
            // kod becomes null through the "as" casts, while a NULL nr, identyfikator or sciezka
            // makes the cast throw.
            return CLBaza.Pobierz("SELECT nr, identyfikator, sciezka, opis, kod FROM uprawnienie ORDER BY nr").Rows.Cast<DataRow>()
                .Select(r => new Permission
                {
                    Number = (int)r["nr"],
                    Identifier = (string)r["identyfikator"],
                    PermissionTree = ((string)r["sciezka"]).Split('\\'),
                    Description = r["opis"] as string,
                    Code = r["kod"] as string
                }).ToList();
        }

        /// <summary>
        /// Każde uprawnienie z zaznaczeniem użytkownika, a gdy go nie ma, z nadaniem jego grupy.
        /// </summary>
        public List<PermissionObject> GetAllUserPermissions(int userId, int groupId)
        {
            // Both joins are LEFT JOINs, so every permission appears once. If the user has no row,
            // filia is 0 and zaznaczone is true only when the group holds that permission. A user
            // row with false still overrides a group grant.
            return CLBaza.Pobierz(
                "SELECT u.nr, COALESCE(uu.filia, 0) AS filia, COALESCE(uu.zaznaczone, ug.nr IS NOT NULL) AS zaznaczone FROM uprawnienie u " +
                "LEFT JOIN uprawnienie_uzytkownika uu ON uu.nr = u.nr AND uu.uzyt_id = @p0 " +
                "LEFT JOIN uprawnienie_grupy ug ON ug.nr = u.nr AND ug.grupa_id = @p1 ORDER BY u.nr", userId, groupId).Rows.Cast<DataRow>()
                .Select(r => new PermissionObject { PermNumber = (int)r["nr"], Branch = (int)r["filia"], Checked = (bool)r["zaznaczone"] })
                .ToList();
        }

        public List<GroupPermissions> GetGroupPermissions()
        {
            return CLBaza.Pobierz("SELECT grupa_id, nr FROM uprawnienie_grupy ORDER BY grupa_id, nr").Rows.Cast<DataRow>()
                .Select(r => new GroupPermissions { GroupID = (int)r["grupa_id"], Number = (int)r["nr"] })
                .ToList();
        }

        /// <summary>
        /// Zastępuje uprawnienia użytkownika podanymi; błąd trafia do log_bledow i daje false.
        /// </summary>
        public bool SaveUserPermissionInDb(List<PermissionObject> permissions, int userId)
        {
            // Any failure, including one in Polacz, is logged and reported as false instead of
            // being thrown.
            try
            {
                using (NpgsqlConnection polaczenie = CLBaza.Polacz())
                using (NpgsqlTransaction tr = polaczenie.BeginTransaction())
                {
                    // The delete comes first and shares the transaction with the inserts. An empty
                    // list therefore clears every user permission, and a failure partway leaves
                    // the earlier set in place, because disposing the transaction without Commit
                    // rolls it back.
                    var usun = new NpgsqlCommand("DELETE FROM uprawnienie_uzytkownika WHERE uzyt_id = @u", polaczenie, tr);
                    usun.Parameters.AddWithValue("u", userId);
                    usun.ExecuteNonQuery();
                    foreach (PermissionObject p in permissions)
                    {
                        var dodaj = new NpgsqlCommand("INSERT INTO uprawnienie_uzytkownika (uzyt_id, nr, filia, zaznaczone) VALUES (@u, @n, @f, @z)", polaczenie, tr);
                        dodaj.Parameters.AddWithValue("u", userId);
                        dodaj.Parameters.AddWithValue("n", p.PermNumber);
                        dodaj.Parameters.AddWithValue("f", p.Branch);
                        dodaj.Parameters.AddWithValue("z", p.Checked);
                        dodaj.ExecuteNonQuery();
                    }
                    // Commit runs only after every insert has succeeded.
                    tr.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                new SVLog().ZapiszBlad("SaveUserPermissionInDb", "idUzytkownika " + userId, ex);
                return false;
            }
        }

        public void SaveGroupPermissionInDb(List<ModifiedGroupPermissions> modifiedGroupPermissions)
        {
            foreach (ModifiedGroupPermissions p in modifiedGroupPermissions)
            {
                // Any non-zero Action adds the permission, and ON CONFLICT makes a repeated add
                // harmless. Zero removes it. Each entry runs as its own statement in list order,
                // so a later entry for the same pair wins.
                if (p.Action != 0)
                    CLBaza.Wykonaj("INSERT INTO uprawnienie_grupy (grupa_id, nr) VALUES (@p0, @p1) ON CONFLICT DO NOTHING", p.GroupID, p.Number);
                else
                    CLBaza.Wykonaj("DELETE FROM uprawnienie_grupy WHERE grupa_id = @p0 AND nr = @p1", p.GroupID, p.Number);
            }
        }

        /// <summary>
        /// Jeden wiersz historii na zmianę, np. "12=1|0".
        /// </summary>
        public void ZapiszHistorieZmianUzytkownika(int userId, int savingUserId, List<string> zmiany)
        {
            // An empty list writes nothing. The row carries uzyt_id, while the group variant below
            // fills grupa_id instead.
            foreach (string zmiana in zmiany)
                CLBaza.Wykonaj("INSERT INTO historia_uprawnien (uzyt_id, zmieniajacy_id, zmiana) VALUES (@p0, @p1, @p2)", userId, savingUserId, zmiana);
        }

        public void ZapiszHistorieZmianUprawnienGrupy(int groupId, int savingUserId, List<string> zmiany)
        {
            foreach (string zmiana in zmiany)
                CLBaza.Wykonaj("INSERT INTO historia_uprawnien (grupa_id, zmieniajacy_id, zmiana) VALUES (@p0, @p1, @p2)", groupId, savingUserId, zmiana);
        }
    }
}
