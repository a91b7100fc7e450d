/*
 * Entity with a Guid key, an object type, a file name capped at 1000 characters, and error text.
 */
using System.ComponentModel.DataAnnotations;

namespace CoreAsset.Entities
{
    public class ImportHistoryEntity
    {
        public Guid Id { get; set; }
        public string ObjectType { get; set; }
        [MaxLength(1000)]
        public string FileName { get; set; }
        public string ErrorMessage { get; set; }
    }
}
