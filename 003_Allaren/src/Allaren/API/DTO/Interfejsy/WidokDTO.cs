/*
 * Server-built screen: address, title, colour theme, elements, messages and context pairs, plus
 * refresh time, scanner and orientation flags and which element starts active.
 */
namespace Allaren.API.DTO.Interfejsy
{
    public class WidokDTO
    {
        public string Adres
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable; with no value, no refresh time is given.
        /// </summary>
        public float? CzasOdswiezeniaSekundy
        {
            get;
            set;
        }

        public bool CzyObslugujeSkaner
        {
            get;
            set;
        }

        public bool CzyUwzgledniaOrientacje
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable int, so a screen can mark no element as active.
        /// </summary>
        public int? ElementAktywnyIndeks
        {
            get;
            set;
        }

        public WidokElementDTO[] Elementy
        {
            get;
            set;
        }

        public KomunikatDTO[] Komunikaty
        {
            get;
            set;
        }

        /// <summary>
        /// Key-value context; WidokZapytanieDTO carries a Kontekst array of the same type.
        /// </summary>
        public KluczWartoscDTO[] Kontekst
        {
            get;
            set;
        }

        public WidokMotywKolor MotywKolor
        {
            get;
            set;
        }

        public string Tytul
        {
            get;
            set;
        }
    }
}
