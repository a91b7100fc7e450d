/*
 * Entity with a Guid key, an ImportHistoryId that may be null, and Region text.
 */
namespace CoreAsset.Entities.SealingEfficiencies
{
    public class SealingEfficiencyRaw
    {
        public Guid Id { get; set; }
        public Guid? ImportHistoryId { get; set; }
        public string Region { get; set; }
    }
}
