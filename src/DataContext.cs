/*
 * EF Core context whose Page set maps to the Pages entity table.
 */
using seltaVex.Models;
using Microsoft.EntityFrameworkCore;

public class DataContext : DbContext
{
    public DataContext(DbContextOptions<DataContext> options) : base(options)
    {
    }

    public virtual DbSet<seltaVex.Models.Pages> Page { get; set; }

    public virtual DbSet<Languages> Language { get; set; }

    public virtual DbSet<Menus> Menus { get; set; }

    public virtual DbSet<MenuPermissions> MenuPermissions { get; set; }

    public virtual DbSet<ErrorLogs> ErrorLogs { get; set; }
}
