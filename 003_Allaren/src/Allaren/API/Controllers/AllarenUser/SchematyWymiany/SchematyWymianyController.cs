/*
 * Sends a SchematWymianyZapytanieDTO to /SchematyWymiany/SchematyWymiany/Szukaj under the member
 * name Model and returns the ListaDTO of SchematWymianyDTO from the injected IContext. The
 * requestID is passed through unchanged and is null by default.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.SchematyWymiany;

namespace Allaren.API.Controllers.AllarenUser.SchematyWymiany
{
    public class SchematyWymianyController
    {
        private readonly IContext m_context;

        public SchematyWymianyController(IContext context) 
        {
            this.m_context = context;
        }

        public ListaDTO<SchematWymianyDTO> Szukaj(SchematWymianyZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return  m_context.Send<ListaDTO<SchematWymianyDTO>>("/SchematyWymiany/SchematyWymiany/Szukaj", request, requestID);
        }
}
}
