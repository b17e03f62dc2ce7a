/*
 * Base facade for IFacade<object> in which each virtual operation returns a new ApiResponse with
 * every field null, created inside Task.Run. A subclass overrides the operations it serves; any
 * operation left as it is still completes, but gives the caller no status code, message or data.
 */
using CoreFramework.Models;
using fendeFen.Generic;
using fendeFen.Helpers;
using seltaVex.Helpers;
using seltaVex.Infrastructure;
using seltaVex.Processor;
using seltaVex.ViewModels;
using Microsoft.EntityFrameworkCore;
using Org.BouncyCastle.Crypto;
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.DbLoggerCategory.Database;

namespace seltaVex.Generic
{
    public class AbsBusiness : IFacade<object>
    {
        protected DataContext DbContext { get; }

        public AbsBusiness(DataContext context)
        {
            DbContext = context;
        }

        /// <summary>
        /// The menu named by the caller's MenuId claim, if it has one.
        /// </summary>
        protected Guid? GetMenuId(ClaimsPrincipal _User)
        {
            return Guid.TryParse(_User.FindFirst("MenuId")?.Value, out Guid menuId) ? menuId : null;
        }

        protected string GetUserId(ClaimsPrincipal _User)
        {
            return _User.FindFirst(Enums.Misc.UserId.ToString())?.Value;
        }

        /// <summary>
        /// This program holds no user directory, so a user is named by the id itself.
        /// </summary>
        protected static string GetUserName(string userId)
        {
            return userId;
        }

        public virtual Task<ApiResponse> GetDataAsync(ClaimsPrincipal _User, string Language, string _Search)
        {

            return Task.Run(() => new ApiResponse());
        }

        public virtual Task<ApiResponse> GetDataByIdAsync(Guid _Id, ClaimsPrincipal _User)
        {
            return Task.Run(() => new ApiResponse());
        }

        public virtual Task<ApiResponse> AddAsync(dynamic model, ClaimsPrincipal _User)
        {
            return Task.Run(() => new ApiResponse());
        }

        public virtual Task<ApiResponse> UpdateAsync(dynamic model, ClaimsPrincipal _User)
        {
            return Task.Run(() => new ApiResponse());
        }

        /// <summary>
        /// Delete receives the whole dynamic model rather than a Guid id.
        /// </summary>
        public virtual Task<ApiResponse> DeleteAsync(dynamic model, ClaimsPrincipal _User)
        {
            return Task.Run(() => new ApiResponse());
        }

    }
}
