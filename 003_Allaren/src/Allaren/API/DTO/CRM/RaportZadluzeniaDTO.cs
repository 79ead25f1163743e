/*
 * Debt report: the Zadluzenie and Przeterminowane totals beside an array of Dokument2DTO
 * documents.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class RaportZadluzeniaDTO : BaseDTO
    {
        public Allaren.API.DTO.Dokumenty.Dokument2DTO[] Dokumenty { get; set; }

        public Decimal Przeterminowane { get; set; }

        public Decimal Zadluzenie { get; set; }
    }
}
