/*
 * Entity with just a Guid Id, which EF Core takes as its key by convention.
 */
namespace CoreAsset.Entities
{
    public class AllocationPeriod
    {
        public Guid Id { get; set; }
    }
}
