/*
 * Entity with two decimal amounts typed decimal(15,2), each allowing up to 13 whole digits and 2
 * decimals.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CoreAsset.Entities
{
    public class VoucherItem
    {
        public Guid Id { get; set; }
        [Column(TypeName = "decimal(15,2)")]
        public decimal Price { get; set; }
        [Column(TypeName = "decimal(15,2)")]
        public decimal OriginalPrice { get; set; }
    }
}
