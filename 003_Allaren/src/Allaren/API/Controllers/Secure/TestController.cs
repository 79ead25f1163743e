/*
 * Client proxy for the /Test routes with three calls: one that sends and returns nothing, one that
 * sends a string and returns one, and one that returns a ListaDTO of RekordDTO.
 */
using System;
using TBS.Core;
using AllarenCore.API.Client;
using Allaren.API.DTO;

namespace Allaren.API.Controllers.Secure
{
    public class TestController
    {
        readonly IContext m_context;

		public TestController(IContext context)
		{
			m_context = context;
		}
		
        /// <summary>
        /// Sends a null payload through the non-generic Send, so neither arguments nor a reply are
        /// involved.
        /// </summary>
        public void Void(string requestID = null)
        {
            m_context.Send(@"/Test/Void", null, requestID);
        }
        public string Echo(string Model, string requestID = null)
        {
            return m_context.Send<string>(@"/Test/Echo", new{Model}, requestID);
        }
        public ListaDTO<RekordDTO> Lista(ListaZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<ListaDTO<RekordDTO>>(@"/Test/Lista", new{Model}, requestID);
        }
    }
}
