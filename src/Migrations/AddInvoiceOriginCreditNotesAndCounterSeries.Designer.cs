    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Melteria.Ris.EntityFrameworkCore;

    #nullable disable

    namespace Melteria.Ris.Migrations
    {
      [DbContext(typeof(RisDbContext))]
      [Migration("20260902025609_AddInvoiceOriginCreditNotesAndCounterSeries")]
      public partial class AddInvoiceOriginCreditNotesAndCounterSeries : Migration
      {
      }
    }
