/*
 * Print task request: the object to print, the template UID, a wait flag and a task token, on top
 * of BaseDTO.
 */
using Zalledor.Data;

namespace Allaren.API.DTO.Media
{
    public class WydrukZadanieDTO : BaseDTO
    {
        /// <summary>
        /// null / false - ma zwrócić od razu token z zadaniem wydruku
        /// true - ma zwrócić token na którego podstawie będzie można ocenić że zadanie udało się wykonać - efekt: opóźnienie
        /// 
        /// Efekt w postacji błędu nie jest sprawdzany.
        /// </summary>
        public bool? AktywneOczekiwanie { get; set; }

        public TIDDTO Obiekt { get; set; }

        /// <summary>
        /// SzablonUID and TokenZadania are free strings, and nothing here checks their format.
        /// </summary>
        public string SzablonUID { get; set; }

        public string TokenZadania { get; set; }
    }
}
