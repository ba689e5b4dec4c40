/*
 * Two string-only record classes: a Partes holds one service order's header fields and a list of
 * Puntos, and each Puntos holds one stop with its passenger counts kept as text. Each class has a
 * single helper that derives a value from those strings: a display reference number for Partes and
 * a passenger total for Puntos.
 */
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public class Partes
    {
        /// <summary>
        /// Splits Referencia on '-' and returns the second piece plus ". ", so "A-12-B" gives "12.
        /// "; an empty Referencia, or one without a hyphen, gives an empty string.
        /// </summary>
        public string GetNumReferencia()
        {
            string noreferencia = string.Empty;
            if (Referencia == string.Empty)
                return noreferencia;
            string[] referencia = Referencia.Split('-');
            if (referencia.Length > 1)
                noreferencia = referencia[1] + ". ";
            else
                noreferencia = string.Empty;
            return noreferencia;
        }
        public string NoParte = string.Empty;
        public string Garaje = string.Empty;
        public string Cliente = string.Empty;
        public string TTOO = string.Empty;
        public string CodigoServicio = string.Empty;
        public string Fecha = string.Empty;
        public string Guia = string.Empty;
        public string ZonaTrabajo = string.Empty;
        public string HoraInicio = string.Empty;
        public string DiaSiguiente = string.Empty;
        public string LugarPresentacion = string.Empty;
        public string Observaciones = string.Empty;
        public string Referencia = string.Empty;
        public string Letreros = string.Empty;
        public string Origen_Destino = string.Empty;
        public string Conductor = string.Empty;
        public string Vehiculo = string.Empty;
        public string HoraFin = string.Empty;
        public string LugarFinalizacion = string.Empty;

        /// <summary>
        /// Starts as an empty list, so callers can add stops without creating it first.
        /// </summary>
        public List<Puntos> Puntos = new List<Puntos>();
    }
    public class Puntos
    {
        /// <summary>
        /// Adds the four count fields, treating an empty field as zero, so "2", "1", "" and "" give
        /// 3; non-numeric text makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public int GetPaxTotal()
        {
            int cant;
            cant = Adultos.Length > 0 ? Convert.ToInt32(Adultos) : 0;
            int ninos = Ninos.Length > 0 ? Convert.ToInt32(Ninos) : 0;
            int Madult = AdultosInvitados.Length > 0 ? Convert.ToInt32(AdultosInvitados) : 0;
            int Mninos = NinosInvitados.Length > 0 ? Convert.ToInt32(NinosInvitados) : 0;
            return cant + ninos + Madult + Mninos;
        }
        public string PuntoRecogida = string.Empty;
        public string NombrePunto = string.Empty;
        public string Hora = string.Empty;       
        public string TTOO = string.Empty;
        public string ZonaFisica = string.Empty;
        /// <summary>
        /// Counts are stored as text and are only turned into numbers by GetPaxTotal.
        /// </summary>
        public string Adultos = string.Empty;
        public string Ninos = string.Empty;
        public string AdultosInvitados = string.Empty;
        public string NinosInvitados = string.Empty;
        public string NombrePax = string.Empty;
        public string localizador = string.Empty;
        public string Vuelos = string.Empty;
        public string HoraVuelo = string.Empty;
        public string Observaciones = string.Empty;
    }


    
}
