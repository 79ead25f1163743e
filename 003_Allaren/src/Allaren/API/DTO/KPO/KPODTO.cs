/*
 * KPO record carrying its integer ID and full number string on top of BaseDTO.
 */
using Zalledor.Data.Spedycja;
using Allaren.API.DTO;

namespace Allaren.API.DTO.KPO
{
	public class KPODTO : BaseDTO
	{
        public int ID { get; set; }

        public string NumerPelny { get; set; }
    }
}
