/*
 * A stored position: the shared position fields plus an integer ID.
 */
using System;

namespace Allaren.API.DTO.Media
{
    public class PolozenieDTO : PolozenieBaseDTO
    {
        /// <summary>
        /// ID lokalizacji (w przypadku nowych 0).
        /// </summary>
        public Int32 ID { get; set; }
    }
}
