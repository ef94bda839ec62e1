/*
 * Maps the entities to PostgreSQL through Npgsql. The context has only a parameterless
 * constructor, so each new instance, including those the repositories create, takes its connection
 * from the static ConnectionString in OnConfiguring. The model pass sets explicit keys, marks the
 * view-backed types, and then names every other table after its class.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Models.Entities;

namespace DataAccess.Concrete.EntityFramework
{
    /// <summary>
    /// The program's PostgreSQL database. Tables and views carry the entity names; the program sets
    /// ConnectionString from its configuration before the first context is made.
    /// </summary>
    public class Garrodor_V2Context : DbContext
    {
        /// <summary>
        /// Static, so it is shared by all instances and threads; Program assigns it at startup, and
        /// the tests' module initialiser assigns it for a test run.
        /// </summary>
        public static string ConnectionString { get; set; }

        public DbSet<Account> Accounts { get; set; }
        public DbSet<AccountDetail> AccountDetails { get; set; }
        public DbSet<AccountDetailView> AccountDetailViews { get; set; }
        public DbSet<AccountFavorite> AccountFavorites { get; set; }
        public DbSet<AccountsFavoriteProductsView> AccountsFavoriteProductsViews { get; set; }
        public DbSet<BaglantiliUrunler> BaglantiliUrunlers { get; set; }
        public DbSet<Bayiler> Bayilers { get; set; }
        public DbSet<BolgeTemsilcilikleri> BolgeTemsilcilikleris { get; set; }
        public DbSet<BrandType> BrandTypes { get; set; }
        public DbSet<City> Cities { get; set; }
        public DbSet<Education> Educations { get; set; }
        public DbSet<Experience> Experiences { get; set; }
        public DbSet<Ilceler> Ilcelers { get; set; }
        public DbSet<Iller> Illers { get; set; }
        public DbSet<Markalar> Markalars { get; set; }
        public DbSet<MarkalarTipler> MarkalarTiplers { get; set; }
        public DbSet<Modeller> Modellers { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductView> ProductViews { get; set; }
        public DbSet<RenkGruplari> RenkGruplaris { get; set; }
        public DbSet<Sistem> Sistems { get; set; }
        public DbSet<UlkeDil> UlkeDils { get; set; }
        public DbSet<UrunGruplari> UrunGruplaris { get; set; }
        public DbSet<UserGroup> UserGroups { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseNpgsql(ConnectionString);
        }

        protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
        {
            // Every DateTime property becomes a timestamp without time zone column, so values are
            // stored as given, with no zone kept.
            configurationBuilder.Properties<DateTime>().HaveColumnType("timestamp without time zone");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<City>().HasKey(x => x.SehirId);
            modelBuilder.Entity<Iller>().HasKey(x => x.SehirId);
            modelBuilder.Entity<Ilceler>().HasKey(x => x.IlceId);
            modelBuilder.Entity<UlkeDil>().HasKey(x => x.id);
            modelBuilder.Entity<ProductView>().ToView("ProductView");
            // ProductView keeps a key and can be fetched by it, while these two views have none
            // and can only be queried, never tracked.
            modelBuilder.Entity<AccountsFavoriteProductsView>().HasNoKey().ToView("AccountsFavoriteProductsView");
            modelBuilder.Entity<AccountDetailView>().HasNoKey().ToView("AccountDetailView");

            // Types without a view get a table named exactly after the class rather than the
            // DbSet: Bayiler maps to table Bayiler although the set is Bayilers. View types get a
            // null table name, so they are read only from their view. The ToView calls must
            // therefore come before this loop.
            foreach (var entityType in modelBuilder.Model.GetEntityTypes())
                entityType.SetTableName(entityType.GetViewName() == null ? entityType.ClrType.Name : null);
        }
    }
}
