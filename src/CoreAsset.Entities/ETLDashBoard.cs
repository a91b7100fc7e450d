/*
 * Guid-keyed entity; the Table attribute overrides EF Core's default table name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CoreAsset.Entities
{
    [Table("ETLDashBoard")]
    public class ETLDashBoard
    {
        public Guid Id { get; set; }
    }
}
