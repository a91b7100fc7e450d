using Microsoft.EntityFrameworkCore.Migrations;

namespace CoreAsset.DB.Migrations
{
    public partial class add_TB_AssetHistory : Migration
    {
    }
}
