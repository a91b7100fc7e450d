/*
 * Entity mapped by its Table attribute, with a Guid key and a nullable ImportHistoryId Guid.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CoreAsset.Entities.TransportEfficiencies
{
    [Table("TransportEfficiencyRaw")]
    public class TransportEfficiencyRaw
    {
        public Guid Id { get; set; }
        public Guid? ImportHistoryId { get; set; }
    }
}
