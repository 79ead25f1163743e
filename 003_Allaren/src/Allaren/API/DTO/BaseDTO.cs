using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa bazowa dla Data Transfer Object (DTO) dla serwisu WCF.
    /// </summary>
    public class BaseDTO
    {
        #region constructor // constructor region // konstruktory

        /// <summary>
        /// Konstruktor inicjalizujący wszystkie elementy w zakresie bieżącej klasy.
        /// </summary>
        public BaseDTO()
        {
        }

        #endregion //constructor // constructor region // konstruktory
    }
}
