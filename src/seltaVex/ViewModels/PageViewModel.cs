/*
 * Request and response shapes for pages: a list envelope with permission flags and a total count,
 * a short list row, the full set of page fields, and add and update variants that carry those
 * fields, with update adding the page Id. PageProcessor fills the envelope and reads the field set
 * through dynamic requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace seltaVex.ViewModels
{
    /// <summary>
    /// PageViewModel
    /// </summary>
    public class PageViewModel
    {
        /// <summary>
        /// Set in ProcessGet from the caller's Add permission on the menu; the Update and Delete
        /// flags are filled the same way.
        /// </summary>
        public bool NewPermission { get; set; }

        public bool UpdatePermission { get; set; }

        public bool DeletePermission { get; set; }

        /// <summary>
        /// Counts all active pages matching the search, without paging; it reaches the client only
        /// when the current page has rows.
        /// </summary>
        public int TotalRecord { get; set; }
        public List<PageListViewModel> PageListViewModels { get; set; }
    }

    public class PageBaseViewModel
    {
        [Required]
        public string Title { get; set; }
        [Required]
        public string Slug { get; set; }
        [Required]
        public string Content { get; set; }
        public string CustomJs { get; set; }
        public string SEO { get; set; }
        public string Social { get; set; }
        public string MetaTitle { get; set; }
        public string MetaDescription { get; set; }
    }

    public class PageListViewModel
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string Slug { get; set; }
        public string MetaTitle { get; set; }
    }

    public class PageAddModel : PageBaseViewModel
    {
        public int? No { get; set; }
        public string Language { get; set; }
        public string Details { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public PageAddModel()
        {
        }
    }

    public class PageUpdateModel : PageBaseViewModel
    {
        /// <summary>
        /// Selects the active page that ProcessPut overwrites; an unknown or soft-deleted Id gets
        /// BadRequest.
        /// </summary>
        [Required]
        public Guid Id { get; set; }
        public int? No { get; set; }
        public string Language { get; set; }
        public string Details { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public PageUpdateModel()
        {
        }
    }
}
