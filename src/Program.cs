/*
 * Creates the web application builder from the command-line arguments and reads the connection
 * string named DefaultConnection from configuration, then serves the versioned controllers to
 * callers with a bearer token signed with Keys:MyKey.
 */
using System.Threading.RateLimiting;
using seltaVex.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.RateLimiting;
using Microsoft.Extensions.Hosting;
using seltaVex.Models;
using seltaVex.Processor;
using seltaVex.ViewModels;
using fendeFen.Helpers;
using Asp.Versioning;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.IdentityModel.Tokens;
using System.Text;

internal class Program
{
    public static async Task Main(string[] args)
    {
        // DateTime values of any Kind are written to the timestamp columns as they are.
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        var builder = WebApplication.CreateBuilder(args);
        var connectionString = builder.Configuration.GetConnectionString("DefaultConnection");
        Infrastructure.Config.config = builder.Configuration;

        builder.Services.AddControllers();
        builder.Services.AddApiVersioning(o => o.DefaultApiVersion = new ApiVersion(1, 0)).AddMvc();
        builder.Services.AddScoped<IProcessor<PageBaseViewModel>, PageProcessor>();
        builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer(o =>
        {
            o.MapInboundClaims = false;
            o.TokenValidationParameters = new TokenValidationParameters
            {
                ValidateIssuer = false,
                ValidateAudience = false,
                IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(new ConfigurationHelper().GetKey()))
            };
        });
        builder.Services.AddAuthorization();

        var app = builder.Build();
        app.UseAuthentication();
        app.UseAuthorization();
        app.MapControllers();
        await app.RunAsync();
    }
}
