/*
 * Entity with one Guid Id property, which EF Core uses as the key.
 */
namespace CoreAsset.Entities
{
    public class MaintenanceConfig
    {
        public Guid Id { get; set; }
    }
}
