using System;
using System.ComponentModel.DataAnnotations;

namespace seltaVex.ViewModels;

public class ErrorLogViewAddModel
{
    [Required]
    public string Key { get; set; }
    [Required]
    public string UserId { get; set; }
    [Required]
    public string ErrorId { get; set; }
    [Required]
    public string Description { get; set; }
    [Required]
    public string StackTrace { get; set; }
    [Required]
    public string Type { get; set; }
}
