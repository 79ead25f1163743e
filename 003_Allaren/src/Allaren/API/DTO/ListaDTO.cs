using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa bazowa dla Data Transfer Object (DTO) dla serwisu WCF.
    /// </summary>
    public abstract class ListaDTO
	{
		/// <summary>
		/// Cursor.
		/// </summary>
		public CursorDTO Cursor { get; set; }

		/// <summary>
		/// Porcja listy.
		/// </summary>
		public PorcjaListyDTO Strona { get; set; }
    }

    /// <summary>
    /// Klasa służąca do Data Transfer Object (DTO) dla serwisu WCF.
    /// Generyczna lista przesyłana przez serwis WCF.
    /// </summary>
    /// <typeparam name="T">Typ rekordu na liście.</typeparam>
    public class ListaDTO<T> : ListaDTO
    {
        #region property // property region // właściwości

        /// <summary>
        /// Rekordy (strona listy).
        /// </summary>
        public T[] Rekordy { get; set; }

        #endregion //property // property region // właściwości
    }
}
