/*
 * Entity whose only property is its Guid Id, the primary key.
 */
namespace CoreAsset.Entities
{
    public class ETLInventoryPeriod
    {
        public Guid Id { get; set; }
    }
}
