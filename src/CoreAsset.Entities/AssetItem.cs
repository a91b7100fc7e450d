/*
 * Only a Guid Id, which EF Core uses as the entity's key.
 */
namespace CoreAsset.Entities
{
    public class AssetItem
    {
        public Guid Id { get; set; }
    }
}
