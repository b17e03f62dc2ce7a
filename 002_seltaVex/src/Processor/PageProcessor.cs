using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Security.Claims;
using Microsoft.EntityFrameworkCore;
using seltaVex.Generic;
using seltaVex.Helpers;
using seltaVex.ViewModels;
using seltaVex.Models;
using fendeFen.Generic;
using Enums;

namespace seltaVex.Processor;

public class PageProcessor : IProcessor<PageBaseViewModel>
{
    private readonly DataContext _context;
    private readonly AbsBusiness? _absBusiness;
    readonly ErrorLog _errorLog = new ErrorLog();
    
    public async Task<ApiResponse> ProcessGet(Guid menuId, int pageSize, int pageNo, string language, string search, ClaimsPrincipal user)
    {
        ApiResponse apiResponse = new ApiResponse();
        if (_absBusiness == null)
        {
            apiResponse.statusCode = 405.ToString();
            apiResponse.message = "Invalid Class";
            return apiResponse;
        }

        string key = user.Claims.FirstOrDefault(c => c.Type == Misc.Key.ToString())?.Value;
        if (string.IsNullOrEmpty(key))
        {
            apiResponse.statusCode = 401.ToString();
            apiResponse.message = "Unauthorized access.";
            return apiResponse;
        }

        // Retrieve data as IEnumerable<Pages>
        ApiResponse response = await _absBusiness.GetDataAsync(user, language, search);
        if (Convert.ToInt32(response.statusCode) != 200) { return response; }

        var tableData = response.data as IEnumerable<Pages>;
        if (tableData == null)
        {
            apiResponse.statusCode = 204.ToString();
            apiResponse.message = "No data found.";
            return apiResponse;
        }

        int pageRecords = pageSize * (pageNo - 1);
        int totalRecords = tableData.Count();
        List<PageListViewModel> result = tableData.Skip(pageRecords).Take(pageSize)
            .Select(viewTable => new PageListViewModel
            {
                Id = viewTable.Id,
                Title = viewTable.Title,
                Slug = viewTable.Slug,
                MetaTitle = viewTable.MetaTitle
            }).ToList();

        PageViewModel pageViewModel = new PageViewModel
        {
            PageListViewModels = result,
            TotalRecord = totalRecords,
            NewPermission = true,
            UpdatePermission = true,
            DeletePermission = true
        };

        apiResponse.statusCode = 200.ToString();
        apiResponse.message = "Success.";
        apiResponse.data = pageViewModel;

        return apiResponse;
    }

    public async Task<ApiResponse> ProcessGetById(Guid id, Guid menuId, ClaimsPrincipal user)
    {
        ApiResponse apiResponse = new ApiResponse();
        if (_absBusiness == null)
        {
            apiResponse.statusCode = 405.ToString();
            apiResponse.message = "Invalid Class";
            return apiResponse;
        }

        // Retrieve a single page
        ApiResponse response = await _absBusiness.GetDataByIdAsync(id, user);
        if (Convert.ToInt32(response.statusCode) != 200) { return response; }

        var pageData = response.data as Pages; // Ensure response.data is of type Pages
        if (pageData == null)
        {
            apiResponse.statusCode = 404.ToString();
            apiResponse.message = "Page not found.";
            return apiResponse;
        }

        PageBaseViewModel viewModel = new PageBaseViewModel
        {
            Title = pageData.Title,
            Slug = pageData.Slug,
            Content = pageData.Content,
            CustomJs = pageData.CustomJs,
            SEO = pageData.SEO,
            Social = pageData.Social,
            MetaTitle = pageData.MetaTitle,
            MetaDescription = pageData.MetaDescription
        };

        apiResponse.statusCode = 200.ToString();
        apiResponse.message = "Success.";
        apiResponse.data = viewModel;

        return apiResponse;
    }

    public async Task<ApiResponse> ProcessPost(object request, Guid menuId, ClaimsPrincipal user)
    {
        ApiResponse apiResponse = new ApiResponse();
        if (_absBusiness == null)
        {
            apiResponse.statusCode = 405.ToString();
            apiResponse.message = "Invalid Class";
            return apiResponse;
        }

        if (request is not PageAddModel pageRequest)
        {
            apiResponse.statusCode = 400.ToString();
            apiResponse.message = "Invalid request model.";
            return apiResponse;
        }

        var slug = System.Text.RegularExpressions.Regex.Replace(pageRequest.Title.Replace(" ", "_"), @"[^\w\-]", "");
        var newPage = new Pages
        {
            Id = Guid.NewGuid(),
            Title = pageRequest.Title,
            Slug = slug,
            Content = pageRequest.Content,
            CustomJs = pageRequest.CustomJs,
            SEO = pageRequest.SEO,
            Social = pageRequest.Social,
            MetaTitle = pageRequest.MetaTitle,
            MetaDescription = pageRequest.MetaDescription
        };

        apiResponse = await _absBusiness.AddAsync(newPage, user);

        return apiResponse;
    }

    public async Task<ApiResponse> ProcessPut(object request, Guid menuId, ClaimsPrincipal user)
    {
        ApiResponse apiResponse = new ApiResponse();
        if (_absBusiness == null)
        {
            apiResponse.statusCode = 405.ToString();
            apiResponse.message = "Invalid Class";
            return apiResponse;
        }

        if (request is not PageUpdateModel pageRequest)
        {
            apiResponse.statusCode = 400.ToString();
            apiResponse.message = "Invalid request model.";
            return apiResponse;
        }

        var existingPage = await _context.Page.FirstOrDefaultAsync(p => p.Id == pageRequest.Id);
        if (existingPage == null)
        {
            apiResponse.statusCode = 404.ToString();
            apiResponse.message = "Page not found.";
            return apiResponse;
        }

        // Update properties
        existingPage.Title = pageRequest.Title;
        existingPage.Content = pageRequest.Content;
        existingPage.CustomJs = pageRequest.CustomJs;
        existingPage.SEO = pageRequest.SEO;
        existingPage.Social = pageRequest.Social;
        existingPage.MetaTitle = pageRequest.MetaTitle;
        existingPage.MetaDescription = pageRequest.MetaDescription;

        _context.Update(existingPage);
        await _context.SaveChangesAsync();

        apiResponse.statusCode = 200.ToString();
        apiResponse.message = "Page updated successfully.";

        return apiResponse;
    }

    public async Task<ApiResponse> ProcessDelete(Guid _Id, Guid _MenuId, ClaimsPrincipal _User)
    {
        ApiResponse apiResponse = new ApiResponse();
        if (_absBusiness == null)
        {
            apiResponse.statusCode = 405.ToString();
            apiResponse.message = "Invalid Class";
            return apiResponse;
        }

        // Fetch the existing page
        var existingPage = await _context.Page.FirstOrDefaultAsync(p => p.Id == _Id);
        if (existingPage == null)
        {
            apiResponse.statusCode = 404.ToString();
            apiResponse.message = "Page not found.";
            return apiResponse;
        }

        // Delete the page
        _context.Page.Remove(existingPage);
        await _context.SaveChangesAsync();

        apiResponse.statusCode = 200.ToString();
        apiResponse.message = "Page deleted successfully.";

        return apiResponse;
    }
}
