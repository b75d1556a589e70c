/*
 * The person repository passes its context to EFRepository, which does all loading and saving.
 */
using DAL.Interfaces;

namespace DAL.Repositories
{
    public class PersonRepository : EFRepository<ContactLibrary.Person>, IPersonRepository
    {
        public PersonRepository(IDbContext dbContext)
            : base(dbContext)
        {
        }
    }
}
