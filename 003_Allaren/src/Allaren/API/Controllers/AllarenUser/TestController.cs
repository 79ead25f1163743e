/*
 * Forwards three calls under "/Test/" through the shared IContext: one with no argument, one with
 * a string, and one with a list query.
 */
using System;

namespace Allaren.API.Controllers.AllarenUser
{
    public class TestController
    {
        private readonly IContext m_context;

        public TestController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        /// Passes a null argument object and expects no result.
        /// </summary>
        public void Void(string requestID = null)
        {
            m_context.Send("/Test/Void", null, requestID);
        }

        /// <summary>
        /// Sends the string under the member name Model and returns Send's string result unchanged.
        /// </summary>
        public string Echo(string Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<string>("/Test/Echo", Arg, requestID);
        }

        public DTO.ListaDTO<DTO.RekordDTO> Lista(DTO.ListaZapytanieDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.ListaDTO<DTO.RekordDTO>>("/Test/Lista", Arg, requestID);
        }
    }
}
