/*
 * The person repository is the generic repository over Person and adds nothing.
 */
using ContactLibrary;

namespace DAL.Interfaces
{
    public interface IPersonRepository : IEFRepository<Person>
    {
    }
}
