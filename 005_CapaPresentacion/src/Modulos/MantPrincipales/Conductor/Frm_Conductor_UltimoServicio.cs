/*
 * Shows one driver's record next to one service row handed in by the caller, as a form the user
 * views but does not edit. The constructor sets language, focus styling, read-only mode and date
 * masks, then keeps the driver code and row. The Load handler later fetches the driver and its
 * country through the business layer and fills every field from them and from the row.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Data;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_UltimoServicio : DevExpress.XtraEditors.XtraForm
    {
        private int CodConductor;
        /// <summary>
        /// The row must carry the columns TIPO, CODIGO, DESCRIPCION, DESC_ITINERARIO, FECHA_SALIDA,
        /// HORA_SALIDA, FECHA_LLEGADA and HORA_LLEGADA, which Load reads.
        /// </summary>
        private DataRow Servicio;

        public Frm_Conductor_UltimoServicio(int CodConductor, DataRow Servicio)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodConductor = CodConductor;
            this.Servicio = Servicio;

            // Runs after InitializeComponent so the controls it acts on already exist.
            Utilidades.FormSoloLectura(this);

            Utilidades.AplicarMascaraFecha(TxtFechaNacimiento);
            Utilidades.AplicarMascaraFecha(TxtCaducidadPermiso);
            Utilidades.AplicarMascaraFechaYHora(TxtFechaSalida);
            Utilidades.AplicarMascaraFechaYHora(TxtFechaLlegada);
        }

        private void Frm_Conductor_UltimoServicio_Load(object sender, EventArgs e)
        {
            ConsultaConductor con = new ConsultaConductor();
            Capa_Negocio.Conductor con_Conductor = con.CargarFicha(this.CodConductor);
         
            this.TxtCodigoConductor.Text = con_Conductor.COD_CONDUCTOR.ToString();
            this.TxtNIF.Text = con_Conductor.NIF;
            this.TxtNombre.Text = con_Conductor.NOMBRE;
            this.TxtTelefono.Text = con_Conductor.TELEFONO_1;
            this.TxtMovil.Text = con_Conductor.TELEFONO_2;
            Utilidades.CargarComboValoresFijos(this.CmbEstado, this.imgList, 0, con_Conductor.ESTADO, "ESTADO_CONDUCTOR");
            this.TxtDireccion.Text = con_Conductor.DOMICILIO;
            this.TxtPoblacion.Text = con_Conductor.POBLACION;
            this.TxtCodPostal.Text = con_Conductor.COD_POSTAL;
            this.TxtProvincia.Text = con_Conductor.PROVINCIA;

            string _pais = new ConsultaPais().CargarFicha(con_Conductor.COD_PAIS).NOMBRE;
            this.TxtPais.Text = _pais;
            // DateTime.MinValue stands for no date, so in that case the editor keeps its null
            // EditValue.
            if (con_Conductor.FECHA_NACIMIENTO > DateTime.MinValue) this.TxtFechaNacimiento.DateTime = con_Conductor.FECHA_NACIMIENTO;
            if (con_Conductor.FECHA_CADUCIDAD_PERMISO > DateTime.MinValue) this.TxtCaducidadPermiso.DateTime = con_Conductor.FECHA_CADUCIDAD_PERMISO;


            // The first character of TIPO goes before CODIGO, so TIPO "Regular" with CODIGO 42
            // gives "R42". An empty TIPO makes Substring throw.
            TxtCodigoServicio.Text = Convert.ToString(this.Servicio["TIPO"]).Substring(0, 1) + this.Servicio["CODIGO"].ToString();
            TxtDescripcionServicio.Text = Convert.ToString(this.Servicio["DESCRIPCION"]) + Environment.NewLine + Convert.ToString(this.Servicio["DESC_ITINERARIO"]);
            
            var FechaSalida = Convert.ToDateTime(this.Servicio["FECHA_SALIDA"]);
            var HoraSalida = Convert.ToDateTime(this.Servicio["HORA_SALIDA"]);
            var FechaLlegada = Convert.ToDateTime(this.Servicio["FECHA_LLEGADA"]);
            var HoraLlegada = Convert.ToDateTime(this.Servicio["HORA_LLEGADA"]);

            // The day comes from the FECHA column and the hour and minute from the HORA column,
            // with seconds set to zero. HORA_SALIDA 08:30:45 therefore shows as 08:30 on the
            // departure day.
            this.TxtFechaSalida.DateTime = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day, HoraSalida.Hour, HoraSalida.Minute, 0);
            this.TxtFechaLlegada.DateTime = new DateTime(FechaLlegada.Year, FechaLlegada.Month, FechaLlegada.Day, HoraLlegada.Hour, HoraLlegada.Minute, 0);
        }
    }
}
