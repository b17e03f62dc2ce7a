/*
 * Shared base columns for entities: a soft-delete flag, one-character type and action codes, and
 * insert, update and delete audit data.
 */
using seltaVex.Helpers;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace seltaVex.Models
{
    public class CommonField1
    {
        public string Search { get; set; }

        [Required]
        public bool Active { get; set; }

        /// <summary>
        /// PageProcessor writes enum numbers as text here, so values must be single digits to fit
        /// the length of 1.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string Type { get; set; }

        [Required]
        [StringLength(1)]
        public string Action { get; set; }

        public string UserIdInsert { get; set; }
        public string UserNameInsert { get; set; }

        // Insert timestamp (required)
        [Required]
        public DateTime InsertDate { get; set; }

        public string UserNameUpdate { get; set; }

        [Required]
        public DateTime UpdateDate { get; set; }

        public string UserNameDelete { get; set; }
        public string UserIdDelete { get; set; }

        /// <summary>
        /// This is non-nullable, so a row that was never deleted holds default(DateTime).
        /// </summary>
        [Required]
        public DateTime DeleteDate { get; set; }
    }
}
