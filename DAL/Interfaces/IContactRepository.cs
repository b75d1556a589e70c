/*
 * The contact repository is the generic repository over Contact and adds nothing.
 */
using ContactLibrary;

namespace DAL.Interfaces
{
    public interface IContactRepository : IEFRepository<Contact>
    {
    }
}
