/*
 * Returns a ListaDTO of DateTime from /Ustawienia/Ogolne/DniWolneOdPracy. No body is sent, only
 * the optional requestID.
 */
using System;
using Allaren.API.DTO;
using Allaren.API.DTO.Ustawienia;

namespace Allaren.API.Controllers.AllarenUser.Ustawienia
{
    public class OgolneController
    {
        private readonly IContext m_context;

        public OgolneController(IContext context) 
        {
            this.m_context = context;
        }

        public ListaDTO<DateTime> DniWolneOdPracy(string requestID = null)
        {
            return m_context.Send<ListaDTO<DateTime>>("/Ustawienia/Ogolne/DniWolneOdPracy", null, requestID);
        }
}
}
