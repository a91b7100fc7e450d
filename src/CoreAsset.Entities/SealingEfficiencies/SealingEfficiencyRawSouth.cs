/*
 * Key-only entity; its single Guid Id is the primary key.
 */
namespace CoreAsset.Entities.SealingEfficiencies
{
    public class SealingEfficiencyRawSouth
    {
        public Guid Id { get; set; }
    }
}
