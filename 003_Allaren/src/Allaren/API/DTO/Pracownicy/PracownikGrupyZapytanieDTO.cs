/*
 * Wraps several PracownikGrupaZapytanieDTO group queries into one request.
 */
namespace Allaren.API.DTO.Pracownicy
{
    public class PracownikGrupyZapytanieDTO
    {
        public PracownikGrupaZapytanieDTO[] Grupy { get; set; }
    }
}
