/*
 * Carries a new material line for an execution control card (KKW). It holds the inherited product,
 * kind and quantity fraction, plus the card and optional node the line goes to. It also holds the
 * batch data, given directly or through order positions, and WskazaniePartii carries how the batch
 * is pointed at.
 */
using System;
using Zalledor.Internal.Enums;
using Allaren.API.DTO.ExWejscie;
using Allaren.API.DTO.Produkcja.Materialowka;

namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaKKWNowaDTO : MaterialowkaNowaDTO
    {
        public DateTime? DataPartii { get; set; }
        /// <summary>
        /// ID karty kontroli wykonania, do której dodawany jest materiał
        /// </summary>
        public int KKWID { get; set; }
        /// <summary>
        /// ID noda karty kontroli wykonania, do którego dodawany jest materiał
        /// </summary>
        public int? KKWNodID { get; set; }
        public string NumerPartii { get; set; }
        public int? PartiaPZID { get; set; }
        public int? PozycjaZleceniaID { get; set; }
        /// <summary>
        /// ID pozycji zlecenia, która jest źródłem danych o partii materiału.
        /// </summary>
        public int? PozycjaZleceniaIDDlaPartiiMaterialu { get; set; }
        public MaterialowkaSposobWskazaniaPartii? WskazaniePartii { get; set; }
    }
}
