/*
 * Request that names, through a SzukanyRekordDTO, the lottery to generate coupons for.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class LoteriaKuponyGenerujDTO
    {
        /// <summary>
        /// Loteria dla której generowane mają być kupony
        /// </summary>
        public Allaren.API.DTO.SzukanyRekordDTO Loteria { get; set; }
    }
}
