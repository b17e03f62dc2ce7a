/*
 * The application's settings, set once from the builder's configuration in Program.Main and read
 * by ConfigurationHelper both as Config.config and as Infrastructure.Config.config.
 */
global using Infrastructure = seltaVex.Infrastructure;
using Microsoft.Extensions.Configuration;

namespace seltaVex.Infrastructure
{
    public static class Config
    {
        public static IConfiguration config { get; set; }
    }
}
