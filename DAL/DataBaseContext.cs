using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using ContactLibrary;
using DAL.Interfaces;

namespace DAL
{
    /// <summary>
    /// The contacts database: the SQLite file contacts.db in the working directory, standing in
    /// for SQL Server. SQLite's EF6 provider creates no tables: DataBaseInitializer does.
    /// </summary>
    [DbConfigurationType(typeof(DataBaseConfiguration))]
    public class DataBaseContext : DbContext, IDbContext
    {
        public DataBaseContext()
            : base(new SQLiteConnection("Data Source=contacts.db"), true)
        {
        }

        public DbSet<Person> People { get; set; }

        public DbSet<Contact> Contacts { get; set; }

        public DbSet<ContactType> ContactTypes { get; set; }
    }

    /// <summary>
    /// Creates the missing tables, once a process, as EF runs an initializer.
    /// </summary>
    public class DataBaseInitializer : IDatabaseInitializer<DataBaseContext>
    {
        public void InitializeDatabase(DataBaseContext context)
        {
            context.Database.ExecuteSqlCommand(
                "CREATE TABLE IF NOT EXISTS People (PersonID INTEGER PRIMARY KEY, FirstName TEXT, LastName TEXT);" +
                "CREATE TABLE IF NOT EXISTS ContactTypes (ContactTypeID INTEGER PRIMARY KEY, ContactTypeValue TEXT);" +
                "CREATE TABLE IF NOT EXISTS Contacts (ContactID INTEGER PRIMARY KEY, ContactValue TEXT," +
                " Person_PersonID INTEGER REFERENCES People, ContactType_ContactTypeID INTEGER REFERENCES ContactTypes);");
        }
    }

    /// <summary>
    /// Registers SQLite with EF6, which reads no provider registration from configuration on .NET.
    /// </summary>
    public class DataBaseConfiguration : DbConfiguration
    {
        public DataBaseConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDatabaseInitializer(new DataBaseInitializer());
        }
    }
}
