/*
 * Holds a single Guid Id, which EF Core maps as the key.
 */
namespace CoreAsset.Entities
{
    public class LiquidationDetail
    {
        public Guid Id { get; set; }
    }
}
