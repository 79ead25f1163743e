/*
 * Request that names, through a SzukanyRekordDTO, the lottery whose accruals are to be carried
 * out.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class LoteriaNaliczenieWykonajDTO
    {
        /// <summary>
        /// Loteria dla której realizowane mają byc naliczenia
        /// </summary>
        public Allaren.API.DTO.SzukanyRekordDTO Loteria { get; set; }
    }
}
