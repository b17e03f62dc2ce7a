/*
 * Implements the page operations behind the content service: a paged, searchable list, fetch by
 * id, create, update and soft delete, each returning an ApiResponse. Every method opens its own
 * DataContext through ConfigurationHelper.GetConnection, wraps it in Common for permission
 * lookups, dates, the user name and error logging, and disposes it at the end. Create and update
 * check their permission and then validate Title, Slug and Content in that order inside a
 * transaction; delete checks its permission and clears Active. Only active rows are listed,
 * fetched, changed or deleted, while slug uniqueness checks also count soft-deleted rows. Any
 * exception is logged and returned as an Error status carrying the log entry's id.
 */
using CoreFramework.Models;
using fendeFen.Generic;
using fendeFen.Helpers;
using seltaVex.Generic;
using seltaVex.Helpers;
using seltaVex.Infrastructure;
using seltaVex.Models;
using seltaVex.TranslationResource;
using seltaVex.ViewModels;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Transactions;

namespace seltaVex.Processor
{
    /// <summary>
    /// Create and update take the request as dynamic, so member access on it is bound at run time,
    /// and a missing or mistyped member throws into that method's catch block.
    /// </summary>
    public class PageProcessor : IProcessor<PageBaseViewModel>
    {
        /// <summary>
        /// Returns one page of active pages whose Title contains search, newest InsertDate first,
        /// together with the caller's add, edit and delete flags; pageNo counts from zero.
        /// </summary>
        public async Task<ApiResponse> ProcessGet(Guid menuId, int pageSize, int pageNo, string language, string search, ClaimsPrincipal user)
        {
            ApiResponse _APIResponse;
            Common _Common;
            DataContext _DB;
            using (_DB = new ConfigurationHelper().GetConnection())
            {
                _APIResponse = new ApiResponse();
                _Common = new Common(_DB, user, menuId);
                PageViewModel pageViewModel = new PageViewModel();
                try
                {
                    // GetPermissionOfMenu must run first, because it yields the user and role ids
                    // that each GetPermission call below needs.
                    _Common.GetPermissionOfMenu(out Guid _UserID, out Guid _RoleId);
                    pageViewModel.NewPermission = _Common.GetPermission(_UserID, _RoleId, PagePermissions.Add.GetHashCode());
                    pageViewModel.UpdatePermission = _Common.GetPermission(_UserID, _RoleId, PagePermissions.Edit.GetHashCode());
                    pageViewModel.DeletePermission = _Common.GetPermission(_UserID, _RoleId, PagePermissions.Delete.GetHashCode());

                    // language is compared with the English enum's GetHashCode as text; both
                    // branches build the same query and response, so the language value does not
                    // change the result.
                    if (language == Enums.Language.English.GetHashCode().ToString())
                    {
                        // A null or empty search turns the Title filter into true, so every active
                        // page matches; the filter and ordering run in the database as part of the
                        // query.
                        var query = from Page in _DB.Page
                                    where (Page.Active == true) && (string.IsNullOrEmpty(search) ? true : (Page.Title.Contains(search)))
                                    orderby Page.InsertDate descending
                                    select new PageListViewModel
                                    {
                                        Id = Page.Id,
                                        Title = Page.Title,
                                        Slug = Page.Slug,
                                        MetaTitle = Page.MetaTitle
                                    };

                        // Skip uses pageSize * pageNo: with pageSize 10 and pageNo 2 it skips 20
                        // rows; the Take count goes through RecordCount.
                        pageViewModel.PageListViewModels = query.Skip(pageSize * pageNo).Take(_Common._Helper.RecordCount(pageSize)).ToList();
                        // The count runs as a second query over the same filter without paging.
                        pageViewModel.TotalRecord = query.Count();

                        // An empty page answers NotFound with no data, even when matches exist: 25
                        // matches with pageSize 10 and pageNo 3 skip 30 rows and return none, so
                        // the total of 25 never reaches the caller.
                        if (pageViewModel.PageListViewModels.Any())
                        {
                            _APIResponse.statusCode = ((int)Status.Success).ToString();
                            _APIResponse.message = Status.Success.ToDescription();
                            _APIResponse.data = pageViewModel;
                        }
                        else
                        {
                            _APIResponse.statusCode = ((int)Status.NotFound).ToString();
                            _APIResponse.message = Status.NotFound.ToDescription();
                        }

                    }
                    else
                    {
                        var query = from Page in _DB.Page
                                    where (Page.Active == true) && (string.IsNullOrEmpty(search) ? true : (Page.Title.Contains(search)))
                                    orderby Page.InsertDate descending
                                    select new PageListViewModel()
                                    {
                                        Id = Page.Id,
                                        Title = Page.Title,
                                        Slug = Page.Slug,
                                        MetaTitle = Page.MetaTitle
                                    };

                        pageViewModel.PageListViewModels = query.Skip(pageSize * pageNo).Take(_Common._Helper.RecordCount(pageSize)).ToList();
                        pageViewModel.TotalRecord = query.Count();
                        if (pageViewModel.PageListViewModels.Any())
                        {
                            _APIResponse.statusCode = ((int)Status.Success).ToString();
                            _APIResponse.message = Status.Success.ToDescription();
                            _APIResponse.data = pageViewModel;
                        }
                        else
                        {
                            _APIResponse.statusCode = ((int)Status.NotFound).ToString();
                            _APIResponse.message = Status.NotFound.ToDescription();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // GetErrorLog records the exception, and its Id goes into the message so a
                    // client report can be matched to the log entry; the other methods end the
                    // same way.
                    var _Log = _Common.GetErrorLog(_DB, ex);
                    _APIResponse.statusCode = ((int)Status.Error).ToString();
                    _APIResponse.message = $"{ErrorStatus.UhandledError.ToDescription()} Error ID:{_Log.Id}";
                    _APIResponse.error = Common.MessageArray(_APIResponse.message.ToString());
                }

                return _APIResponse;
            }
        }

        /// <summary>
        /// Fetches one active page by id and returns the whole Pages entity, audit columns
        /// included, as data.
        /// </summary>
        public async Task<ApiResponse> ProcessGetById(Guid id, Guid menuId, ClaimsPrincipal user)
        {
            ApiResponse _APIResponse;
            Common _Common;
            DataContext _DB;
            using (_DB = new ConfigurationHelper().GetConnection())
            {
                _APIResponse = new ApiResponse();
                _Common = new Common(_DB, user, DataFilter.PageId);
                try
                {
                    var _Pages = await _DB.Page.Where(x => x.Active == true && x.Id == id).FirstOrDefaultAsync();


                    // A soft-deleted page and an unknown id both give NotFound.
                    if (_Pages == null)
                    {
                        _APIResponse.statusCode = ((int)Status.NotFound).ToString();
                        _APIResponse.message = Status.NotFound.ToDescription();
                    }
                    else
                    {
                        _APIResponse.statusCode = ((int)Status.Success).ToString();
                        _APIResponse.message = Status.Success.ToDescription();
                        _APIResponse.data = _Pages;
                    }
                }
                catch (Exception ex)
                {
                    var _Log = _Common.GetErrorLog(_DB, ex);
                    _APIResponse.statusCode = ((int)Status.Error).ToString();
                    _APIResponse.message = $"{ErrorStatus.UhandledError.ToDescription()} Error ID:{_Log.Id}";
                    _APIResponse.error = Common.MessageArray(_APIResponse.message.ToString());
                }
                return _APIResponse;
            }
        }

        /// <summary>
        /// Creates a page from a dynamic request after the Add permission check; validation stops
        /// at the first failure in the order Title, Slug, slug uniqueness, Content, and returns
        /// BadRequest with nothing written.
        /// </summary>
        public async Task<ApiResponse> ProcessPost(dynamic request, Guid menuId, ClaimsPrincipal user)
        {
            ApiResponse _APIResponse;
            Common _Common;
            DataContext _DB;
            using (_DB = new ConfigurationHelper().GetConnection())
            {
                _APIResponse = new ApiResponse();
                _Common = new Common(_DB, user, DataFilter.PageId);
                Pages _Pages = new Pages();

                try
                {
                    // The transaction spans the uniqueness check and the insert; a return before
                    // CommitAsync disposes it uncommitted, which rolls it back.
                    using (var _Transaction = _Common._DB.Database.BeginTransaction())
                    {
                        _Common.GetPermissionOfMenu(out Guid _UserID, out Guid _RoleId);

                        // Without Add permission the method answers Forbidden and validates
                        // nothing.
                        if (_Common.GetPermission(_UserID, _RoleId, PagePermissions.Add.GetHashCode()))
                        {
                            #region Validation

                            if (string.IsNullOrEmpty(request.Title))
                            {
                                _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                                _APIResponse.message = "" + request.Title + "  " + Messages.IsRequired;
                                return _APIResponse;
                            }

                            // Slug is required, and must be provided by the caller.
                            if (string.IsNullOrEmpty(request.Slug))
                            {
                                _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                                _APIResponse.message = Messages.SlugIsRequired;
                                return _APIResponse;
                            }

                            // Ensure the provided Slug is not already in use.
                            string requestSlug = request.Slug;
                            // requestSlug is a typed string copy because AnyAsync's predicate is
                            // an expression tree, which cannot hold a dynamic operation; there is
                            // no Active filter, so the slug of a soft-deleted page still blocks
                            // reuse.
                            bool exists = await _Common._DB.Page.AnyAsync(p => p.Slug == requestSlug);
                            if (exists)
                            {
                                _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                                _APIResponse.message = Messages.PageSlugAlreadyExists;
                                return _APIResponse;
                            }

                            _Pages.Slug = request.Slug;

                            if (string.IsNullOrEmpty(request.Content))
                            {
                                _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                                _APIResponse.message = "Content is required.";
                                return _APIResponse;
                            }
                            #endregion
                            // The key is generated in code, so it is known before SaveChangesAsync
                            // and is returned in data.
                            _Pages.Id = Guid.NewGuid();
                            _Pages.Title = request.Title;
                            _Pages.Slug = request.Slug;
                            _Pages.Content = request.Content;
                            _Pages.CustomJs = request.CustomJs;
                            _Pages.SEO = request.SEO;
                            _Pages.Social = request.Social;
                            _Pages.MetaTitle = request.MetaTitle;
                            _Pages.MetaDescription = request.MetaDescription;
                            // UpdateDate is set at insert as well; DeleteDate stays at
                            // default(DateTime) until ProcessDelete sets it.
                            _Pages.InsertDate = _Common._Helper.GetCurrentDate();
                            _Pages.Active = true;
                            // Action and Type store enum numbers as text in the one-character
                            // columns of CommonField1.
                            _Pages.Action = ((int)R_Action_Type.New).ToString();
                            _Pages.Type = ((int)R_Type_Category.List).ToString();
                            _Pages.UserIdInsert = _UserID.ToString();
                            _Pages.UserNameInsert = _Common._User.UserName;
                            _Pages.UpdateDate = _Common._Helper.GetCurrentDate();

                            _DB.Page.Add(_Pages);

                            // The insert only becomes permanent at CommitAsync; an exception
                            // between the two leaves the transaction to roll back on disposal.
                            await _DB.SaveChangesAsync();
                            await _Transaction.CommitAsync();

                            _APIResponse.statusCode = ((int)Status.Created).ToString();
                            _APIResponse.message = Status.Created.ToDescription();
                            // data carries the saved entity, including its new Id.
                            _APIResponse.data = _Pages;
                        }
                        else
                        {
                            _APIResponse.statusCode = ((int)Status.Forbidden).ToString();
                            _APIResponse.message = Status.Forbidden.ToDescription();
                        }
                    }
                }
                catch (Exception ex)
                {
                    var _Log = _Common.GetErrorLog(_DB, ex);
                    _APIResponse.statusCode = ((int)Status.Error).ToString();
                    _APIResponse.message = $"{ErrorStatus.UhandledError.ToDescription()} Error ID:{_Log.Id}";
                    _APIResponse.error = Common.MessageArray(_APIResponse.message.ToString());
                }

                return _APIResponse;
            }
        }

        /// <summary>
        /// Overwrites every editable field of an active page after the Edit permission check;
        /// Title, Slug and Content are required, and a changed slug must not belong to another
        /// page.
        /// </summary>
        public async Task<ApiResponse> ProcessPut(dynamic request, Guid menuId, ClaimsPrincipal user)
        {
            ApiResponse _APIResponse;
            Common _Common;
            DataContext _DB;
            using (_DB = new ConfigurationHelper().GetConnection())
            {
                _APIResponse = new ApiResponse();
                _Common = new Common(_DB, user, DataFilter.PageId);

                try
                {
                    using (var _Transaction = _Common._DB.Database.BeginTransaction())
                    {
                        _Common.GetPermissionOfMenu(out Guid _UserID, out Guid _RoleId);

                        // Permission is checked before the page is loaded, so a caller without
                        // Edit gets Forbidden even for an unknown id.
                        if (!_Common.GetPermission(_UserID, _RoleId, PagePermissions.Edit.GetHashCode()))
                        {
                            _APIResponse.statusCode = ((int)Status.Forbidden).ToString();
                            _APIResponse.message = Status.Forbidden.ToDescription();
                            return _APIResponse;
                        }

                        // Converting the dynamic Id to Guid is bound at run time; a value that is
                        // not a Guid throws into the catch block.
                        Guid _Id = request.Id;

                        var _Pages = await _Common._DB.Page.Where(x => x.Active == true && x.Id == _Id).FirstOrDefaultAsync();

                        // A missing or soft-deleted page answers BadRequest here, whereas
                        // ProcessGetById says NotFound.
                        if (_Pages == null)
                        {
                            _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                            _APIResponse.message = Status.BadRequest.ToDescription();
                            return _APIResponse;
                        }

                        if (string.IsNullOrEmpty(request.Title))
                        {
                            _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                            _APIResponse.message = "" + request.Title + Messages.IsRequired;
                            return _APIResponse;
                        }

                        if (string.IsNullOrEmpty(request.Slug))
                        {
                            _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                            _APIResponse.message = Messages.SlugIsRequired;
                            return _APIResponse;
                        }

                        // If Slug changed, ensure the new value is not used by other pages.
                        if (!string.Equals(_Pages.Slug, request.Slug, StringComparison.Ordinal))
                        {
                            // The comparison is ordinal, so changing only letter case, as from
                            // about to About, counts as a change and runs the query, which
                            // excludes this page by Id.
                            string requestSlug = request.Slug;
                            bool exists = await _Common._DB.Page.AnyAsync(p => p.Slug == requestSlug && p.Id != _Pages.Id);
                            if (exists)
                            {
                                _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                                _APIResponse.message = Messages.PageSlugAlreadyExists;
                                return _APIResponse;
                            }

                            // This changes the tracked entity before Content is checked; if
                            // Content then fails, the method returns without SaveChangesAsync, so
                            // nothing is written.
                            _Pages.Slug = request.Slug;
                        }

                        if (string.IsNullOrEmpty(request.Content))
                        {
                            _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                            _APIResponse.message = "Content is required.";
                            return _APIResponse;
                        }

                        _Pages.Title = request.Title;
                        // Slug is assigned again either way, so the final value is request.Slug
                        // whether or not it changed.
                        _Pages.Slug = request.Slug;
                        _Pages.Content = request.Content;
                        _Pages.CustomJs = request.CustomJs;
                        _Pages.SEO = request.SEO;
                        _Pages.Social = request.Social;
                        _Pages.MetaTitle = request.MetaTitle;
                        _Pages.MetaDescription = request.MetaDescription;
                        _Pages.UpdateDate = _Common._Helper.GetCurrentDate();
                        // The entity is already tracked from the query; Update marks all of its
                        // properties modified, so every column is written, not only the changed
                        // ones.
                        _DB.Page.Update(_Pages);

                        await _Common._DB.SaveChangesAsync();
                        await _Transaction.CommitAsync();

                        _APIResponse.statusCode = ((int)Status.Success).ToString();
                        _APIResponse.message = Status.Success.ToDescription();
                        _APIResponse.data = _Pages;
                    }
                }
                catch (Exception ex)
                {
                    var _Log = _Common.GetErrorLog(_DB, ex);
                    _APIResponse.statusCode = ((int)Status.Error).ToString();
                    _APIResponse.message = $"{ErrorStatus.UhandledError.ToDescription()} Error ID:{_Log.Id}";
                    _APIResponse.error = Common.MessageArray(_APIResponse.message.ToString());
                }

                return _APIResponse;
            }
        }

        /// <summary>
        /// Soft-deletes an active page after the Delete permission check: the row stays, with
        /// Active false and the delete audit fields set.
        /// </summary>
        public async Task<ApiResponse> ProcessDelete(Guid _Id, Guid _MenuId, ClaimsPrincipal _User)
        {
            ApiResponse _APIResponse;
            Common _Common;

            DataContext _DB;
            using (_DB = new ConfigurationHelper().GetConnection())
            {
                _APIResponse = new ApiResponse();
                _Common = new Common(_DB, _User, DataFilter.PageId);
                try
                {
                    // The Enabled async-flow option lets the ambient transaction follow the awaits
                    // below; the scope keeps the change only if Complete runs before disposal, so
                    // early returns and exceptions roll it back.
                    using (TransactionScope _Transaction = new TransactionScope(TransactionScopeAsyncFlowOption.Enabled))
                    {
                        _Common.GetPermissionOfMenu(out Guid _UserID, out Guid _RoleId);

                        if (_Common.GetPermission(_UserID, _RoleId, PagePermissions.Delete.GetHashCode()))
                        {
                            var _Pages = await _Common._DB.Page.Where(x => x.Active == true && x.Id == _Id).FirstOrDefaultAsync();

                            // A page that is already deleted is no longer active, so a second
                            // delete of the same id answers BadRequest.
                            if (_Pages == null)
                            {
                                _APIResponse.statusCode = ((int)Status.BadRequest).ToString();
                                _APIResponse.message = Status.BadRequest.ToDescription();
                                return _APIResponse;
                            }

                            // After this the page drops out of the list, fetch, update and delete
                            // queries, but ProcessPost still rejects its slug.
                            _Pages.Active = false;
                            _Pages.Action = ((int)R_Action_Type.New).ToString();
                            _Pages.Type = ((int)R_Type_Category.Delete).ToString();
                            _Pages.UserIdDelete = _UserID.ToString();
                            _Pages.UserNameDelete = _Common._User.UserName;
                            _Pages.DeleteDate = _Common._Helper.GetCurrentDate();
                            _Pages.UpdateDate = _Common._Helper.GetCurrentDate();
                            _DB.Page.Update(_Pages);

                            await _Common._DB.SaveChangesAsync();

                            _APIResponse.statusCode = ((int)Status.Success).ToString();
                            _APIResponse.message = Status.Success.ToDescription();
                            _Transaction.Complete();
                        }
                        else
                        {
                            _APIResponse.statusCode = ((int)Status.Forbidden).ToString();
                            _APIResponse.message = Status.Forbidden.ToDescription();
                        }
                    }
                }
                catch (Exception ex)
                {
                    var _Log = _Common.GetErrorLog(_DB, ex);
                    _APIResponse.statusCode = ((int)Status.Error).ToString();
                    _APIResponse.message = $"{ErrorStatus.UhandledError.ToDescription()} Error ID:{_Log.Id}";
                    _APIResponse.error = Common.MessageArray(_APIResponse.message.ToString());
                }

                return _APIResponse;
            }
        }
    }
}
