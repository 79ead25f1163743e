/*
 * A database-backed repository in which each operation opens its own link from CreateLink and runs
 * writes inside a transaction. It calls the Repository hooks around each change, commits, and only
 * then announces the change through OnDataChanged, so listeners see committed data. Upsert and
 * Delete pass the entities themselves to the event, while DeleteList passes only the entity type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TBS.Data.DB;
using TBS.Data.DB.Entity;
using TBS.Sql;
using TBS.Utils;

namespace Allaren.Data.Repositories
{
    /// <summary>
    /// Repozytorium przechowywania rekordów.
    /// </summary>
    /// <typeparam name="TEntity">Typ danych rekordu.</typeparam>
    /// <remarks>
    /// Repozytorium zwraca nowe kopie rekordów i nie zapisuje ich w pamięci operacyjnej.
    /// </remarks>
    public abstract class DbRepository<TEntity> : Repository<TEntity> where TEntity : class
    {
        /// <summary>
        /// Tworzy link łączący do bazy danych.
        /// </summary>
        protected abstract IDbLink CreateLink();

        /// <summary>
        /// Pobiera rekord o podanym identyfikatorze.
        /// </summary>
        public override TEntity Get(params object[] key)
        {
            // The link lives only for this lookup, and the returned entity is not kept.
            using (var link = CreateLink())
                return EntityTable.GetByKey<TEntity>(link, key);
        }

        public override int Upsert(IEnumerable<TEntity> entities)
        {
            // Materialised once so the same items reach the null check, the hooks, the merge and
            // the event.
            var list = entities?.ToList();
            Guard.ArgumentNotNullWithNotNullItems(list, nameof(entities));

            using (var link = CreateLink())
            using (var transaction = link.Begin())
            {
                foreach (var entity in list)
                    OnUpdating(entity);
                // Runs in Merge mode, which is why the event reports both Insert and Update.
                int rowsAffected = EntityTable.Update<TEntity>(link, list, TBS.Data.DB.Utils.DbTableChangerExecuteMode.Merge);
                foreach (var entity in list)
                    OnUpdated(entity);
                transaction.Commit();

                OnDataChanged(new DbChangesEventArgs(DbChangesType.Insert | DbChangesType.Update, list));
                return rowsAffected;
            }
        }

        public override bool Delete(TEntity entity)
        {
            Guard.ArgumentNotNull(entity, nameof(entity));

            using (var link = CreateLink())
            using (var transaction = link.Begin())
            {
                OnDeleting(entity);
                // When no row matches, it returns false before OnDeleted, Commit and the change
                // event.
                if (EntityTable.Delete(link, entity) == 0)
                    return false;
                OnDeleted(entity);
                transaction.Commit();
                OnDataChanged(new DbChangesEventArgs(DbChangesType.Delete, new object[] { entity }));
                return true;
            }
        }

        /// <summary>
        /// Pobiera wszystkie ID z tabeli.
        /// </summary>
        public int[] GetIds()
        {
            EntityTableInfo table = EntityTableInfo<TEntity>.Instance;
            SqlQuerySelect query = new SqlQuerySelect();
            // Only the first primary-key column is used, so the result assumes a single integer
            // key.
            SqlColumn id = query.From.Add(table.TableFullName).Column(table.PrimaryKey[0].Name);
            query.Select.Add(id);
            query.Where.Add(SqlExpression.IsGreater(id, SqlExpression.Argument(0)));
            using (IDbLink link = CreateLink())
                return link.ExecuteColumnScalars<int>(query).ToArray();
        }

        public bool DeleteList(int[] keys = null, bool except = false, CancellationToken? token = null)
        {
            // Cancellation is checked only here, before any work, and once the delete starts it
            // runs to the end.
            if (token?.IsCancellationRequested == true)
                return false;

            EntityTableInfo table = EntityTableInfo<TEntity>.Instance;
            string keyColumnString = table.PrimaryKey[0].Name;
            SqlQueryDelete query = new SqlQueryDelete(table.TableFullName);
            // With null or empty keys no WHERE is added and every row is deleted, whatever except
            // says. With except set, every row except those keys is deleted.
            if (keys != null && keys.Length > 0)
            {
                var where = SqlExpression.In(query.From.Column(keyColumnString), keys);
                if (except)
                    query.Where.Add(SqlExpression.Not(where));
                else
                    query.Where.Add(where);
            }

            using (IDbLink link = CreateLink())
            using (var transaction = link.Begin())
            {
                OnDeletingList(keys, except);
                if (link.ExecuteNonQuery(query) == 0)
                    return false;
                OnDeletedList(keys, except);
                transaction.Commit();
                // Only the type is reported, so table listeners fire but entity listeners, which
                // need Entities, do not.
                OnDataChanged(DbChangesType.Delete);
                return true;
            }
        }

        protected virtual void OnDeletingList(int[] keys, bool except = false) { }
        protected virtual void OnDeletedList(int[] keys, bool except = false) { }
    }
}
