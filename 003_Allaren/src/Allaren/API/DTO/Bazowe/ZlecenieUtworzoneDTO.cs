/*
 * Same shape as TransportUtworzonyDTO: the base created record plus NumerPelny.
 */
namespace Allaren.API.DTO.Bazowe
{
    public class ZlecenieUtworzoneDTO : UtworzonyRekordDTO
    {
        public string NumerPelny { get; set; }
    }
}
