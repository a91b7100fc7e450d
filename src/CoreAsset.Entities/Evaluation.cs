/*
 * Key-only entity; its table name comes from the Table attribute, not the class name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CoreAsset.Entities
{
    [Table("Evalutions")]
    public class Evaluation
    {
        public Guid Id { get; set; }
    }
}
