/*
 * Exposes authenticated create, read, update and delete endpoints for pages, each handing its
 * inputs and the caller's User to one injected processor. Menu and paging values arrive as request
 * headers, not query strings. Each action returns 200 with the processor's result. Any exception
 * becomes a 400 whose body is the error message text.
 */
using seltaVex.Processor;
using seltaVex.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace seltaVex.Controllers
{
    /// <summary>
    /// [controller] resolves to "Page", so every action sits under api/v{version}/Page.
    /// </summary>
    [Route("api/v{version:apiVersion}/[controller]")]
    [ApiController]
    [Authorize]
    public class PageController(IProcessor<PageBaseViewModel> IProcessor) : ControllerBase
    {
        /// <summary>
        /// Keeps the injected processor for all five actions.
        /// </summary>
        private readonly IProcessor<PageBaseViewModel> _IProcessor = IProcessor;

        /// <summary>
        /// The list GET has no template of its own, so it answers the bare route. All five of its
        /// parameters must come from headers.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetPages([FromHeader] Guid MenuId, [FromHeader] int PageSize, [FromHeader] int PageNo, [FromHeader] string Language, [FromHeader] string Search)
        {
            try
            {
                var result = await _IProcessor.ProcessGet(MenuId, PageSize, PageNo, Language, Search, User);
                return Ok(result);
            }
            catch (Exception e)
            {
                // Only the first inner exception's message is added. For example, "X" wrapping "Y"
                // yields "X Inner Error: Y", and any deeper causes are dropped.
                var innerexp = e.InnerException != null ? $" Inner Error: {e.InnerException.Message}" : string.Empty;
                return BadRequest(e.Message + innerexp);
            }
        }

        /// <summary>
        /// The extra segment stops this from clashing with the list GET on the same route.
        /// </summary>
        [HttpGet("GetPageById")]
        public async Task<IActionResult> GetPageById([FromHeader] Guid MenuId, [FromHeader] Guid Id)
        {
            try
            {
                var result = await _IProcessor.ProcessGetById(Id, MenuId, User);
                return Ok(result);
            }
            catch (Exception e)
            {
                var innerexp = e.InnerException != null ? $" Inner Error: {e.InnerException.Message}" : string.Empty;
                return BadRequest(e.Message + innerexp);
            }
        }

        /// <summary>
        /// POST, PUT and DELETE share the bare route and are told apart only by HTTP verb.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> AddPage([FromHeader] Guid MenuId, [FromBody] PageAddModel model)
        {
            try
            {
                var result = await _IProcessor.ProcessPost(model, MenuId, User);
                return Ok(result);
            }
            catch (Exception e)
            {
                var innerexp = e.InnerException != null ? $" Inner Error: {e.InnerException.Message}" : string.Empty;
                return BadRequest(e.Message + innerexp);
            }
        }

        [HttpPut]
        public async Task<IActionResult> UpdatePage([FromHeader] Guid MenuId, [FromBody] PageUpdateModel model)
        {
            try
            {
                var result = await _IProcessor.ProcessPut(model, MenuId, User);
                return Ok(result);
            }
            catch (Exception e)
            {
                var innerexp = e.InnerException != null ? $" Inner Error: {e.InnerException.Message}" : string.Empty;
                return BadRequest(e.Message + innerexp);
            }
        }

        [HttpDelete]
        public async Task<IActionResult> DeletePage([FromHeader] Guid MenuId, [FromHeader] Guid Id)
        {
            try
            {
                // The processor takes Id before MenuId, the reverse of this action's parameter
                // order.
                var result = await _IProcessor.ProcessDelete(Id, MenuId, User);
                return Ok(result);
            }
            catch (Exception e)
            {
                var innerexp = e.InnerException != null ? $" Inner Error: {e.InnerException.Message}" : string.Empty;
                return BadRequest(e.Message + innerexp);
            }
        }
    }
}
