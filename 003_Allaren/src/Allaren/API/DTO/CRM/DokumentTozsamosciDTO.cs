/*
 * Holds a Numer, an OrganWydajacy and a non-nullable DataWydania, which defaults to
 * DateTime.MinValue when unset.
 */
using System;
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.CRM
{
    public class DokumentTozsamosciDTO : BaseDTO
    {
        public DateTime DataWydania { get; set; }
        public string Numer { get; set; }
        public string OrganWydajacy { get; set; }
    }
}
