using System;
using System.Collections.Generic;
using System.Linq;
using SelroTro.MotoDB;
using SelroTro.Ogolne.Models;
using SelroTro.Zwrotnica;

namespace SelroTro.ProfiBiznes
{
    /// <summary>
    /// All three lists are loaded once, in the constructor. Later database changes are not seen by
    /// this instance.
    /// </summary>
    public class PermissionListView
    {
        public List<Permission> MainPermissionList;
        public List<PermissionObject> AllUsersPermission;
        public List<GroupPermissions> AllGroupsPermissions;
        private readonly ZWUprawnienia repoHandler;
        private readonly int userId;
        private readonly int groupId;

        public PermissionListView(int userId, int groupId)
        {
            this.userId = userId;
            this.groupId = groupId;
            repoHandler = new ZWUprawnienia();

            MainPermissionList = GetAllPermissionFromDB();
            AllUsersPermission = GetAllUserPermission();
            AllGroupsPermissions = GetGroupsPermissions();
        }

        /// <summary>
        /// Get all permission of groups in database.
        /// </summary>
        /// <returns>Return list with all permission of groups.</returns>
        private List<GroupPermissions> GetGroupsPermissions()
        {
            return repoHandler.GetGroupPermissions();
        }

        /// <summary>
        /// Get all user permission.
        /// </summary>
        /// <returns>list of users permissions</returns>
        private List<PermissionObject> GetAllUserPermission()
        {
            return repoHandler.GetAllUserPermissions(userId, groupId);
        }

        /// <summary>
        /// Get all permission from database
        /// </summary>
        /// <returns>list of all permissions</returns>
        private List<Permission> GetAllPermissionFromDB()
        {
            return repoHandler.GetAllPermissionFromDb();
        }

        /// <summary>
        /// Convert list of permissions to nested child
        /// </summary>
        /// <returns>list of permissions</returns>
        public List<ConvertedPermission> GetConvertedList()
        {
            List<ConvertedPermission> result = new List<ConvertedPermission>();
            foreach (Permission perm in MainPermissionList)
                ConvertListOfPermissionForContainerView(ref result, perm, 0);
            return result;
        }

        /// <summary>
        /// Assign nested childs base on chain of permission.
        /// </summary>
        /// <param name="result">Destination assigning</param>
        /// <param name="perm">Permission to place in the tree</param>
        /// <param name="whatLevel">Current level of the permission tree</param>
        private void ConvertListOfPermissionForContainerView(ref List<ConvertedPermission> result, Permission perm, int whatLevel)
        {
            // PermissionTree is a path from the root. For example, ["A","B","C"] then
            // ["A","B","D"] gives A > B > {C, D]. A and B are shared nodes. Only the last element
            // becomes a leaf holding the permission data.
            if (result.Exists(i => i.Identifier == perm.PermissionTree[whatLevel]))
            {
                // Passing NextLevel by ref compiles only because it is a field. The increment is
                // harmless because the method returns straight after.
                ConvertListOfPermissionForContainerView(ref result.First(i => i.Identifier == perm.PermissionTree[whatLevel]).NextLevel, perm, ++whatLevel);
                return;
            }

            ConvertedPermission t = new ConvertedPermission();
            // A node that is not the last element only groups its children; its Name, PermissionId
            // and the rest stay unset.
            if (perm.PermissionTree.Length != whatLevel + 1)
            {
                t.Identifier = perm.PermissionTree[whatLevel];
                result.Add(t);
                ConvertListOfPermissionForContainerView(ref result.First(i => i.Identifier == perm.PermissionTree[whatLevel]).NextLevel, perm, ++whatLevel);
                return;
            }

            t.Identifier = perm.PermissionTree[whatLevel];
            t.Name = perm.Identifier;
            t.PermissionId = perm.Number;
            t.Description = perm.Description;
            t.Code = perm.Code;
            result.Add(t);
        }

        /// <summary>
        /// Save user permissions in database.
        /// </summary>
        /// <param name="permissions">List of user permission.</param>
        /// <param name="userId">User ID.</param>
        /// <returns>True if save correctly, false if error in save.</returns>
        public bool SaveUserPermissionInDb(List<PermissionObject> permissions, int userId)
        {
            return repoHandler.SaveUserPermissionInDb(permissions, userId);
        }

        /// <summary>
        /// Save changes in user permissions history.
        /// </summary>
        /// <param name="userId">user ID (for whom permissions are changing)</param>
        /// <param name="savingUserId">user ID (user that changing)</param>
        /// <param name="userPermission">user permissions to save</param>
        /// <param name="userPermissionReadyToSave">current user permissions</param>
        /// <returns>True if history was saved, false on error.</returns>
        public bool SaveChangesInUserPermissionHistory(int userId, int savingUserId, List<PermissionObject> userPermission, List<PermissionObject> userPermissionReadyToSave)
        {
            List<string> changedPermissions = new List<string>();
            try
            {
                foreach (var item in userPermission)
                {
                    // Every entry needs a counterpart with the same PermNumber and Branch. If none
                    // exists, the lookup gives null, the comparison throws, and the method logs
                    // the error and returns false without writing history.
                    var permission = userPermissionReadyToSave.Find(w => w.PermNumber == item.PermNumber && w.Branch == item.Branch);

                    if (item.Checked != permission.Checked)
                    {
                        // The recorded value is the negation of item.Checked. For example,
                        // unchecked in userPermission and checked in the other list gives
                        // "12=1|0". The second number is always the complement of the first.
                        int newValue = item.Checked == false ? 1 : 0;
                        int wyklucz = newValue == 1 ? 0 : 1;

                        // Only the first differing branch is recorded per PermNumber. The "{0}="
                        // prefix keeps 12 from matching 112.
                        if (!changedPermissions.Any(a => a.StartsWith(string.Format("{0}=", item.PermNumber))))
                            changedPermissions.Add(string.Format("{0}={1}|{2}", item.PermNumber, newValue, wyklucz));
                    }
                }
                // This is called even when nothing changed, with an empty list.
                new ZWUprawnienia().ZapiszHistorieZmianUzytkownika(userId, savingUserId, changedPermissions);
                return true;
            }
            catch (Exception ec)
            {
                SVLog sv = new SVLog();
                sv.ZapiszBlad("SaveChangesInUserPermissionHistory", string.Format("idUzytkownika {0}, idUzytkownika zapisujacego {1} ", userId, savingUserId), ec);
                return false;
            }
        }

        /// <summary>
        /// Save group permissions in database
        /// </summary>
        /// <param name="modifiedGroupPermissions">Modified group permissions</param>
        /// <param name="userID">ID of the user saving the changes</param>
        public void SaveGroupPermissionsInDB(List<ModifiedGroupPermissions> modifiedGroupPermissions, int userID)
        {
            // An empty list skips both the save and the history.
            if (modifiedGroupPermissions.Any())
            {
                repoHandler.SaveGroupPermissionInDb(modifiedGroupPermissions);
                // History is written only after the save returns. An exception from the save
                // propagates and skips it.
                SaveChangesInGroupPermissionHistory(userID, modifiedGroupPermissions);
            }
        }

        public void SaveChangesInGroupPermissionHistory(int uzyt_id, List<ModifiedGroupPermissions> modifiedGroupPermissions)
        {
            List<string> passedPerms = new List<string>();
            try
            {
                // One history call is made per distinct group.
                int[] groupArr = modifiedGroupPermissions.Select(s => s.GroupID).Distinct().ToArray();

                for (int i = 0; i < groupArr.Length; i++)
                {
                    int item = groupArr[i];
                    passedPerms.Clear();

                    foreach (var perm in modifiedGroupPermissions.Where(w => w.GroupID == item))
                    {
                        // Any nonzero Action counts as granted. For example, Action 2 on
                        // permission 7 gives "7=1|0".
                        int action = perm.Action != 0 ? 1 : 0;
                        int wyklucz = action == 1 ? 0 : 1;
                        passedPerms.Add(string.Format("{0}={1}|{2}", perm.Number, action, wyklucz));
                    }

                    if (passedPerms.Any())
                        new ZWUprawnienia().ZapiszHistorieZmianUprawnienGrupy(item, uzyt_id, passedPerms);
                }

            }
            catch (Exception ex)
            {
                // Errors are only logged. History already written for earlier groups stays.
                SVLog sv = new SVLog();
                sv.ZapiszBlad("SaveChangesInGroupPermissionHistory", string.Format("idUzytkownika zapisujacego {0} ", uzyt_id), ex);
            }
        }
    }
}
