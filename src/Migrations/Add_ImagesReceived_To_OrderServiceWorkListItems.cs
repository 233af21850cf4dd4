using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace Melteria.Ris.Migrations {
    public partial class Add_ImagesReceived_To_OrderServiceWorkListItems : Migration {
        protected override void Up(MigrationBuilder migrationBuilder) {
            migrationBuilder.AddColumn<System.DateTime>("ImagesReceivedAt","RisOrderServicesWorkListItems","timestamp without time zone",nullable:true);
migrationBuilder.AddColumn<System.DateTime>("StudyStableAt","RisOrderServicesWorkListItems","timestamp without time zone",nullable:true);
        }
        protected override void Down(MigrationBuilder migrationBuilder) {
            migrationBuilder.DropColumn("ImagesReceivedAt","RisOrderServicesWorkListItems");
migrationBuilder.DropColumn("StudyStableAt","RisOrderServicesWorkListItems");
        }
    }
}
