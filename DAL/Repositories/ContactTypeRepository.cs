/*
 * Provides a ContactType repository with no members of its own; EFRepository, built on the passed
 * IDbContext, fulfils IContactTypeRepository.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq.Expressions;
using DAL.Interfaces;

namespace DAL.Repositories
{
    public class ContactTypeRepository : EFRepository<ContactLibrary.ContactType>, IContactTypeRepository
    {
        public ContactTypeRepository(IDbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
