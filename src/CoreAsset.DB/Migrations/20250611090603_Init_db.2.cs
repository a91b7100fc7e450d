using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CoreAsset.DB.Migrations
{
    /// <inheritdoc />
    public partial class Init_db : Migration
    {
    }
}
