/*
 * Provides a Contact repository with no members of its own, so EFRepository supplies everything
 * IContactRepository requires.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq.Expressions;
using DAL.Interfaces;

namespace DAL.Repositories
{
    public class ContactRepository : EFRepository<ContactLibrary.Contact>, IContactRepository
    {
       public ContactRepository(IDbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
