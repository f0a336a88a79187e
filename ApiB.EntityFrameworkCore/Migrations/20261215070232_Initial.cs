/*
 * The first EF Core migration: Up sets the database to utf8mb4 and creates AbpUsers with a Guid
 * key and a required UserName, and Down drops that table again.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace ApiB.EntityFrameworkCore.Migrations
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets the database's default character set so that text stored later can use
            // four-byte UTF-8.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            // Id is char(36) with ascii_general_ci because a Guid in text form is 36 ASCII
            // characters; UserName is a required varchar(256), and this length must stay equal to
            // the model's or MigrationMatchesModel reports pending changes.
            migrationBuilder.CreateTable(
                name: "AbpUsers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    UserName = table.Column<string>(type: "varchar(256)", maxLength: 256, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AbpUsers", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes only the table; the charset change made in Up stays in place.
            migrationBuilder.DropTable(
                name: "AbpUsers");
        }
    }
}
