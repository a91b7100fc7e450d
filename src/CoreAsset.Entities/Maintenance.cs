/*
 * Key-only entity mapped through its Table attribute rather than EF Core's naming convention.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CoreAsset.Entities
{
    [Table("Maintenance")]
    public class Maintenance
    {
        public Guid Id { get; set; }
    }
}
