/*
 * Input model for adding an error-log entry; every field is marked required, so model validation
 * rejects a request that leaves any of them null or empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace seltaVex.ViewModels
{
    public class ErrorLogViewAddModel
    {
        [Required]
        public string Key { get; set; }
        [Required]
        public string UserId { get; set; }
        [Required]
        public string ErrorId { get; set; }
        [Required]
        public string Description { get; set; }
        [Required]
        public string StackTrace { get; set; }
        [Required]
        public string Type { get; set; }
    }
}
