using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace seltaVex.Models;

public class CommonField1
{
    public string? Search { get; set; }

    [Required]
    public bool Active { get; set; }

    [Required, StringLength(1)]
    public string Type { get; set; }

    [Required, StringLength(1)]
    public string Action { get; set; }

    public string? UserIdInsert { get; set; }
    public string? UserNameInsert { get; set; }
    public string? UserNameUpdate { get; set; }
    public string? UserNameDelete { get; set; }

    [Required]
    public DateTime InsertDate { get; set; } = DateTime.UtcNow;

    [Required]
    public DateTime UpdateDate { get; set; } = DateTime.UtcNow;

    [Required]
    public DateTime DeleteDate { get; set; } = DateTime.UtcNow;
}
