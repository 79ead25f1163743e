using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa służąca do Data Transfer Object (DTO) dla serwisu WCF. TID.
    /// </summary>
    public class TIDDTO : BaseDTO
    {
        /// <summary>
        /// Typ danych.
        /// </summary>
        public TypDanychRekordu DataType { get; set; }

        /// <summary>
        /// Unikalny identyfikator rekordu.
        /// </summary>
        public int ID { get; set; }
    }
}
