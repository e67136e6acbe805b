/*
 * Seeds three permissions whose paths use backslashes, grants permission 1 to group 5 and
 * permission 2 to user 7. The tests build PermissionListView for user 7 in group 5 and check the
 * permission tree, saving user and group permissions, and the rows written to historia_uprawnien.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelroTro.MotoDB;
using SelroTro.Ogolne.Models;
using Xunit;

namespace SelroTro.ProfiBiznes.Tests
{
    public class UprawnieniaTests : Pomocnik
    {
        public UprawnieniaTests()
        {
            // In C# "\\" is a single backslash, so each path splits into levels: Sprzedaz, Faktury
            // and Wystaw or Korekta, and Magazyn and PZ.
            CLBaza.Wykonaj("INSERT INTO uprawnienie (nr, identyfikator, sciezka) VALUES (1, 'FA_WYSTAW', 'Sprzedaz\\Faktury\\Wystaw'), " +
                "(2, 'FA_KOREKTA', 'Sprzedaz\\Faktury\\Korekta'), (3, 'MAG_PZ', 'Magazyn\\PZ')");
            CLBaza.Wykonaj("INSERT INTO uprawnienie_grupy (grupa_id, nr) VALUES (5, 1)");
            CLBaza.Wykonaj("INSERT INTO uprawnienie_uzytkownika (uzyt_id, nr, filia, zaznaczone) VALUES (7, 2, 0, true)");
        }

        private static string[] Historia(string kto, int id)
        {
            // kto is a column name supplied by the caller; ordering by historia_id returns the
            // entries in the order they were written.
            return CLBaza.Pobierz("SELECT zmiana FROM historia_uprawnien WHERE " + kto + " = @p0 ORDER BY historia_id", id).Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray();
        }

        [Fact]
        public void Uprawnienia_DrzewoZapisIHistoriaUzytkownika()
        {
            var widok = new PermissionListView(7, 5);
            List<ConvertedPermission> drzewo = widok.GetConvertedList();
            Assert.Equal(new[] { "Sprzedaz", "Magazyn" }, drzewo.Select(p => p.Identifier));
            Assert.Equal(new[] { "Wystaw", "Korekta" }, drzewo[0].NextLevel.Single().NextLevel.Select(p => p.Identifier));
            // Name holds the permission's identyfikator, while Identifier holds the path segment.
            Assert.Equal("FA_KOREKTA", drzewo[0].NextLevel[0].NextLevel[1].Name);
            // Permission 1 is set through group 5 and permission 2 through the user's own row;
            // permission 3 is not set.
            Assert.Equal(new[] { true, true, false }, widok.AllUsersPermission.Select(p => p.Checked));

            var nowe = widok.AllUsersPermission.Select(p => new PermissionObject { PermNumber = p.PermNumber, Branch = p.Branch, Checked = p.PermNumber != 1 }).ToList();
            Assert.True(widok.SaveUserPermissionInDb(nowe, 7));
            Assert.True(widok.SaveChangesInUserPermissionHistory(7, 1, widok.AllUsersPermission, nowe));
            // Only changed entries are logged, as number=new|old: 1 goes from 1 to 0 and 3 from 0
            // to 1, while unchanged 2 is left out.
            Assert.Equal(new[] { "1=0|1", "3=1|0" }, Historia("uzyt_id", 7));
            // After reloading, permission 1 is false although group 5 still grants it, because the
            // user's saved row wins.
            Assert.Equal(new[] { false, true, true }, new PermissionListView(7, 5).AllUsersPermission.Select(p => p.Checked));

            // A new list shorter than the current one makes the history save return false and log
            // the method name in log_bledow.
            Assert.False(widok.SaveChangesInUserPermissionHistory(7, 1, widok.AllUsersPermission, nowe.Take(2).ToList()));
            Assert.Equal("SaveChangesInUserPermissionHistory", CLBaza.Wartosc("SELECT metoda FROM log_bledow"));
        }

        [Fact]
        public void Uprawnienia_GrupyZapisaneZHistoriaNaGrupe()
        {
            var widok = new PermissionListView(7, 5);
            widok.SaveGroupPermissionsInDB(new List<ModifiedGroupPermissions>
            {
                new ModifiedGroupPermissions { GroupID = 5, Number = 3, Action = 2 },
                new ModifiedGroupPermissions { GroupID = 5, Number = 1, Action = 0 },
                new ModifiedGroupPermissions { GroupID = 6, Number = 2, Action = 1 }
            }, 1);
            // The entry with Action 0 removes 5:1, and the ones with Action 2 and 1 leave 5:3 and
            // 6:2 granted.
            Assert.Equal(new[] { "5:3", "6:2" }, new PermissionListView(7, 5).AllGroupsPermissions.Select(g => g.GroupID + ":" + g.Number));
            Assert.Equal(new[] { "3=1|0", "1=0|1" }, Historia("grupa_id", 5));
            Assert.Equal(new[] { "2=1|0" }, Historia("grupa_id", 6));
        }
    }
}
