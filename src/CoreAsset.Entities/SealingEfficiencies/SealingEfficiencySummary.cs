/*
 * Entity pairing a Guid key with a free-text Region string.
 */
namespace CoreAsset.Entities.SealingEfficiencies
{
    public class SealingEfficiencySummary
    {
        public Guid Id { get; set; }
        public string Region { get; set; }
    }
}
