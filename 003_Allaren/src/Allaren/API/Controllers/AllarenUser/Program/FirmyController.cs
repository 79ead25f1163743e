/*
 * Wraps a FirmaZapytanieDTO under the member name Model and sends it to /Program/Firmy/Lista
 * through the injected IContext. It returns the FirmaDTO array that Send yields.
 */
using Allaren.API.DTO;
using Allaren.API.DTO.Program.Firmy;

namespace Allaren.API.Controllers.AllarenUser.Program
{
    public class FirmyController
    {
        private readonly IContext m_context;

        public FirmyController(IContext context)
        {
            this.m_context = context;
        }

        public FirmaDTO[] Lista(FirmaZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return m_context.Send<FirmaDTO[]>("/Program/Firmy/Lista", request, requestID);
        }
    }
}
