/*
 * Entity with only a Guid key, stored in the table its attribute names.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CoreAsset.Entities
{
    [Table("ETLDepreciationTwo")]
    public class ETLDepreciationTwo
    {
        public Guid Id { get; set; }
    }
}
