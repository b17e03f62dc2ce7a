/*
 * Carries out the page reads and writes behind the page endpoints. Reads, updates and deletes are
 * limited to the menu that GetMenuId derives from the caller. Each method fills an ApiResponse
 * with Code 200 and "success" when its work completes, or with Code 400 and the exception text
 * when the work inside its try block throws. The two reads return 201 when the caller's menu has
 * no pages at all. Writes are committed through SaveChangesAsync on the DbContext passed in at
 * construction.
 */
using seltaVex.Generic;
using seltaVex.Helpers;
using seltaVex.Models;
using seltaVex.ViewModels;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace seltaVex.Bussiness
{
    public class Bpage : AbsBusiness
    {
        public Bpage(DataContext context) : base(context)
        {

        }


        public override async Task<ApiResponse> GetDataAsync(ClaimsPrincipal _User, string Language, string _Search)
        {
            var res_api = new ApiResponse();
            try
            {
                var MenuId = GetMenuId(_User);
                // This guard runs before filtering by language. A menu that has pages, but none in
                // the requested language, still reaches the query and answers 200 with an empty
                // list.
                if (!DbContext.Page.Where(x => x.Menu_Id == MenuId).Any())
                {
                    res_api.Message = "No Data In Database";
                    res_api.Code = 201;
                    return res_api;
                }
                // Search does not filter; it only reorders. Sorting descending on the StartsWith
                // test puts matching titles first, so with Search "Ab" the titles "Xyz" and "Abc"
                // come back as "Abc", "Xyz". The join replaces the page's language id with the
                // Language table's Language column.
                var res = await (from p in DbContext.Page
                                 join c in DbContext.Language on p.Language equals c.Id
                                 where p.Language == Language && p.Menu_Id == MenuId
                                 orderby p.Title.StartsWith(_Search) descending
                                 select new
                                 {
                                     Id = p.Id,
                                     No = p.No,
                                     Title = p.Title,
                                     Language = c.Language
                                 }
                                     ).ToListAsync();

                res_api.Data.Add("Data", res);
                res_api.Message = "success";
                res_api.Code = 200;
            }
            catch (Exception ex)
            {
                res_api.Code = 400;
                res_api.Message = ex.Message;
            }
            return res_api;



        }
        public override async Task<ApiResponse> GetDataByIdAsync(Guid _Id, ClaimsPrincipal _User)
        {
            var res_api = new ApiResponse();
            try
            {
                var MenuId = GetMenuId(_User);
                // A missing id in an empty menu answers 201. A missing id in a non-empty menu
                // answers 200, with Data set to null by FirstOrDefaultAsync.
                if (!DbContext.Page.Where(x => x.Menu_Id == MenuId).Any())
                {
                    res_api.Message = "No Data In Database";
                    res_api.Code = 201;
                    return res_api;

                }



                // GetUserName is applied to the creator and last modifier ids inside the
                // projection. A null CreatedDate becomes an empty string instead of yyyy-MM-dd
                // HH:mm:ss text.
                var res = await DbContext.Page.Where(x =>  x.Id == _Id && x.Menu_Id == MenuId).Select(x => new
                {
                    Id = x.Id,
                    No = x.No,
                    Language = x.Language,
                    Title = x.Title,
                    Details = x.Details,
                    StartDate = x.StartDate,
                    EndDate = x.EndDate,
                    CreatedBy = GetUserName(x.CreatedBy),
                    ModifiedBy = GetUserName(x.LastModifiedBy),
                    CreatedDate = x.CreatedDate.HasValue ? x.CreatedDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty,


                }).FirstOrDefaultAsync();

                res_api.Data.Add("Data", res);
                res_api.Message = "success";
                res_api.Code = 200;

            }
            catch (Exception ex)
            {
                res_api.Code = 400;
                res_api.Message = ex.Message;
            }
            return res_api;


        }

        public override async Task<ApiResponse> AddAsync(object model, ClaimsPrincipal _User)
        {
            // This type check sits outside the try block, so a wrong model type escapes as an
            // ArgumentException instead of becoming a 400 response.
            if (model is not PageAddModel _model)
            {
                throw new ArgumentException("Invalid model type. Expected PageAddModel.");
            }
            var res_api = new ApiResponse();
            try
            {

              


                var _Page = new Page();
                _Page.Id = Guid.NewGuid();
                _Page.Menu_Id = GetMenuId(_User);
                _Page.No = _model.No;
                _Page.Title = _model.Title;
                _Page.Language = _model.Language;
                _Page.Details = _model.Details;
                _Page.StartDate = _model.StartDate;
                _Page.EndDate = _model.EndDate;
                // CreatedBy and CreatedDate are stamped here, using the server's local time from
                // DateTime.Now.
                _Page.CreatedBy = GetUserId(_User);
                _Page.CreatedDate = DateTime.Now;
  
                await DbContext.Page.AddAsync(_Page);
                await DbContext.SaveChangesAsync();
                res_api.Code = 200;
                res_api.Message = "success";

            }
            catch (Exception ex)
            {
                res_api.Code = 400;
                res_api.Message = ex.Message;
            }
            return res_api;

        }

        public override async Task<ApiResponse> UpdateAsync(object model, ClaimsPrincipal _User)
        {
            // As in AddAsync, a wrong model type throws before the try block.
            if (model is not PageUpdateModel _model)
            {
                throw new ArgumentException("Invalid model type. Expected PageUpdateModel.");
            }
            var res_api = new ApiResponse();
            try
            {
   
                var MenuId = GetMenuId(_User);
                // The entity is loaded with change tracking, so setting its properties and then
                // calling SaveChangesAsync writes an update. If no page matches the id within the
                // caller's menu, _Page is null, the first assignment throws, and the catch reports
                // 400.
                var _Page = await DbContext.Page.Where(x => x.Id == _model.Id && x.Menu_Id == MenuId).FirstOrDefaultAsync();
                _Page.No = _model.No;
                _Page.Title = _model.Title;
                _Page.Language = _model.Language;
                _Page.Details = _model.Details;
                _Page.StartDate = _model.StartDate;
                _Page.EndDate = _model.EndDate;
                _Page.ModifiedBy = GetUserId(_User);
                _Page.ModifiedDate = DateTime.Now;
                await DbContext.SaveChangesAsync();
                res_api.Code = 200;
                res_api.Message = "success";

            }
            catch (Exception ex)
            {
                res_api.Code = 400;
                res_api.Message = ex.Message;
            }
            return res_api;
        }

        public override async Task<ApiResponse> DeleteAsync(object model, ClaimsPrincipal _User)
        {
            var res_api = new ApiResponse();
            try
            {
                // Unlike AddAsync and UpdateAsync, this type check is inside the try block. A
                // non-Guid model therefore yields a 400 response with "Model id#" as the message.
                if (model is not Guid _Id)
                {
                    throw new ArgumentException("Model id#");
                }



                var MenuId = GetMenuId(_User);
                // A page outside the caller's menu is not found here. Removing the resulting null
                // fails, and the catch turns that into a 400.
                var _Page = await DbContext.Page.Where(x => x.Id == _Id && x.Menu_Id == MenuId).FirstOrDefaultAsync();
                DbContext.Remove(_Page);
                await DbContext.SaveChangesAsync();
                res_api.Code = 200;
                res_api.Message = "success";

            }
            catch (Exception ex)
            {
                res_api.Code = 400;
                res_api.Message = ex.Message;
            }
            return res_api;

        }

    }
}
