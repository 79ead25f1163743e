/*
 * Describes a company: ID, icon, name and its default price group ID.
 */
namespace Allaren.API.DTO.Program.Firmy
{
    public class FirmaDTO
    {
        public int ID { get; set; }

        public string Ikona { get; set; }

        public string Nazwa { get; set; }
        public int DomyslnaGrupaCen { get; set; }
    }
}
