/*
 * Entity with its own Guid key, two other Guid ids, and an asset code and name as strings.
 */
namespace CoreAsset.Entities
{
    public class AssetAllocationPeriod
    {
        public Guid Id { get; set; }
        public Guid AllocationPeriodId { get; set; }
        public Guid AssetId { get; set; }
        public string AssetCode { get; set; }
        public string AssetName { get; set; }
    }
}
