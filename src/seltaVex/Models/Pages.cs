/*
 * Database entity for a site page in the cf_Pages table, keyed by a Guid, with page text, script
 * and SEO fields plus the shared status and audit columns of CommonField1.
 */
global using Page = seltaVex.Models.Pages;
using seltaVex.Helpers;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace seltaVex.Models
{
    [Table("cf_Pages")]
    public class Pages : CommonField1
    {
        [Key]
        public Guid Id { get; set; }

        public string Title { get; set; }
        /// <summary>
        /// PageProcessor rejects a slug already used by any other row, active or not.
        /// </summary>
        public string Slug { get; set; }
        public string Content { get; set; }

        public string CustomJs { get; set; }

        public string SEO { get; set; }

        public string Social { get; set; }

        public string MetaTitle { get; set; }

        public string MetaDescription { get; set; }

        // The columns below are read and written by Bpage.
        public int? No { get; set; }
        public string Language { get; set; }
        public string Details { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string LastModifiedBy { get; set; }
        public Guid? Menu_Id { get; set; }
    }
}
