/*
 * Reuses the print-task shape unchanged as the template query.
 */
namespace Allaren.API.DTO.Media
{
    public class WydrukSzablonZapytanieDTO : WydrukZadanieDTO
    {
    }
}
