/*
 * Product card: the Towar2DTO record with its CennikDTO prices, StanTowaruNaMagazynieDTO entries
 * per warehouse, StanUKlientaDTO entries in StanUDostawcow, a DataWprowadzenia date and a decimal
 * KompletacjaStanHandlowy.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class KartaTowaruDTO : BaseDTO
    {
        public CennikDTO[] Ceny { get; set; }
        public DateTime DataWprowadzenia { get; set; }
        public decimal KompletacjaStanHandlowy { get; set; }
        public StanUKlientaDTO[] StanUDostawcow { get; set; }
        public StanTowaruNaMagazynieDTO[] Stany { get; set; }
        public Towar2DTO Towar { get; set; }
    }
}
