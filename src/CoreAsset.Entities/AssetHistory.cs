/*
 * Entity holding just a Guid Id, mapped as the key by convention.
 */
namespace CoreAsset.Entities
{
    public class AssetHistory
    {
        public Guid Id { get; set; }
    }
}
