/*
 * Declares an untyped repository with its entity type, last data change time and lookup, plus a
 * typed version that adds upsert and delete.
 */
using System;
using System.Collections.Generic;
using Allaren.Lite.Entities;

namespace Allaren.Data.Repositories
{
	public interface IRepository
    {
        Type EntityType { get; }
        DateTime LastDataChange { get; }
        object Get(params object[] key);
    }
    public interface IRepository<TEntity> : IRepository
	{
		/// <summary>
		/// Hides the untyped Get, so callers of the typed repository get TEntity without casting.
		/// </summary>
		new TEntity Get(params object[] key);
		int Upsert(TEntity entity);
		int Upsert(IEnumerable<TEntity> entities);
		bool Delete(TEntity entity);
	}
}
