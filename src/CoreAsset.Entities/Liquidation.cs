/*
 * Entity that carries only a Guid Id, its key by convention.
 */
namespace CoreAsset.Entities
{
    public class Liquidation
    {
        public Guid Id { get; set; }
    }
}
