/*
 * Per-request helper of PageProcessor over one DataContext: the caller from the token's claims,
 * the caller's role permissions on one menu, paging and date helpers, and the error log.
 */
using CoreFramework.Models;
using seltaVex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using Misc = seltaVex.Enums.Misc;
using Roles = seltaVex.Enums.Roles;

namespace fendeFen.Generic
{
    public class Common
    {
        public DataContext _DB { get; }

        public CurrentUser _User { get; }

        public Helper _Helper { get; } = new Helper();

        private readonly ClaimsPrincipal _Principal;

        /// <summary>
        /// The menu whose permissions apply: given by its Id, or else found by its DataFilter.
        /// </summary>
        private readonly Guid? _MenuId;

        private readonly DataFilter _DataFilter;

        public Common(DataContext _DB, ClaimsPrincipal _User, Guid menuId) : this(_DB, _User)
        {
            _MenuId = menuId;
        }

        public Common(DataContext _DB, ClaimsPrincipal _User, DataFilter dataFilter) : this(_DB, _User)
        {
            _DataFilter = dataFilter;
        }

        private Common(DataContext _DB, ClaimsPrincipal _User)
        {
            this._DB = _DB;
            _Principal = _User;
            this._User = new CurrentUser { UserName = _User.FindFirst(Misc.UserName.ToString())?.Value };
        }

        /// <summary>
        /// Reads the caller's user id and role id from the token's UserId and Role claims.
        /// </summary>
        public void GetPermissionOfMenu(out Guid userId, out Guid roleId)
        {
            userId = Guid.Parse(_Principal.FindFirst(Misc.UserId.ToString()).Value);
            roleId = Guid.Parse(_Principal.FindFirst(Roles.Role.ToString()).Value);
        }

        /// <summary>
        /// True when the role holds the permission number on this Common's menu.
        /// </summary>
        public bool GetPermission(Guid userId, Guid roleId, int permission)
        {
            Guid menuId = _MenuId ?? _DB.Menus.Where(x => x.DataFilter == (int)_DataFilter).Select(x => x.Id).FirstOrDefault();
            return _DB.MenuPermissions.Any(x => x.RoleId == roleId && x.MenuId == menuId && x.Permission == permission);
        }

        /// <summary>
        /// Saves an error-log row for the exception and returns it; the changes still tracked
        /// from the failed work are dropped first, so they are not saved with it.
        /// </summary>
        public ErrorLogs GetErrorLog(DataContext _DB, Exception ex)
        {
            _DB.ChangeTracker.Clear();
            ErrorLogs _Log = new ErrorLogs();
            _Log.Id = Guid.NewGuid();
            _Log.UserId = _Principal.FindFirst(Misc.UserId.ToString())?.Value;
            _Log.Description = ex.Message;
            _Log.StackTrace = ex.StackTrace;
            _Log.Type = ex.GetType().FullName;
            _Log.InsertDate = _Helper.GetCurrentDate();
            _DB.ErrorLogs.Add(_Log);
            _DB.SaveChanges();
            return _Log;
        }

        public static List<string> MessageArray(string message)
        {
            return new List<string> { message };
        }

        public class CurrentUser
        {
            public string UserName { get; set; }
        }

        public class Helper
        {
            /// <summary>
            /// The Take count of a list: pageSize when above 0, else every row.
            /// </summary>
            public int RecordCount(int pageSize)
            {
                return pageSize > 0 ? pageSize : int.MaxValue;
            }

            public DateTime GetCurrentDate()
            {
                return DateTime.Now;
            }
        }
    }
}
