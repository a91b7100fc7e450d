/*
 * Guid-keyed entity whose ImportHistoryId Guid may be null.
 */
namespace CoreAsset.Entities.TransportEfficiencies
{
    public class TransportEfficiencyReport
    {
        public Guid Id { get; set; }
        public Guid? ImportHistoryId { get; set; }
    }
}
