using System;

namespace GarveNia
{
    /// <summary>
    /// Błąd przeznaczony dla użytkownika: jego treść jest pokazywana jako komunikat, a nie logowana.
    /// </summary>
    [Serializable]
    public class UserException : Exception
    {
        public UserException(string message)
            : base(message)
        {
        }

        public UserException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
