using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Allaren.Data
{
    /// <summary>
    /// Klasa parametrów zdarzenia zmiany danych w bazie danych.
    /// </summary>
    public class DbChangesEventArgs : EventArgs
    {
        /// <summary>
        /// Zmiany wprowadzone w bazie danych.
        /// </summary>
        public DbChangesType Type { get; }

        /// <summary>
        /// Informacja o zmienionych typach danych.
        /// </summary>
        /// <remarks>Są to typy entites obiektów, które zostały zmienione, względnie typy wszystkich obiektów z tablicy Entities.</remarks>
        public ICollection<Type> EntitiesTypes { get; }

        /// <summary>
        /// Kolekcja obiektów, których zmiana dotyczy.
        /// </summary>
        public IList Entities { get; }

        /// <summary>
        /// Tworzy nową instancję klasy <c>DbChangesEventArgs</c>.
        /// </summary>
        /// <param name="type">Zmiany wprowadzone w bazie danych.</param>
        /// <param name="entitiesTypes">Informacja o zmienionych typach danych.</param>
        public DbChangesEventArgs(DbChangesType type, ICollection<Type> entitiesTypes)
        {
            Type = type;
            EntitiesTypes = entitiesTypes;
        }

        /// <summary>
        /// Tworzy nową instancję klasy <c>DbChangesEventArgs</c>.
        /// </summary>
        /// <param name="type">Zmiany wprowadzone w bazie danych.</param>
        /// <param name="entities">Żmienione entities.</param>
        public DbChangesEventArgs(DbChangesType type, IList entities)
        {
            Type = type;
            Entities = entities;
            EntitiesTypes = entities.OfType<object>().Select(x => x.GetType()).ToArray();
        }
    }
}
