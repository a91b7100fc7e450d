/*
 * Entity made up of a single Guid Id, its primary key.
 */
namespace CoreAsset.Entities
{
    public class Voucher
    {
        public Guid Id { get; set; }
    }
}
