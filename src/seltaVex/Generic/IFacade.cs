/*
 * The business operations that AbsBusiness and its subclasses such as Bpage serve.
 */
using seltaVex.Helpers;
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace seltaVex.Generic
{
    public interface IFacade<T>
    {
        Task<ApiResponse> GetDataAsync(ClaimsPrincipal _User, string Language, string _Search);

        Task<ApiResponse> GetDataByIdAsync(Guid _Id, ClaimsPrincipal _User);

        Task<ApiResponse> AddAsync(T model, ClaimsPrincipal _User);

        Task<ApiResponse> UpdateAsync(T model, ClaimsPrincipal _User);

        Task<ApiResponse> DeleteAsync(T model, ClaimsPrincipal _User);
    }
}
