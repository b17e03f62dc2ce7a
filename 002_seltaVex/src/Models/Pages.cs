using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace seltaVex.Models;

[Table("cf_Pages")]
public class Pages : CommonField1
{
    [Key]
    public Guid Id { get; set; }
    public string Title { get; set; }
    public string Slug { get; set; }
    public string Content { get; set; }
    public string? CustomJs { get; set; }
    public string? SEO { get; set; }
    public string? Social { get; set; }
    public string? MetaTitle { get; set; }
    public string? MetaDescription { get; set; }
}
