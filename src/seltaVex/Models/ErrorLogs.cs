/*
 * A row of the error log that Common.GetErrorLog writes; its Id is the error id given to the
 * caller.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace seltaVex.Models
{
    [Table("cf_ErrorLogs")]
    public class ErrorLogs
    {
        [Key]
        public Guid Id { get; set; }

        public string UserId { get; set; }

        public string Description { get; set; }

        public string StackTrace { get; set; }

        public string Type { get; set; }

        public DateTime InsertDate { get; set; }
    }
}
