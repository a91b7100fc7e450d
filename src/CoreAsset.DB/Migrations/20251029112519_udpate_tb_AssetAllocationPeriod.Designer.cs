using CoreAsset.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    [DbContext(typeof(CoreAssetDbContext))]
    [Migration("20251029112519_udpate_tb_AssetAllocationPeriod")]
    public partial class udpate_tb_AssetAllocationPeriod : Migration
    {
    }
}
