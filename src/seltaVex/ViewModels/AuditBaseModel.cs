/*
 * Input model for an audit entry about an action on a menu record, with old and new values;
 * validation requires the key, menu name, action and user name, while the rest may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace seltaVex.ViewModels
{
    public class AuditBaseModel
    {
        [Required]
        public string Key { get; set; }
        public string RecordId { get; set; }
        public string MenuId { get; set; }
        [Required]
        public string MenuName { get; set; }
        public string MenuAlias { get; set; }
        public string NewValue { get; set; }
        public string OldValue { get; set; }
        [Required]
        public string Action { get; set; }
        [Required]
        public string UserName { get; set; }
    }
}
