using System;
using System.Collections.Generic;
using System.Reflection;
using Allaren.API.DTO;
using Allaren.Lite.Entities;
namespace Allaren.Data.Repositories
{
    /// <summary>
    /// Bazowa klasa repozytorium rekordów.
    /// </summary>
    /// <typeparam name="TEntity">Typ danych rekordu.</typeparam>
    public abstract class Repository<TEntity> : IRepository<TEntity>, IRepository where TEntity : class
    {
        /// <summary>
        /// Typ rekordu.
        /// </summary>
        public Type EntityType => typeof(TEntity);

        /// <summary>
        /// Data i czas ostatniej zmiany danych w repozytorium.
        /// </summary>
        public DateTime LastDataChange { get; private set; }

        /// <summary>
        /// Typ danych obsługiwany przez to repozytorium.
        /// </summary>
        public virtual TypDanychRekordu? DataType { get; } = typeof(ILogicEntity).GetTypeInfo().IsAssignableFrom(typeof(TEntity).GetTypeInfo()) ? (TypDanychRekordu?)((ILogicEntity)Activator.CreateInstance(typeof(TEntity))).GetDataType() : null;

        #region Metody/Akcje

        /// <summary>
        /// Pobiera rekord o podanym identyfikatorze.
        /// </summary>
        public abstract TEntity Get(params object[] key);

        /// <summary>
        /// Dodaje lub aktualizuje rekord w repozytorium.
        /// </summary>
        /// <param name="entity">Rekord do dodania lub aktualizacji.</param>
        public int Upsert(TEntity entity)
        {
            return Upsert(new[] { entity });
        }

        /// <summary>
        /// Dodaje lub aktualizuje rekordy w repozytorium.
        /// </summary>
        /// <param name="entities">Rekordy do dodania lub aktualizacji.</param>
        public abstract int Upsert(IEnumerable<TEntity> entities);

        /// <summary>
        /// Usuwa rekord z repozytorium.
        /// </summary>
        /// <param name="entity">Rekord do usunięcia.</param>
        public abstract bool Delete(TEntity entity);

        /// <summary>
        /// Usuwa rekord z repozytorium.
        /// </summary>
        /// <param name="key">Klucz rekordu do usunięcia.</param>
        public bool Delete(params object[] key)
        {
            var entity = Get(key);
            return entity != null && Delete(entity);
        }

        /// <summary>
        /// Wykonuje czynności przed zapisem rekordu do bazy danych.
        /// </summary>
        /// <param name="entity">Rekord, który jest zapisywany.</param>
        protected virtual void OnUpdating(TEntity entity) { }

        /// <summary>
        /// Wykonuje czynności po zapisie rekordu do bazy danych.
        /// </summary>
        /// <param name="entity">Rekord, który został zapisany.</param>
        protected virtual void OnUpdated(TEntity entity) { }

        /// <summary>
        /// Wykonuje czynności przed usunięciem rekordu z bazy danych.
        /// </summary>
        /// <param name="entity">Rekord, który jest usuwany.</param>
        protected virtual void OnDeleting(TEntity entity) { }

        /// <summary>
        /// Wykonuje czynności po usunięciu rekordu z bazy danych.
        /// </summary>
        /// <param name="entity">Rekord, który został usunięty.</param>
        protected virtual void OnDeleted(TEntity entity) { }

        /// <summary>
        /// Informuje o tym, że wystąpiły zmiany w bazie danych.
        /// </summary>
        protected void OnDataChanged()
        {
            OnDataChanged(DbChangesType.Insert | DbChangesType.Update | DbChangesType.Delete);
        }

        /// <summary>
        /// Informuje o tym, że wystąpiły zmiany w bazie danych.
        /// </summary>
        /// <param name="changesType">Zmiany wprowadzone w bazie danych.</param>
        /// <param name="entity">Zmieniony entity.</param>
        protected void OnDataChanged(DbChangesType changesType, TEntity entity)
        {
            OnDataChanged(new DbChangesEventArgs(changesType, new[] { entity }));
        }

        /// <summary>
        /// Informuje o tym, że wystąpiły zmiany w bazie danych.
        /// </summary>
        /// <param name="changesType">Zmiany wprowadzone w bazie danych.</param>
        /// <param name="entities">Zmienione entities.</param>
        protected void OnDataChanged(DbChangesType changesType, IList<TEntity> entities)
        {
            OnDataChanged(new DbChangesEventArgs(changesType, (System.Collections.IList)entities));
        }

        /// <summary>
        /// Informuje o tym, że wystąpiły zmiany w bazie danych.
        /// </summary>
        /// <param name="changesType">Zmiany wprowadzone w bazie danych.</param>
        protected void OnDataChanged(DbChangesType changesType)
        {
            OnDataChanged(new DbChangesEventArgs(changesType, (ICollection<Type>)new[] { EntityType }));
        }

        /// <summary>
        /// Informuje o tym, że wystąpiły zmiany w bazie danych.
        /// </summary>
        /// <param name="e">Parametry zdarzenia.</param>
        protected void OnDataChanged(DbChangesEventArgs e)
        {
            LastDataChange = DateTime.UtcNow;
            DbChangesListener.ProcessChangesInternal(e);
        }

        #endregion

        #region IRepository

        object IRepository.Get(params object[] key) => Get(key);

        #endregion
    }
}
