using System;
using TBS.Collections.ObjectModel;
using Allaren.API;
using Allaren.API.DTO;
using Allaren.UI;
using TBS.UI;
using TBS.Utils;

namespace Allaren.Data.Integration
{
    /// <summary>
    /// Lista wirtualizowana pobierana z danych API
    /// </summary>
    public class AllarenApiLazyList<TModel, TApiModel, TApiQuery> : LazyList<TModel> where TModel : class where TApiQuery : ListaZapytanieDTO
    {
        private readonly Func<TApiQuery, string, ListaDTO<TApiModel>> m_resultProvider;
        private readonly Func<TApiModel, TModel> m_mapper;

        /// <summary>
        /// Parametry zapytania do API.
        /// </summary>
        public TApiQuery Query { get; }

        public AllarenApiLazyList(TApiQuery query, Func<TApiQuery, string, ListaDTO<TApiModel>> resultProvider, Func<TApiModel, TModel> mapper)
        {
            Guard.ArgumentNotNull(query, nameof(query));
            Guard.ArgumentNotNull(resultProvider, nameof(resultProvider));
            Guard.ArgumentNotNull(mapper, nameof(mapper));

            Query = query;
            m_resultProvider = resultProvider;
            m_mapper = mapper;
            LoadWindowSize = 1000;
        }

        protected override int LoadCore(ref TModel[] collection, int index, int count)
        {
            Query.Cursor = true;
            Query.Strona = new PorcjaListyDTO()
            {
                Indeks = index,
                LiczbaRekordow = count
            };

            ListaDTO<TApiModel> data;
            try
            {
                data = m_resultProvider(Query, null);
            }
            catch (Exception ex)
            {
                collection = collection ?? new TModel[0];
                UIManager.Post(this, () => AllarenUIManager.TryShowException(this, ex));
                return 0;
            }

            Query.CursorNazwa = data.Cursor?.Nazwa;

            count = data.Rekordy.Length;
            if (collection == null)
                collection = new TModel[Math.Max(data.Cursor?.LiczbaWszystkichRekordow ?? 0, count)];

            int loadCount = 0;

            // znormalizuj indeksy w kolekcji i wstaw dane pobrane z API
            for (int i = 0; i < count; i++)
            {
                if (collection[index + i] == null)
                    loadCount++;

                // jeżeli brakuje danych z API to wstaw nowy, pusty model
                collection[index + i] = i < data.Rekordy.Length ? m_mapper(data.Rekordy[i]) : Activator.CreateInstance<TModel>();
            }

            return loadCount;
        }
    }

    /// <summary>
    /// Tablica wirtualizowana pobierana z danych API typu array
    /// </summary>
    public class AllarenApiLazyArray<TModel, TApiModel, TApiQuery> : LazyList<TModel> where TModel : class
    {
        private readonly Func<TApiQuery, string, TApiModel[]> m_resultProvider;
        private readonly Func<TApiModel, TModel> m_mapper;

        /// <summary>
        /// Parametry zapytania do API.
        /// </summary>
        public TApiQuery Query { get; }

        public AllarenApiLazyArray(TApiQuery query, Func<TApiQuery, string, TApiModel[]> resultProvider, Func<TApiModel, TModel> mapper)
        {
            Guard.ArgumentNotNull(query, nameof(query));
            Guard.ArgumentNotNull(resultProvider, nameof(resultProvider));
            Guard.ArgumentNotNull(mapper, nameof(mapper));

            Query = query;
            m_resultProvider = resultProvider;
            m_mapper = mapper;
        }

        protected override int LoadCore(ref TModel[] collection, int index, int count)
        {
            TApiModel[] data;
            try
            {
                data = m_resultProvider(Query, null);
            }
            catch (Exception ex)
            {
                collection = new TModel[0];
                UIManager.Post(this, () => AllarenUIManager.TryShowException(this, ex));
                return 0;
            }

            count = data.Length;
            if (collection == null)
                collection = new TModel[count];

            int loadCount = 0;

            // znormalizuj indeksy w kolekcji i wstaw dane pobrane z API
            for (int i = 0; i < count; i++)
            {
                if (collection[index + i] == null)
                    loadCount++;

                // jeżeli brakuje danych z API to wstaw nowy, pusty model
                collection[index + i] = i < data.Length ? m_mapper(data[i]) : Activator.CreateInstance<TModel>();
            }

            return loadCount;
        }
    }

    /// <summary>
    /// Klasa pomocnicza dla listy wirtualizowanej.
    /// </summary>
    public static class AllarenApiLazyList
    {
        /// <summary>
        /// Tworzy listę pobieraną z API na żądanie
        /// </summary>
        /// <typeparam name="TModel">Typ modelu</typeparam>
        /// <typeparam name="TApiModel">Typ struktury z API</typeparam>
        /// <typeparam name="TApiQuery">Typ struktury zapytania do API</typeparam>
        /// <param name="query">Zapytanie</param>
        /// <param name="resultProvider">Metoda pobierająca duże dane z API</param>
        /// <param name="mapper">Metoda mapująca dane z API na model</param>
        /// <returns>Lista pobierająca dane na żądanie</returns>
        public static AllarenApiLazyList<TModel, TApiModel, TApiQuery> Create<TModel, TApiModel, TApiQuery>(TApiQuery query, Func<TApiQuery, string, ListaDTO<TApiModel>> resultProvider, Func<TApiModel, TModel> mapper) where TModel : class where TApiQuery : ListaZapytanieDTO
        {
            return new AllarenApiLazyList<TModel, TApiModel, TApiQuery>(query, resultProvider, mapper);
        }
    }

    /// <summary>
    /// Klasa pomocnicza dla tablicy wirtualizowanej.
    /// </summary>
    public static class AllarenApiLazyArray
    {
        /// <summary>
        /// Tworzy tablicę pobieraną z API na żądanie
        /// </summary>
        /// <typeparam name="TModel">Typ modelu</typeparam>
        /// <typeparam name="TApiModel">Typ struktury z API</typeparam>
        /// <typeparam name="TApiQuery">Typ struktury zapytania do API</typeparam>
        /// <param name="query">Zapytanie</param>
        /// <param name="resultProvider">Metoda pobierająca duże dane z API</param>
        /// <param name="mapper">Metoda mapująca dane z API na model</param>
        /// <returns>Lista pobierająca dane na żądanie</returns>
        public static AllarenApiLazyArray<TModel, TApiModel, TApiQuery> Create<TModel, TApiModel, TApiQuery>(TApiQuery query, Func<TApiQuery, string, TApiModel[]> resultProvider, Func<TApiModel, TModel> mapper) where TModel : class
        {
            return new AllarenApiLazyArray<TModel, TApiModel, TApiQuery>(query, resultProvider, mapper);
        }
    }
}
