using System;
using Allaren.API.DTO.Pomocnicze;
using Allaren.API.DTO.Magazyn;
using Zalledor.Internal.Enums;

namespace Allaren.API.Controllers.AllarenUser.Pomocnicze
{
    /// <summary>
    /// Controller odpowiedzilany za obsluga wspolnych nazw dodatkowych o roznym typie danych.
    /// </summary>
    public class NazwyDodatkoweController
    {
        /// <summary>
        /// Set once in the constructor and shared by every action, so all calls from this
        /// controller go through the same context.
        /// </summary>
        private readonly IContext m_context;

        /// <summary>
        /// Tworzy nowy controller do operacji na nazwach dodatkowych.
        /// </summary>
        /// <param name="context">Jawny obiekt <see cref="IContext"/>, służący do komunikacji między
        /// controllerami</param>
        public NazwyDodatkoweController(IContext context)
        {
            // No null check is made here, so a null context only fails later, on the first action
            // call.
            m_context = context;
        }

        #region Akcje


        /// <summary>
        /// Ustawienie nazw dodatkowych towaru.
        /// </summary>
        /// <param name="Model">DTO przekazujące wymagane dane do ustawinenia nazw dodatkowych towaru o konkretnym ID</param>
        public void AktualizujNazwyDodatkoweTowaru(TowarNazwyDodatkoweAktualizacjaDTO Model, string requestID = null)
        {
            // The anonymous object takes its member name from the parameter, so renaming "Model"
            // renames the key sent with the request.
            var args = new
            {
                Model
            };
            // The path must match the server route exactly, since it is passed as a plain string
            // with no compile-time check.
            m_context.Send("/Pomocnicze/NazwyDodatkowe/AktualizujNazwyDodatkoweTowaru", args, requestID);

        }

        /// <summary>
        /// Zwraca nazwę dodatkową z drzewa kategorii.
        /// </summary>
        /// <param name="Model">DTO ze wskazanym identyfikatorem nazwy dodatkowej oraz miejscem wystąpienia.</param>
        /// <returns>Wartość nazwy dodatkowej</returns>
        public string NazwaDodatkowaDrzewaKategorii(NazwaDodatkowaZapytanieDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // The reply is read as a string and returned unchanged.
            return m_context.Send<string>("/Pomocnicze/NazwyDodatkowe/NazwaDodatkowaDrzewaKategorii", args, requestID);

        }

        /// <summary>
        /// Zwraca nazwy dodatkowe towaru.
        /// </summary>
        /// <param name="Model">Zbiór możliwych informacji do wypełnienia</param>
        /// <returns>DTO określające wartości nazw dodatkowych towaru</returns>
        public TowarNazwyDodatkoweDTO NazwyDodatkoweTowaru(TowarNazwyDodatkoweZapytanieDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // The path and the reply type go together; changing one without the other breaks
            // reading the reply.
            return m_context.Send<TowarNazwyDodatkoweDTO>("/Pomocnicze/NazwyDodatkowe/NazwyDodatkoweTowaru", args, requestID);

        }

        /// <summary>
        /// Ustawia nazwę dodatkową drzewa kategorii.
        /// </summary>
        /// <param name="Model">DTO zawierające informacje do ustawienia nazwy dodatkowej</param>
        public void AktualizujNazweDodatkowaDrzewaKategorii(NazwaDodatkowaAktualizacjaDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // Returns nothing, so a caller only learns of a failure if Send reports it.
            m_context.Send("/Pomocnicze/NazwyDodatkowe/AktualizujNazweDodatkowaDrzewaKategorii", args, requestID);


        }


        /// <summary>
        /// Zwraca nazwę dodatkową wskazanego typu danych.
        /// </summary>
        /// <param name="Model">Model zawierający informację o położeniu nazwy dodatkowej</param>
        /// <returns>String reprezentujący wartość nazwy dodatkowej</returns>
        public string NazwaDodatkowa(eDataType typDanych, NazwaDodatkowaZapytanieDTO Model, string requestID = null)
        {
            // Both the data type and the model are sent; their member names come from the
            // parameter names, so renaming either changes the request keys.
            var args = new
            {
                typDanych,
                Model
            };
            // Unlike NazwaDodatkowaDrzewaKategorii, this call also sends typDanych to pick the
            // kind of value.
            return m_context.Send<string>("/Pomocnicze/NazwyDodatkowe/NazwaDodatkowa", args, requestID);

        }

        /// <summary>
        /// Aktualizuje nazwę dodatkowa wskazanego typu danych.
        /// </summary>
        /// <param name="Model">Model zawierający informację o położeniu nazwy dodatkowej</param>
        public void AktualizujNazweDodatkowa(eDataType typDanych, NazwaDodatkowaAktualizacjaDTO Model, string requestID = null)
        {
            var args = new
            {
                typDanych,
                Model
            };
            // Sends the same pair of keys as NazwaDodatkowa, so both should be renamed together.
            m_context.Send("/Pomocnicze/NazwyDodatkowe/AktualizujNazweDodatkowa", args, requestID);

        }

        /// <summary>
        /// Ustawia wartości nazw dodatkowych danego typu danych.
        /// </summary>
        /// <param name="typDanych">Typ danych nazw dodatkowych.</param>
        /// <param name="Model">Tablica DTO zawierających wartości i informację o położeniu nazw dodatkowych</param>
        public void AktualizujNazwyDodatkowe(eDataType typDanych, NazwaDodatkowaAktualizacjaDTO[] Model, string requestID = null)
        {
            // Sends the whole array in one request rather than one call per item.
            var args = new
            {
                typDanych,
                Model
            };
            // An empty array is passed on unchanged; this method does not check it.
            m_context.Send("/Pomocnicze/NazwyDodatkowe/AktualizujNazwyDodatkowe", args, requestID);

        }

        # endregion
    }
}
