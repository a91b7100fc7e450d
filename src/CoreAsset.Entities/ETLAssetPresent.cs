/*
 * Key-only entity whose Table attribute sets the table name instead of the convention.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CoreAsset.Entities
{
    [Table("ETLAssetPresent")]
    public class ETLAssetPresent
    {
        public Guid Id { get; set; }
    }
}
