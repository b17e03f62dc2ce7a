using System.ComponentModel.DataAnnotations;

namespace seltaVex.ViewModels;

public class PageBaseViewModel
{
    [Required]
    public string Title { get; set; }
    [Required]
    public string Slug { get; set; }
    [Required]
    public string Content { get; set; }
    public string? CustomJs { get; set; }
    public string? SEO { get; set; }
    public string? Social { get; set; }
    public string? MetaTitle { get; set; }
    public string? MetaDescription { get; set; }
}
