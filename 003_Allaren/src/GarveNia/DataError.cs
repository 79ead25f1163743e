namespace GarveNia
{
    /// <summary>
    /// Błąd walidacji pola (lub pól) modelu.
    /// </summary>
    public class DataError : IDataError
    {
        public object Data { get; set; }

        public string[] DataMember { get; set; }

        public string Message { get; set; }

        public DataErrorType ErrorType { get; set; }
    }
}
