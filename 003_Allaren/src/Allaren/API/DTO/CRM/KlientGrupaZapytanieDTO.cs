/*
 * Customer group query that adds no filters to ListaZapytanieDTO.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class KlientGrupaZapytanieDTO : ListaZapytanieDTO
    {
    }
}
