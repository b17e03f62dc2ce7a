/*
 * A menu, found by its Id or its DataFilter number, and the permission numbers that each role
 * holds on it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace seltaVex.Models
{
    [Table("cf_Menus")]
    public class Menus
    {
        [Key]
        public Guid Id { get; set; }

        public int DataFilter { get; set; }
    }

    [Table("cf_MenuPermissions")]
    public class MenuPermissions
    {
        [Key]
        public Guid Id { get; set; }

        public Guid RoleId { get; set; }

        public Guid MenuId { get; set; }

        public int Permission { get; set; }
    }
}
