using Allaren.API.DTO;
using Allaren.API.DTO.Produkcja;

namespace Allaren.API.Controllers.AllarenUser.Produkcja
{
    /// <summary>
    /// Wrapper for the cost calculation endpoints and their labour, material and relation entries;
    /// each method maps one-to-one onto a fixed path under /Produkcja/Kalkulacje.
    /// </summary>
    public class KalkulacjeController
    {
        private readonly IContext m_context;

        /// <summary>
        /// Konstruktor inicjalizujący instancję kontrolera
        /// </summary>
        /// <param name="context">Kontekst wywołań metod kontrolera</param>
        public KalkulacjeController(IContext context)
        {
            // Stored without validation; a null context throws only when a method is first called.
            m_context = context;
        }
        /// <summary>
        /// Zwraca dane typu <see cref="UtworzonyRekordDTO"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public UtworzonyRekordDTO Dodaj(KalkulacjaNowaDTO Model, string requestID = default)
        {
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/Kalkulacje/Dodaj", new RequestDTO<KalkulacjaNowaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="UtworzonyRekordDTO"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public UtworzonyRekordDTO Aktualizuj(KalkulacjaAktualizacjaDTO Model, string requestID = default)
        {
            // Aktualizuj also returns UtworzonyRekordDTO, the same shape as Dodaj, so callers read
            // the record from the update response too.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/Kalkulacje/Aktualizuj", new RequestDTO<KalkulacjaAktualizacjaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="void"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public void Usun(KalkulacjaAktualizacjaDTO Model, string requestID = default)
        {
            // Usun takes the same KalkulacjaAktualizacjaDTO as Aktualizuj, so the update DTO must
            // keep whatever identifies the calculation for deletion.
            m_context.Send("/Produkcja/Kalkulacje/Usun", new RequestDTO<KalkulacjaAktualizacjaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="void"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public void Zatwierdz(KalkulacjaZatwierdzenieDTO Model, string requestID = default)
        {
            // Zatwierdz, UsunDane and Przelicz return nothing; the client gets no updated totals
            // and must query again to see the effect.
            m_context.Send("/Produkcja/Kalkulacje/Zatwierdz", new RequestDTO<KalkulacjaZatwierdzenieDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="void"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public void UsunDane(KalkulacjaUsuwanieDanychDTO Model, string requestID = default)
        {
            m_context.Send("/Produkcja/Kalkulacje/UsunDane", new RequestDTO<KalkulacjaUsuwanieDanychDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="void"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public void Przelicz(KalkulacjaPrzeliczenieDTO Model, string requestID = default)
        {
            // Przelicz has its own DTO type, so fields added for recalculation do not affect the
            // update or delete payloads.
            m_context.Send("/Produkcja/Kalkulacje/Przelicz", new RequestDTO<KalkulacjaPrzeliczenieDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="UtworzonyRekordDTO"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public UtworzonyRekordDTO DodajRobocizne(RobociznaKalkulacjiNowaDTO Model, string requestID = default)
        {
            // Labour entries follow the same add/update/delete pattern as the calculation itself,
            // with one DTO type shared by update and delete.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/Kalkulacje/DodajRobocizne", new RequestDTO<RobociznaKalkulacjiNowaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="UtworzonyRekordDTO"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public UtworzonyRekordDTO AktualizujRobocizne(RobociznaKalkulacjiAktualizacjaDTO Model, string requestID = default)
        {
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/Kalkulacje/AktualizujRobocizne", new RequestDTO<RobociznaKalkulacjiAktualizacjaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="void"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public void UsunRobocizne(RobociznaKalkulacjiAktualizacjaDTO Model, string requestID = default)
        {
            // Deleting labour reuses RobociznaKalkulacjiAktualizacjaDTO, so changes to that type
            // affect both AktualizujRobocizne and UsunRobocizne.
            m_context.Send("/Produkcja/Kalkulacje/UsunRobocizne", new RequestDTO<RobociznaKalkulacjiAktualizacjaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="UtworzonyRekordDTO"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public UtworzonyRekordDTO DodajMaterialowke(MaterialowkaKalkulacjiNowaDTO Model, string requestID = default)
        {
            // Material entries mirror the labour methods: add returns the created record, update
            // returns it too, and delete returns nothing.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/Kalkulacje/DodajMaterialowke", new RequestDTO<MaterialowkaKalkulacjiNowaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="UtworzonyRekordDTO"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public UtworzonyRekordDTO AktualizujMaterialowke(MaterialowkaKalkulacjiAktualizacjaDTO Model, string requestID = default)
        {
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/Kalkulacje/AktualizujMaterialowke", new RequestDTO<MaterialowkaKalkulacjiAktualizacjaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="void"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public void UsunMaterialowke(MaterialowkaKalkulacjiAktualizacjaDTO Model, string requestID = default)
        {
            // Shares MaterialowkaKalkulacjiAktualizacjaDTO with AktualizujMaterialowke, so both
            // payloads change together.
            m_context.Send("/Produkcja/Kalkulacje/UsunMaterialowke", new RequestDTO<MaterialowkaKalkulacjiAktualizacjaDTO>(Model), requestID);
        }

        /// <summary>
        /// Zwraca dane typu <see cref="UtworzonyRekordDTO"/>
        /// </summary>
        /// <param name="Model">Dane wejściowe</param>
        /// <param name="requestID">Identyfikator żądania</param>
        public UtworzonyRekordDTO DodajRelacje(RelacjaKalkulacjiNowaDTO Model, string requestID = default)
        {
            // Relations have only an add method here; there is no matching update or delete call
            // in this class.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/Kalkulacje/DodajRelacje", new RequestDTO<RelacjaKalkulacjiNowaDTO>(Model), requestID);
        }
    }
}
