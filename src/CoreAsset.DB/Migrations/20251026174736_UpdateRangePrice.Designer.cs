using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace CoreAsset.DB.Migrations
{
    [DbContext(typeof(CoreAssetDbContext))]
    [Migration("20251026174736_UpdateRangePrice")]
    public partial class UpdateRangePrice : Migration
    {
    }
}
