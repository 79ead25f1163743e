using System;
using System.Collections.Generic;

namespace Allaren.Data
{
    /// <summary>
    /// Słuchacz zdarzenia zmiany danych w bazie danych.
    /// </summary>
    public abstract class DbChangesListener : IDisposable
    {
        /// <summary>
        /// Pole przechowuje wszystkich słuchaczy do zdarzenia zmiany danych w bazie danych.
        /// </summary>
        private static readonly List<DbChangesListener> s_listeners = new List<DbChangesListener>();

        private EventHandler<DbChangesEventArgs> m_changed;

        /// <summary>
        /// Metoda przetwarzająca zmiany w bazie danych.
        /// </summary>
        /// <param name="e">Parametry zdarzenia zmiany danych w bazie danych.</param>
        protected abstract void ProcessChanges(DbChangesEventArgs e);

        /// <summary>
        /// Wykrywa zmiany wprowadzone do bazy danych.
        /// </summary>
        public event EventHandler<DbChangesEventArgs> Changed
        {
            add
            {
                bool subscribe = m_changed == null;
                m_changed += value;
                if (subscribe)
                    Subscribe();
            }

            remove
            {
                m_changed -= value;
                if (m_changed == null)
                    Unsubscribe();
            }
        }

        /// <summary>
        /// Destruktor słuchacza zdarzenia zmiany danych w bazie danych.
        /// </summary>
        ~DbChangesListener()
        {
            Dispose();
        }

        /// <summary>
        /// Subskrybuje słuchacza zdarzenia zmiany danych w bazie danych.
        /// </summary>
        private void Subscribe()
        {
            lock (s_listeners)
                s_listeners.Add(this);
        }

        /// <summary>
        /// Odsubskrybuje słuchacza zdarzenia zmiany danych w bazie danych.
        /// </summary>
        private void Unsubscribe()
        {
            lock (s_listeners)
                s_listeners.Remove(this);
        }

        /// <summary>
        /// Przetwarza zmiany danych we wszystkich słuchaczach.
        /// </summary>
        /// <param name="e">Parametry zdarzenia zmiany danych w bazie danych.</param>
        internal static void ProcessChangesInternal(DbChangesEventArgs e)
        {
            lock (s_listeners)
                foreach (DbChangesListener listener in s_listeners.ToArray())
                    if (s_listeners.Contains(listener))
                        listener.ProcessChanges(e);
        }

        /// <summary>
        /// Wywołuje zdarzenie zmiany danych w bazie danych.
        /// </summary>
        /// <param name="e">Parametry zdarzenia zmiany danych w bazie danych.</param>
        private void RaiseChanged(DbChangesEventArgs e)
        {
            if ((ListeningChangesType & e.Type) != 0)
                m_changed(this, e);
        }

        /// <summary>
        /// Porządkuje zasoby używane przez słuchacza zmian w bazie danych.
        /// </summary>
        public void Dispose()
        {
            Unsubscribe();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Tworzy słuchacza zmiany danych w bazie danych.
        /// </summary>
        public static DbChangesListener CreateTableChangesListener<TEntity>()
        {
            return new TableChangesListener<TEntity>();
        }

        /// <summary>
        /// Tworzy słuchacza zmani rekordu.
        /// </summary>
        /// <param name="entity">Rekord.</param>
        public static DbChangesListener CreateEntityChangesListener<TEntity>(TEntity entity)
        {
            return new EntityChangesListener<TEntity>(entity);
        }

        /// <summary>
        /// Zmiany wprowadzone w bazie danych.
        /// </summary>
        public DbChangesType ListeningChangesType { get; set; } = DbChangesType.Insert | DbChangesType.Update | DbChangesType.Delete;

        /// <summary>
        /// Konstruktor słuchacza zdarzenia zmiany danych w bazie danych.
        /// </summary>
        protected DbChangesListener() { }

        /// <summary>
        /// Słuchacz jednej tabeli danych.
        /// </summary>
        private class TableChangesListener<TEntity> : DbChangesListener
        {
            protected override void ProcessChanges(DbChangesEventArgs e)
            {
                if (e.EntitiesTypes.Contains(typeof(TEntity)))
                    RaiseChanged(e);
            }
        }

        /// <summary>
        /// Słuchacz zmian w rekordzie.
        /// </summary>
        private class EntityChangesListener<TEntity> : DbChangesListener
        {
            private readonly TEntity m_entity;

            /// <summary>
            /// Tworzy nowego słuchacza zmian w rekordzie.
            /// </summary>
            /// <param name="entity">Rekord/Entity.</param>
            public EntityChangesListener(TEntity entity)
            {
                m_entity = entity;
            }

            protected override void ProcessChanges(DbChangesEventArgs e)
            {
                if (e.Entities != null && e.Entities.Contains(m_entity))
                    RaiseChanged(e);
            }
        }
    }
}
