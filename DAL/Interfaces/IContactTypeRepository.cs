/*
 * The contact type repository is the generic repository over ContactType and adds nothing.
 */
using ContactLibrary;

namespace DAL.Interfaces
{
    public interface IContactTypeRepository : IEFRepository<ContactType>
    {
    }
}
