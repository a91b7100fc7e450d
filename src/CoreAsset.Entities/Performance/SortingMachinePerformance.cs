/*
 * Only a Guid Id, which EF Core picks up as the primary key.
 */
namespace CoreAsset.Entities.Performance
{
    public class SortingMachinePerformance
    {
        public Guid Id { get; set; }
    }
}
