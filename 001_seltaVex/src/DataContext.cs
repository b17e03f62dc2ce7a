/*
 * EF Core context whose Page set maps to the Pages entity table.
 */
using seltaVex.Models;
using seltaVex.Models.LMS;
using Microsoft.EntityFrameworkCore;
using seltaVex.Models.Store;

public class DataContext : DbContext
{
    public virtual DbSet<seltaVex.Models.Pages> Page { get; set; }
}
