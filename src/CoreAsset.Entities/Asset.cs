/*
 * Entity carrying only its Guid primary key, found through the Id convention.
 */
namespace CoreAsset.Entities
{
    public class Asset
    {
        public Guid Id { get; set; }
    }
}
