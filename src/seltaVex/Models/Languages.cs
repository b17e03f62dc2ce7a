/*
 * A language that Bpage joins to a page's Language by Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace seltaVex.Models
{
    [Table("cf_Languages")]
    public class Languages
    {
        [Key]
        public string Id { get; set; }

        public string Language { get; set; }
    }
}
