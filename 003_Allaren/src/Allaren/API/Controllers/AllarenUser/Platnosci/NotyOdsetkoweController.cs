using Allaren.API.DTO;
using Allaren.API.DTO.Dokumenty;
using Allaren.API.DTO.Platnosci;


namespace Allaren.API.Controllers.AllarenUser.Platnosci
{
    /// <summary>
    /// Controller obsługujący noty odsetkowe — odczyty (listy naliczeń) oraz dodawanie
    /// noty odsetkowej do dokumentu należności/zobowiązań.
    /// </summary>
    public class NotyOdsetkoweController
    {
        /// <summary>
        /// Set once in the constructor and shared by every action.
        /// </summary>
        private readonly IContext m_context;

        /// <summary> Tworzy nowy controller. </summary>
        public NotyOdsetkoweController(IContext context)
        {
            m_context = context;
        }

        #region Akcje

        /// <summary>
        /// Zwraca listę naliczeń odsetek dla zapytania.
        /// </summary>
        public ListaDTO<NotaOdsetkowaNaliczenieDTO> Naliczenia(NotyOdsetkoweNaliczenieZapytanieDTO Model, string requestID = null)
        {
            // The key name comes from the parameter name "Model".
            var args = new
            {
                Model
            };
            // Returns the list DTO exactly as it is read from the reply.
            return m_context.Send<ListaDTO<NotaOdsetkowaNaliczenieDTO>>("/Platnosci/NotyOdsetkowe/Naliczenia", args, requestID);

        }

        /// <summary> Dodaje nowy dokument noty odsetkowej do należności. </summary>
        public DokumentUtworzonyDTO DodajNoteOdNaleznosci(NotaOdsetkowaNowaDTO Model, string requestID = null)
        {
            // Both add actions take the same DTO type and differ only in the route.
            var args = new
            {
                Model
            };
            // Receivables and liabilities are picked by the route alone, so swapping the two paths
            // would swap which side the note is added to.
            return m_context.Send<DokumentUtworzonyDTO>("/Platnosci/NotyOdsetkowe/DodajNoteOdNaleznosci", args, requestID);

        }

        /// <summary> Dodaje nowy dokument noty odsetkowej do zobowiązań. </summary>
        public DokumentUtworzonyDTO DodajNoteOdZobowiazan(NotaOdsetkowaNowaDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // Same DTO as DodajNoteOdNaleznosci; only this route marks the note as one for
            // liabilities.
            return m_context.Send<DokumentUtworzonyDTO>("/Platnosci/NotyOdsetkowe/DodajNoteOdZobowiazan", args, requestID);

        }
        #endregion
    }
}
