/*
 * Declares an error logger and an audit logger: LogError completes with an empty string without
 * using its arguments, and AuditLog returns without doing anything. PageProcessor logs failures
 * through Common.GetErrorLog.
 */
using Hangfire.Storage;
using seltaVex.Helpers;
using seltaVex.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using seltaVex.Processor;

namespace fendeFen.Generic
{
    public class ErrorLog
    {
        /// <summary>
        /// tbleErrorLog record insertion
        /// </summary>
        public async Task<string> LogError(string ErrorId, string ErrorDescription, string ErrorType, string StackTrace, ClaimsPrincipal _User)
        {
            return string.Empty;
        }


        public void AuditLog(string _UserName, string _MenuId, string _MenuName, string _MenuAlias, string RecordId, string _English, string _Arabic, string Action)
        {

        }
    }
}
