/*
 * Update payload for an existing contact person, identified by ID. Beside the base fields it
 * carries three child arrays: e-mails, phones and customer links. Each array has its own
 * TablicaSposobAktualizacji field that sets how it is applied against what is stored. Each array
 * is governed only by its own mode field.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class OsobaKlientaAktualizacjaDTO : OsobaKlientaBaseDTO
    {
        /// <summary>
        /// Emaile reprezentujące aktualny stan całej tablicy
        /// </summary>
        public AdresEmailAktualizacjaDTO[] Emaile { get; set; }

        /// <summary>
        /// Sposób w jaki ma zostać wykonane uaktualnienie tablicy Emaile w stosunku do maili istniejących dla tej osoby.
        /// </summary>
        public TablicaSposobAktualizacji EmaileTrybEdycji { get; set; }

        /// <summary>
        /// A plain int, so it is sent as 0 if the caller never sets it.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Telefony reprezentujące aktualny stan całej tablicy
        /// </summary>
        public TelefonAktualizacjaDTO[] Telefony { get; set; }

        /// <summary>
        /// Sposób w jaki ma zostać wykonane uaktualnienie tablicy Telefony w stosunku do telefonów istniejących dla tej osoby.
        /// </summary>
        public TablicaSposobAktualizacji TelefonyTrybEdycji { get; set; }

        /// <summary>
        /// Powiązania osoby z klientami reprezentujące aktualny stan całej tablicy
        /// </summary>
        public OsobaKlientaPowiazanieDTO[] Powiazania { get; set; }

        /// <summary>
        /// Sposób w jaki ma zostać wykonane uaktualnienie tablicy Powiazania w stosunku do powiązań istniejących dla tej osoby.
        /// </summary>
        public TablicaSposobAktualizacji PowiazaniaTrybEdycji { get; set; }

    }
}
