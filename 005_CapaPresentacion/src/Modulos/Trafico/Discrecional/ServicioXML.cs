/*
 * Declares a partial DevExpress XtraForm class and a plain data class made only of public get/set
 * auto-properties with no logic, holding one record's flag, integer codes, text fields, three
 * timestamps, a count and an amount.
 */
using System;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Printing.Preview;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

using Newtonsoft.Json;

using Capa_Negocio;
using DevExpress.XtraPrinting;
using System.Security.Policy;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_ImportacionXML_Volcano : DevExpress.XtraEditors.XtraForm
    {
    }

    /// <summary>
    /// With no constructor and no validation, each property keeps its type's default until set:
    /// false, 0, null or DateTime.MinValue.
    /// </summary>
    public class ServicioXML
    {
        /// <summary>
        /// The bool is not nullable, so an unset record reads as false.
        /// </summary>
        public bool IMPORTAR { get; set; }
        public int COD_SERV_DISCRE { get; set; }
        public string SERIE_FACT { get; set; }
        public int COD_CLIENTE { get; set; }
        public string NIF { get; set; }
        public string NOMBRE { get; set; }
        public string DIRECCION { get; set; }
        public string COD_POSTAL { get; set; }
        public string CIUDAD { get; set; }
        public string TELEFONO { get; set; }
        public string MOVIL { get; set; }
        public string FAX { get; set; }
        public string EMAIL { get; set; }
        public string DESCRIPCION { get; set; }
        public string REFERENCIA { get; set; }
        /// <summary>
        /// The three DateTime properties are not nullable, so an absent time shows as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime PRESENTACION { get; set; }
        public DateTime SALIDA { get; set; }
        public DateTime LLEGADA { get; set; }
        public int PAX { get; set; }
        public string TIPO_SERVICIO { get; set; }
        public string ITINERARIO { get; set; }
        public string LUGAR_SALIDA { get; set; }
        public string POBLACION_SALIDA { get; set; }
        public string LUGAR_LLEGADA { get; set; }
        public string POBLACION_LLEGADA { get; set; }
        public string GRUPO { get; set; }
        public string RESPONSABLE { get; set; }
        public string VUELO { get; set; }
        public string ANOTACIONES { get; set; }
        /// <summary>
        /// The decimal defaults to 0, which cannot be told apart from a real zero amount.
        /// </summary>
        public decimal IMPORTE { get; set; }
        public string NOTAS_INTERNAS { get; set; }
        public int COD_VEHICULO { get; set; }
        public int COD_CONDUCTOR { get; set; }
    }
}
