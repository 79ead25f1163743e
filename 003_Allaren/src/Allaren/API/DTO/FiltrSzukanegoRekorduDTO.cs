using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Filtr dla szukania elementu na liście.
    /// </summary>
    public class FiltrSzukanegoRekorduDTO : SzukanyRekordDTO
    {
    }
}
