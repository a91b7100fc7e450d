/*
 * Key-only entity mapped to a table named by its attribute, not by convention.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CoreAsset.Entities
{
    [Table("ETLDepreciationFour")]
    public class ETLDepreciationFour
    {
        public Guid Id { get; set; }
    }
}
