/*
 * Reads patient dose balance records through EF Core, always fetching the DbSet from the ABP
 * context provider at the start of each call. List queries filter by patient and year or by order,
 * eager-load the dose unit, and return the newest DoseDate first. The aggregate queries sum
 * DoseValue in the database, either overall or per unit. The current-year helper only picks the
 * year and delegates to the patient-and-year query. The base single and list reads are overridden
 * so that includeDetails controls loading of the dose unit.
 */
using System;
using Melteria.Ris.EntityFrameworkCore;
using Melteria.Ris.PatientDoseBalance;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Melteria.Ris.CustomRepositories
{
    public class PatientDoseBalanceRepository
     : EfCoreRepository<IRisDbContext, PatientDoseBalanceEntity, Guid>,
      IPatientDoseBalanceRepository
    {
        public PatientDoseBalanceRepository(
            IDbContextProvider<IRisDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }

        /// <summary>
        /// Gives an empty list when the patient has no rows for that year; rows in the same year
        /// are ordered newest DoseDate first.
        /// </summary>
        public async Task<List<PatientDoseBalanceEntity>> GetPatientDoseBalancesByPatientIdAsync(
            Guid patientId,
            int year,
            CancellationToken cancellationToken = default)
        {
            var dbSet = await GetDbSetAsync();
            return await dbSet
                .Include(x => x.DoseUnit) // Include DoseUnit navigation property
                .Where(x => x.PatientId == patientId && x.Year == year)
                .OrderByDescending(x => x.DoseDate)
                .ToListAsync(cancellationToken);
        }

        public async Task<List<PatientDoseBalanceEntity>> GetPatientDoseBalancesByOrderIdAsync(
            Guid orderId,
            CancellationToken cancellationToken = default)
        {
            var dbSet = await GetDbSetAsync();
            return await dbSet
                .Include(x => x.DoseUnit) // Include DoseUnit navigation property
                .Where(x => x.OrderId == orderId)
                .OrderByDescending(x => x.DoseDate)
                .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// The sum runs in the database over every matching row, whatever its DoseUnit, so values
        /// in different units are added together; with no matching rows the result is 0.
        /// </summary>
        public async Task<decimal> GetTotalDoseForPatientInYearAsync(
            Guid patientId,
            int year,
            CancellationToken cancellationToken = default)
        {
            var dbSet = await GetDbSetAsync();
            return await dbSet
                .Where(x => x.PatientId == patientId && x.Year == year)
                .SumAsync(x => x.DoseValue, cancellationToken);
        }

        public async Task<Dictionary<string, decimal>> GetDoseTotalsByUnitForPatientInYearAsync(
            Guid patientId,
            int year,
            CancellationToken cancellationToken = default)
        {
            var dbSet = await GetDbSetAsync();
            // The group key holds the symbol and name next to DoseUnitId, so each group's display
            // text is available without a second lookup; for example, two rows of 1.5 and 2.0 in
            // one unit become a single entry with total 3.5.
            var query = await dbSet
                .Include(x => x.DoseUnit)
                .Where(x => x.PatientId == patientId && x.Year == year)
                .GroupBy(x => new { 
                    x.DoseUnitId, 
                    Symbol = x.DoseUnit.Symbol, 
                    Name = x.DoseUnit.Name 
                })
                .Select(g => new 
                { 
                    UnitDisplay = g.Key.Symbol + " - " + g.Key.Name, 
                    TotalDose = g.Sum(x => x.DoseValue) 
                })
                .ToListAsync(cancellationToken);

            // ToDictionary throws on a duplicate key; the unique index on Symbol keeps display
            // strings distinct across units.
            return query.ToDictionary(x => x.UnitDisplay, x => x.TotalDose);
        }

        public async Task<List<PatientDoseBalanceEntity>> GetPatientDoseBalancesForCurrentYearAsync(
            Guid patientId,
            CancellationToken cancellationToken = default)
        {
            // DateTime.Now follows the server's local clock and time zone, so around New Year the
            // chosen year depends on where the server runs.
            var currentYear = DateTime.Now.Year;
            return await GetPatientDoseBalancesByPatientIdAsync(patientId, currentYear, cancellationToken);
        }

        /// <summary>
        /// Unlike the list override below, details are loaded by default here, so callers get
        /// DoseUnit populated unless they pass false.
        /// </summary>
        public override async Task<PatientDoseBalanceEntity> GetAsync(
            Guid id,
            bool includeDetails = true,
            CancellationToken cancellationToken = default)
        {
            var dbSet = await GetDbSetAsync();
            var query = dbSet.Where(x => x.Id == id);

            if (includeDetails)
            {
                query = query.Include(x => x.DoseUnit);
            }

            // Throws when the id is not found, as the base GetAsync does.
            return await query.FirstOrDefaultAsync(cancellationToken)
                   ?? throw new EntityNotFoundException(typeof(PatientDoseBalanceEntity), id);
        }

        /// <summary>
        /// Returns every row with no filter or ordering; DoseUnit stays unloaded unless
        /// includeDetails is true.
        /// </summary>
        public override async Task<List<PatientDoseBalanceEntity>> GetListAsync(
            bool includeDetails = false,
            CancellationToken cancellationToken = default)
        {
            var dbSet = await GetDbSetAsync();
            var query = dbSet.AsQueryable();

            if (includeDetails)
            {
                query = query.Include(x => x.DoseUnit);
            }

            return await query.ToListAsync(cancellationToken);
        }
    }
}
