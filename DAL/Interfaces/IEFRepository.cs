using System;
using System.Linq;

namespace DAL.Interfaces
{
    public interface IEFRepository<T> : IDisposable where T : class
    {
        IQueryable<T> All { get; }

        /// <summary>
        /// Stages the entity with all that it holds; Save writes it.
        /// </summary>
        void Add(T entity);

        void Save();
    }
}
