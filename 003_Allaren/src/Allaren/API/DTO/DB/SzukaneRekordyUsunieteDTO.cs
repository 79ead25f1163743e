/*
 * Pairs a non-nullable DataCzasUsuniecia timestamp with a TypDanychRekordu, on top of BaseDTO.
 */
using System;
using TBS.Utilities.Core.Formatery;
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.DB
{
    public class SzukaneRekordyUsunieteDTO : BaseDTO
    {
        public DateTime DataCzasUsuniecia { get; set; }
        public TypDanychRekordu TypDanych { get; set; }
    }
}
