/*
 * Creates the web application builder from the command-line arguments and reads the connection
 * string named DefaultConnection from configuration.
 */
using System.Threading.RateLimiting;
using seltaVex.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.RateLimiting;
using Microsoft.Extensions.Hosting;
using seltaVex.Models;

internal class Program
{
    public static async Task Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var connectionString = builder.Configuration.GetConnectionString("DefaultConnection");
    }
}
