using System.Linq;
using DAL.Interfaces;

namespace DAL.Repositories
{
    /// <summary>
    /// Loads and stores T through the context passed in; Save commits all that the context
    /// tracks, from every repository that shares it.
    /// </summary>
    public class EFRepository<T> : IEFRepository<T> where T : class
    {
        private readonly IDbContext dbContext;

        public EFRepository(IDbContext dbContext)
        {
            this.dbContext = dbContext;
        }

        public IQueryable<T> All
        {
            get { return dbContext.Set<T>(); }
        }

        public void Add(T entity)
        {
            dbContext.Set<T>().Add(entity);
        }

        public void Save()
        {
            dbContext.SaveChanges();
        }

        public void Dispose()
        {
            dbContext.Dispose();
        }
    }
}
