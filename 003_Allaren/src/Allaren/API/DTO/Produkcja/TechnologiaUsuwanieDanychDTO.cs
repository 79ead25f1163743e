/*
 * Names a technology and, for each data kind, whether to remove its tools, operations, outputs,
 * issues or workstations.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class TechnologiaUsuwanieDanychDTO
    {
        public int ID { get; set; }
        public bool? UsuwanieNarzedzia { get; set; }
        public bool? UsuwanieOperacje { get; set; }
        public bool? UsuwaniePrzychody { get; set; }
        public bool? UsuwanieRozchody { get; set; }
        public bool? UsuwanieStanowiska { get; set; }
    }
}
