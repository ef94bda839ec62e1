/*
 * Reads and writes one entity type with a new TContext per call, so nothing stays tracked between
 * calls. Every read is materialised with ToList, SingleOrDefault or FirstOrDefault before the
 * context is disposed. Filters are expression trees that EF turns into SQL. Add, Update and Delete
 * differ only in the EntityState they hand to Save, which attaches the given object and writes it
 * with one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Core.Entities;
using Microsoft.EntityFrameworkCore;

namespace Core.DataAccess.EntityFramework
{
    /// <summary>
    /// Generic data access for one entity; each call opens its own context. Add, Update and Delete
    /// return the row count that SaveChanges reports.
    /// </summary>
    public class EfEntityRepositoryBase<TEntity, TContext>
        where TEntity : class, IEntity
        where TContext : DbContext, new()
    {
        public List<TEntity> GetAll(Expression<Func<TEntity, bool>> filter = null)
        {
            using (var context = new TContext())
            {
                return filter == null ? context.Set<TEntity>().ToList() : context.Set<TEntity>().Where(filter).ToList();
            }
        }

        public TEntity Get(Expression<Func<TEntity, bool>> filter)
        {
            using (var context = new TContext())
            {
                // SingleOrDefault throws when the filter matches two or more rows; use
                // GetFirstOrDefault where duplicates can occur.
                return context.Set<TEntity>().SingleOrDefault(filter);
            }
        }

        public TEntity GetFirstOrDefault(Expression<Func<TEntity, bool>> filter)
        {
            using (var context = new TContext())
            {
                return context.Set<TEntity>().FirstOrDefault(filter);
            }
        }

        public int Add(TEntity entity)
        {
            return Save(entity, EntityState.Added);
        }

        public int Update(TEntity entity)
        {
            return Save(entity, EntityState.Modified);
        }

        public int Delete(TEntity entity)
        {
            return Save(entity, EntityState.Deleted);
        }

        private int Save(TEntity entity, EntityState state)
        {
            using (var context = new TContext())
            {
                // Setting the state attaches the detached object, and Modified marks every
                // property as changed, so Update writes all columns.
                context.Entry(entity).State = state;
                return context.SaveChanges();
            }
        }
    }
}
