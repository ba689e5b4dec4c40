/*
 * Holds imported transfer services as plain data objects: each SERVICIO owns its own lists of
 * VUELO and HOTEL entries. Dates and times are kept as strings. SERVICIO and VUELO compute
 * FechaHora on every read by passing Fecha and Hora to
 * Frm_Importacion_Ultramar_Jallalor.UltramarFechaHoraToDateTime, so nothing is cached and an edit
 * to either string shows up at once.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;


namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    internal class SERVICIO
    {
        public string Transfer { get; set; }
        public string Ls { get; set; }
        public string Servicio { get; set; }
        public string Fecha { get; set; }
        public string Hora { get; set; }
        public DateTime FechaHora { get{ return Frm_Importacion_Ultramar_Jallalor.UltramarFechaHoraToDateTime(Fecha, Hora);} }
        public int Pax { get; set; }
        public string Touroper { get; set; }
        public string Guia { get; set; }
        public string Observa { get; set; }
        public string Codtour { get; set; }
        public List<VUELO> Vuelos { get; set; }
        public List<HOTEL> Hoteles { get; set; }

        public SERVICIO()
        {
            // Both lists start empty rather than null, so callers can add flights and hotels
            // without a check, though the public setters can still replace them with null.
            Vuelos = new List<VUELO>();
            Hoteles = new List<HOTEL>();
        }


    }
    internal class VUELO
    {
        public string Transfer { get; set; }
        public string Vuelo { get; set; }
        public string Fecha { get; set; }
        public string Hora { get; set; }
        public DateTime FechaHora { get { return Frm_Importacion_Ultramar_Jallalor.UltramarFechaHoraToDateTime(Fecha, Hora); } }
        public string Orides { get; set; }
        public string Terminal { get; set; }
        public VUELO()
        {
        }
    }
    internal class HOTEL
    {
        public string Transfer { get; set; }
        /// <summary>
        /// HOTEL keeps only Hora and no Fecha, so unlike the other two classes it has no computed
        /// FechaHora.
        /// </summary>
        public string Hora { get; set; }
        public int Pax { get; set; }
        public string Enclave { get; set; }
        public string Hotel { get; set; }
        public string Touroper { get; set; }
        public string Codtour { get; set; }
        public string Remarks { get; set; }
        public string SupplierRemarks { get; set; }

        public HOTEL()
        {
        }
    }
}
