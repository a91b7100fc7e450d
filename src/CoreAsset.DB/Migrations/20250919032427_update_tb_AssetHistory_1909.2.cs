using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    public partial class update_tb_AssetHistory_1909 : Migration
    {
    }
}
