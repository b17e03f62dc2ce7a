using System;
using System.Threading.Tasks;
using System.Security.Claims;
using seltaVex.Helpers;

namespace seltaVex.Generic;

public class AbsBusiness : IFacade<object>
{
    public virtual Task<ApiResponse> GetDataAsync(ClaimsPrincipal _User, string Language, string _Search)
    {
        throw new NotImplementedException();
    }

    public virtual Task<ApiResponse> GetDataByIdAsync(Guid _Id, ClaimsPrincipal _User)
    {
        throw new NotImplementedException();
    }

    public virtual Task<ApiResponse> AddAsync(object model, ClaimsPrincipal _User)
    {
        throw new NotImplementedException();
    }

    public virtual Task<ApiResponse> UpdateAsync(object model, ClaimsPrincipal _User)
    {
        throw new NotImplementedException();
    }

    public virtual Task<ApiResponse> DeleteAsync(object model, ClaimsPrincipal _User)
    {
        throw new NotImplementedException();
    }
}
