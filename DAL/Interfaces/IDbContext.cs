/*
 * Narrows a context to Set, SaveChanges and Dispose, the calls EFRepository makes.
 */
using System;
using System.Data.Entity;

namespace DAL.Interfaces
{
    public interface IDbContext : IDisposable
    {
        DbSet<T> Set<T>() where T : class;

        int SaveChanges();
    }
}
