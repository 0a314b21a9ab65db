/*
 * EF Core context over four tables: client groups, clients, scan records and equipment infos.
 * Nothing is configured beyond the DbSets, so EF conventions make each Id the key.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Records;

namespace Zalvotia.Ics.EquipmentEE;

public class EquipmentEEDbContext(DbContextOptions<EquipmentEEDbContext> options) : DbContext(options)
{
    public DbSet<EquipmentEEClientGroup> ClientGroups { get; set; }
    public DbSet<EquipmentEEClient> Clients { get; set; }
    public DbSet<EquipmentEERecord> Records { get; set; }
    public DbSet<EquipmentEEInfo> Infos { get; set; }
}
