/*
 * Describes one group of workers to find by any mix of department, worker, login station and role,
 * each by ID or by code or name, or by the all-workers switch.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// Serves as the recipient query of ChatWiadomoscNowaDTO.Odbiorcy and as the item of
    /// PracownikGrupyZapytanieDTO.Grupy. Every field is optional. When WszyscyPracownicy is true,
    /// the other fields are to be left empty. For example, DzialID alone finds the workers of that
    /// department, while PracownikID alone finds one worker.
    /// </summary>
    public class PracownikGrupaZapytanieDTO
    {
        /// <summary>
        /// Opcjonalnie identyfikator działu dla którego pracownicy zostaną odnalezieni
        /// </summary>
        public int? DzialID { get; set; }
        /// <summary>
        ///     kod dzialu dla ktorego atrybuty maja zostac odnalezione
        /// </summary>
        public string DzialKod { get; set; }
        /// <summary>
        ///     nazwa dzialu dla ktorego atrybuty maja zostac odnalezione
        /// </summary>
        public string DzialNazwa { get; set; }
        /// <summary>
        /// Opcjonalnie identyfikator pracownika dla którego zostaną odnalezieni pracownicy
        /// </summary>
        public int? PracownikID { get; set; }
        /// <summary>
        ///     login pracownika dla ktorego atrybuty maja zostac odnalezione
        /// </summary>
        public string PracownikLogin { get; set; }
        /// <summary>
        ///     identyfikkator stanowiska podczas logowania  dla ktorego atrybuty maja zostac odnalezione
        /// </summary>
        public int? PracownikStanowiskoID { get; set; }
        /// <summary>
        ///     nazwa stanowiska podczas logowania dla ktorego atrybuty maja zostac odnalezione
        /// </summary>
        public string PracownikStanowiskoNazwa { get; set; }
        /// <summary>
        ///     identyfikator roli na danej firmie  dla ktorego atrybuty maja zostac odnalezione
        /// </summary>
        public int? RolaID { get; set; }
        /// <summary>
        ///     nazwa roli na danej firmie dla danego atrybutu operacji
        /// </summary>
        public string RolaNazwa { get; set; }
        /// <summary>
        /// Opcjonalnie mozna przekazać wartość true, aby wysłać wiadomość do wszystkich pracowników
        /// W takim przypadku nie należy przekazywać żadnych z pozostałych parametrów zapytania
        /// </summary>
        public bool? WszyscyPracownicy { get; set; }
    }
}
