/*
 * Exposes versioned HTTP endpoints for listing, reading, adding, updating and deleting pages, and
 * only authenticated callers can reach them. Each action builds a new Bpage over a fresh
 * DataContext and passes it the signed-in User along with the header or body input. It then wraps
 * the returned ApiResponse in a 200 OK. Callers must therefore read the response's own Code to
 * tell success (200), an empty menu (201) or a failure (400).
 */
using seltaVex.Bussiness;
using seltaVex.Helpers;
using seltaVex.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace seltaVex.Controllers
{
    [Route("api/v{version:apiVersion}/[controller]")]
    [ApiController]
    [Authorize]
    public class PageController : ControllerBase
    {

        /// <summary>
        /// Language and Search come from request headers. Bpage works out which menu to list from
        /// User, not from a header value.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetPages([FromHeader] Guid MenuId, [FromHeader] int PageSize, [FromHeader] int PageNo, [FromHeader] string Language, [FromHeader] string Search)
        {
            var res_Api = new ApiResponse();
            var B_Cate = new Bpage(new DataContext());
            res_Api = await B_Cate.GetDataAsync(User, Language, Search);
            return Ok(res_Api);

        }

        [HttpGet("GetPageById")]
        public async Task<IActionResult> GetPageById([FromHeader] Guid MenuId, [FromHeader] Guid Id)
        {
            var res_Api = new ApiResponse();
            var B_Lv = new Bpage(new DataContext());
            res_Api = await B_Lv.GetDataByIdAsync(Id, User);
            return Ok(res_Api);
        }

        [HttpPost]
        public async Task<IActionResult> AddPage([FromHeader] Guid MenuId, [FromBody] PageAddModel model )
        {
            var api_res = new ApiResponse();
            var B_Lv = new Bpage(new DataContext());
            api_res = await B_Lv.AddAsync(model, User);
            return Ok(api_res);

        }

        [HttpPut]
        public async Task<IActionResult> UpdatePage([FromHeader] Guid MenuId, [FromBody] PageUpdateModel model)
        {
            var api_res = new ApiResponse();
            var B_Lv = new Bpage(new DataContext());
            api_res = await B_Lv.UpdateAsync(model, User);
            return Ok(api_res);

        }
        /// <summary>
        /// The id reaches Bpage.DeleteAsync as an object, so that method checks at run time that it
        /// is a Guid.
        /// </summary>
        [HttpDelete]
        public async Task<IActionResult> DeletePage([FromHeader] Guid MenuId, [FromHeader] Guid Id )
        {
            var api_res = new ApiResponse();
            var B_Lv = new Bpage(new DataContext());
            api_res = await B_Lv.DeleteAsync( Id, User);
            return Ok(api_res);

        }
    }
}
