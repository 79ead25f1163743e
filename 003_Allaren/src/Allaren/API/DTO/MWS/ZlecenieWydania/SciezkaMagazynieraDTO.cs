/*
 * Wraps an array of SciezkaMagazynieraElementDTO steps in one response object.
 */
using Allaren.API.DTO.MWS.ZlecenieWydania;

namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class SciezkaMagazynieraDTO
    {
        public SciezkaMagazynieraElementDTO[] SciezkaMagazyniera { get; set; }
    }
}
