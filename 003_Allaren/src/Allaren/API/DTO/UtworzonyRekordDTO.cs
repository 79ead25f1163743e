using System.Collections.Generic;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Utworzony rekord i rekordy powiązane.
    /// </summary>
    public class UtworzonyRekordDTO
    {
        /// <summary>
        /// Typ danych.
        /// </summary>
        public virtual int DataType { get; set; }

        /// <summary>
        /// Identyfikator.
        /// </summary>
        public virtual int ID { get; set; }

        ///<summary>
        /// Opis rekordu, wyliczany semantycznie w zależności od typu rekordu.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Rekordy powiązane.
        /// </summary>
        public virtual ICollection<UtworzonyRekordDTO> Powiazane { get; set; }
    }
}
