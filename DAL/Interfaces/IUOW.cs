/*
 * Groups repositories for Person, Contact and ContactType behind one object that also exposes a
 * single Commit operation.
 */
using ContactLibrary;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq.Expressions;


namespace DAL.Interfaces
{
    public interface IUOW
    {
        void Commit();

        IEFRepository<Person> Persons { get; }
        IEFRepository<Contact> Contacts { get; }
        IEFRepository<ContactType> ContactTypes { get; }
    }
}
