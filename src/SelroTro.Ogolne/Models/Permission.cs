using System.Collections.Generic;

namespace SelroTro.Ogolne.Models
{
    /// <summary>
    /// Uprawnienie; PermissionTree to jego ścieżka, np. Sprzedaz\Faktury\Wystaw.
    /// </summary>
    public class Permission
    {
        public int Number { get; set; }
        public string Identifier { get; set; }
        public string Description { get; set; }
        public string Code { get; set; }
        public string[] PermissionTree { get; set; }
    }

    /// <summary>
    /// Uprawnienie użytkownika w oddziale (Branch).
    /// </summary>
    public class PermissionObject
    {
        public int PermNumber { get; set; }
        public int Branch { get; set; }
        public bool Checked { get; set; }
    }

    /// <summary>
    /// Uprawnienie nadane grupie.
    /// </summary>
    public class GroupPermissions
    {
        public int GroupID { get; set; }
        public int Number { get; set; }
    }

    /// <summary>
    /// Zmiana uprawnienia grupy; Action różne od 0 nadaje, 0 odbiera.
    /// </summary>
    public class ModifiedGroupPermissions
    {
        public int GroupID { get; set; }
        public int Number { get; set; }
        public int Action { get; set; }
    }

    /// <summary>
    /// Węzeł drzewa uprawnień; NextLevel to węzły podrzędne.
    /// </summary>
    public class ConvertedPermission
    {
        public string Identifier { get; set; }
        public string Name { get; set; }
        public int PermissionId { get; set; }
        public string Description { get; set; }
        public string Code { get; set; }
        public List<ConvertedPermission> NextLevel = new List<ConvertedPermission>();
    }
}
