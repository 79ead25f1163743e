/*
 * Request to change prices on one document position: nullable new gross, net, CRZ net and
 * net-value amounts, optional currency and calculation-mode settings, a minimum-price check flag
 * and a last-purchase-price mode.
 */
using System;

namespace Zalledor.Logic.InternalMethods.DTO.Dokumenty.Ceny
{
    public class ZmianaCenyDTO
    {
        public Decimal? NowaCenaBrutto { get; set; }
        public Decimal? NowaCenaCRZNetto { get; set; }
        public Decimal? NowaCenaNetto { get; set; }
        public Decimal? NowaWartoscNetto { get; set; }
        public int PozycjaID { get; set; }
        public bool SprawdzMinimumCeny { get; set; }
        public TrybLiczeniaCen? TrybLiczeniaCen { get; set; }
        public TrybZmianyOstatniejCenyZakupuNabycia TrybZmianyOstatniejCenyZakupuNabycia { get; set; }
        public int? WalutaCenyCRZID { get; set; }
        public int? WalutaID { get; set; }
    }
}
