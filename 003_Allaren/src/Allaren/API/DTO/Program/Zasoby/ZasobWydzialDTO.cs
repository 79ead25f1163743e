/*
 * Describes a resource department: ID, code, name and a nullable markup value.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobWydzialDTO
    {
        public int ID { get; set; }

        public string Kod { get; set; }

        public decimal? Narzut { get; set; }

        public string Nazwa { get; set; }
    }
}
