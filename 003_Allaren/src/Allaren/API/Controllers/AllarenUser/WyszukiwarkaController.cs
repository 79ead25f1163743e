/*
 * Forwards a single search request through the shared IContext and returns the result array.
 */
namespace Allaren.API.Controllers.AllarenUser
{
    public class WyszukiwarkaController
    {
        private readonly IContext m_context;

        public WyszukiwarkaController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        /// The query is wrapped as Model. The result is whatever array Send yields for
        /// "/Wyszukiwarka/Szukaj".
        /// </summary>
        public DTO.WyszukiwarkaWynikDTO[] Szukaj(DTO.WyszukiwarkaZapytanieDTO Model, string requestID = null)
        {
            var Arg = new { Model };

            return m_context.Send<DTO.WyszukiwarkaWynikDTO[]>("/Wyszukiwarka/Szukaj", Arg, requestID);
        }
    }
}
