/*
 * Key-only entity: a single Guid Id serves as its primary key.
 */
namespace CoreAsset.Entities
{
    public class AssetChangedValue
    {
        public Guid Id { get; set; }
    }
}
