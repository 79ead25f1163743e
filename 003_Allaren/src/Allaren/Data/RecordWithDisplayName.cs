namespace Allaren.Data
{
    /// <summary>
    /// Klasa rekordu z identyfikatorem i nazwą do wyświetlenia.
    /// </summary>
    public class RecordWithDisplayName : IRecordWithDisplayName
    {
        public object Id { get; }
        public string DisplayName { get; }

        /// <summary>
        /// Konstruktor rekordu z identyfikatorem i nazwą do wyświetlenia.
        /// </summary>
        /// <param name="id">Identyfikator rekordu.</param>
        /// <param name="displayName">Nazwa rekordu do wyświetlenia w interfejsie użytkownika.</param>
        public RecordWithDisplayName(object id, string displayName)
        {
            Id = id;
            DisplayName = displayName;
        }
    }
}
