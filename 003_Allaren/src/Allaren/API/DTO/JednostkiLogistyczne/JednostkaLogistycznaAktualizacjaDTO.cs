/*
 * Update request tying a referenced logistic unit to a storage location reference and a transport
 * package reference.
 */
namespace Allaren.API.DTO.JednostkiLogistyczne
{
    public class JednostkaLogistycznaAktualizacjaDTO
    {
        public SzukanyRekordDTO JednostkaLogistyczna { get; set; }

        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }

        public SzukanyRekordDTO PaczkaPrzewozowa { get; set; }
    }
}
