/*
 * The page operations that PageController calls; PageProcessor implements them for
 * PageBaseViewModel requests.
 */
using seltaVex.Helpers;
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace seltaVex.Processor
{
    /// <summary>
    /// T is the request model, and PageProcessor uses PageBaseViewModel for it. Every method takes
    /// the menu whose role permissions apply and the caller's token principal, and answers an
    /// ApiResponse.
    /// </summary>
    public interface IProcessor<T>
    {
        Task<ApiResponse> ProcessGet(Guid menuId, int pageSize, int pageNo, string language, string search, ClaimsPrincipal user);

        Task<ApiResponse> ProcessGetById(Guid id, Guid menuId, ClaimsPrincipal user);

        /// <summary>
        /// The request is dynamic, so its shape is checked only at run time.
        /// </summary>
        Task<ApiResponse> ProcessPost(dynamic request, Guid menuId, ClaimsPrincipal user);

        Task<ApiResponse> ProcessPut(dynamic request, Guid menuId, ClaimsPrincipal user);

        Task<ApiResponse> ProcessDelete(Guid _Id, Guid _MenuId, ClaimsPrincipal _User);
    }
}
