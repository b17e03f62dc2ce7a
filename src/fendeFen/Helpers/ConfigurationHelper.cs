/*
 * Reads application settings from the shared Infrastructure.Config.config object and turns some of
 * them into ready-to-use values: the PostgreSQL connection string, a new DataContext built from
 * it, keys, folder and URL bases, and a file-extension check against a configured allow list.
 * Nothing is cached, so each call reads configuration again, and a missing key comes back as null.
 */
using Hangfire.Processing;
using Hangfire.Storage;
using seltaVex.Helpers;
using seltaVex.Infrastructure;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using S = System;
namespace fendeFen.Helpers
{
    public class ConfigurationHelper
    {


        /// <summary>
        /// اعداد الاتصال مع قاعده البيانات
        /// </summary>
        public string ConnectionString()
        {

            // The chained GetSection calls read ConnectionDB then DefaultConnection; an absent key
            // yields null.
            var conString = Infrastructure.Config.config.GetSection("ConnectionDB").GetSection("DefaultConnection").Value;


            return conString;
        }

        public DataContext GetConnection()
        {

            // Every call builds a fresh context, so the caller owns it and must dispose it, as
            // PageProcessor does with using blocks.
            DbContextOptionsBuilder<DataContext> dbConOb = new DbContextOptionsBuilder<DataContext>().EnableSensitiveDataLogging();

            DataContext _Data = new DataContext(dbConOb.UseNpgsql(ConnectionString(), b => b.MigrationsAssembly("dratalix-Api")).Options);

            return _Data;
        }

        public string GetKey()
        {

            return Infrastructure.Config.config.GetSection("Keys").GetSection("MyKey").Value;
        }

        public string GetTokenExpiry()
        {

            return Infrastructure.Config.config.GetSection("Keys").GetSection("TokenExpiry").Value;
        }

        public string GetFirebasekey()
        {

            return Infrastructure.Config.config.GetSection("Keys").GetSection("FirebaseDB").Value;
        }

        public string GetGWAPI()
        {

            return Infrastructure.Config.config.GetSection("Infobip:GWAPI").Value;
        }

        public string GetSignalRUrl()
        {

            return Infrastructure.Config.config.GetSection("SignalRKey:url").Value;
        }

        public string GetImageFolder()
        {

            return Infrastructure.Config.config.GetSection("ImageFolder").Value;
        }


        public string GetImageUrl()
        {

            return Infrastructure.Config.config.GetSection("ImageUrl").Value;
        }

        public string GetNotificationCompany()
        {

            return Infrastructure.Config.config.GetSection("NotificationCompany").Value;
        }

        public string GetNotificationHost()
        {

            var _NotificationHost = Infrastructure.Config.config.GetSection("NotificationHost").Value;

            // The result ends with the userref parameter name and an equals sign, so a caller
            // appends the user reference directly; a missing host still gives the path, since null
            // concatenates as empty.
            return _NotificationHost + "/Account/ValidateAccount?userref=";
        }


        public string GetChangePasswordExpiry()
        {

            return Infrastructure.Config.config.GetSection("ChangePasswordExpiry").Value;
        }

        public ApiResponse FileExtensionValidation(IFormFile formFile)
        {
            ApiResponse _APIResponse = new ApiResponse();

            // Takes the text after the last dot of the trimmed name: "photo.tar.GZ " gives "GZ",
            // and a name with no dot yields the whole name.
            string extension = formFile.FileName.Trim().Split('.').Last();

            List<string> _Allowedextesions = Config.config.GetSection("AllowedExtensions").Get<List<string>>();

            // Only the extension is lowered, so configured entries must be lower case to match; a
            // missing AllowedExtensions section leaves the list null and Contains throws.
            if (!_Allowedextesions.Contains(extension.ToLower()))
            {
                _APIResponse.statusCode = "331";
                _APIResponse.message = Config.config.GetSection("MarketPlace:ImageErrorMessage").Value; ;
            }

            // On success every field stays null, so callers detect a rejection by the status code
            // being set.
            return _APIResponse;

        }

        public string GetLMSUrl()
        {

            return Infrastructure.Config.config.GetSection("LMSMediaUrl").Value;
        }


    }
}
