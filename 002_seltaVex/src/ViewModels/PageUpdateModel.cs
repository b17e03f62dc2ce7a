using System;
using System.ComponentModel.DataAnnotations;

namespace seltaVex.ViewModels;

public class PageUpdateModel : PageBaseViewModel
{
    [Required]
    public Guid Id { get; set; }
    public new string Title { get; set; }
    public new string Slug { get; set; }
    public new string Content { get; set; }
    public new string? CustomJs { get; set; }
    public new string? SEO { get; set; }
    public new string? Social { get; set; }
    public new string? MetaTitle { get; set; }
    public new string? MetaDescription { get; set; }
}
