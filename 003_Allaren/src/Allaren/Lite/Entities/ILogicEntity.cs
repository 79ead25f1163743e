using Allaren.API.DTO;

namespace Allaren.Lite.Entities
{
    /// <summary>
    /// Interfejs obiektów logicznych. Określa pola jakie powinny mieć dane obiekty.
    /// </summary>
    public interface ILogicEntity
    {
        /// <summary>
        /// Id and StatusId are nullable, so new records may lack both.
        /// </summary>
        int? Id { get; set; }
        int? StatusId { get; set; }

		TypDanychRekordu GetDataType();
        int? GetKind();
        int? GetOldId();
        /// <summary>
        /// The old Id is kept alongside Id, and the user-changed flag defaults to true when set.
        /// </summary>
        void SetOldId(int? id);
        bool GetUserChanged();
        void SetUserChanged(bool changed = true);
    }
}
