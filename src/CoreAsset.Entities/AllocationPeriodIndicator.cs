/*
 * Holds only a Guid Id, the primary key by EF Core's naming convention.
 */
namespace CoreAsset.Entities
{
    public class AllocationPeriodIndicator
    {
        public Guid Id { get; set; }
    }
}
