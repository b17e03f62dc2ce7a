/*
 * Status codes, permission numbers and record codes that PageProcessor writes into its responses
 * and rows, and ToDescription, which gives an enum value's [Description] text.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace CoreFramework.Models
{
    /// <summary>
    /// The numbers are the HTTP status codes that go out as statusCode text.
    /// </summary>
    public enum Status
    {
        [Description("Success")] Success = 200,
        [Description("Created")] Created = 201,
        [Description("Bad Request")] BadRequest = 400,
        [Description("Forbidden")] Forbidden = 403,
        [Description("Not Found")] NotFound = 404,
        [Description("Error")] Error = 500,
    }

    public enum ErrorStatus
    {
        [Description("An unhandled error occurred.")] UhandledError,
    }

    /// <summary>
    /// The permission numbers stored per role and menu.
    /// </summary>
    public enum PagePermissions
    {
        Add = 1,
        Edit = 2,
        Delete = 3,
    }

    /// <summary>
    /// The DataFilter number of a menu.
    /// </summary>
    public enum DataFilter
    {
        PageId = 1,
    }

    /// <summary>
    /// Single digits, as they go into the one-character Action column.
    /// </summary>
    public enum R_Action_Type
    {
        New = 1,
    }

    /// <summary>
    /// Single digits, as they go into the one-character Type column.
    /// </summary>
    public enum R_Type_Category
    {
        List = 1,
        Delete = 2,
    }

    public static class EnumExtensions
    {
        /// <summary>
        /// The value's [Description] text, else its name.
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            string name = value.ToString();
            var attribute = value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? name;
        }
    }
}
