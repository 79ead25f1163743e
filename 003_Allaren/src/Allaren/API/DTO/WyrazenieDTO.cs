using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Pojedynczy element wyrażenia
    /// </summary>
    public class WyrazenieDTO
    {
        /// <summary>
        /// Wyrażenie.
        /// </summary>
        public WyrazenieElementDTO Element { get; set; }

        /// <summary>
        /// Grupa pomocnicza do określania operatorów.
        /// </summary>
        public WyrazenieGrupaDTO Grupa { get; set; }

        /// <summary>
        /// Typ elementu.
        /// </summary>
        public WyrazenieTyp Typ { get; set; }

        /// <summary>
        /// Wartość warunku.
        /// </summary>
        public object Wartosc { get; set; }

        /// <summary>
        /// Nazwa zmiennej.
        /// </summary>
        public string Zmienna { get; set; }
    }

    /// <summary>
    /// Element w wyrażeniu.
    /// </summary>
    public class WyrazenieElementDTO
    {
        /// <summary>
        /// Typ elementu.
        /// </summary>
        public WyrazenieElementTyp Typ { get; set; }

        /// <summary>
        /// Wyrażenia.
        /// </summary>
        public WyrazenieDTO[] Wyrazenia { get; set; }
    }

    /// <summary>
    /// Grupa w wyrażeniach.
    /// </summary>
    public class WyrazenieGrupaDTO
    {
        /// <summary>
        /// Typ.
        /// </summary>
        public WyrazenieGrupaTyp Typ { get; set; }

        /// <summary>
        /// Wyrązania.
        /// </summary>
        public WyrazenieDTO[] Wyrazenia { get; set; }
    }
}
