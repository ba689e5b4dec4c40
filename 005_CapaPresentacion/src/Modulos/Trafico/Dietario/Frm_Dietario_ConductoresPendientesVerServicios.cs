/*
 * A form listing the drivers who have not yet seen their published services for one day, with a
 * button on each row to notify them. The constructor stores the day. Load builds the columns,
 * hooks up the button, fills the grid for that day, and shows the button column only when the
 * company has access to the module. The click handler sends the notification for the same day to
 * the driver in the selected row, then shows a confirmation.
 */
using System;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using static Capa_Negocio.Modulos;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_ConductoresPendientesVerServicios : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays MinValue until the constructor sets it. Both the grid data and the notification
        /// use this day, so both refer to the same date.
        /// </summary>
        DateTime DiaDietario = DateTime.MinValue;
        public Frm_Dietario_ConductoresPendientesVerServicios(DateTime DiaDietario)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.DiaDietario = DiaDietario;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_Dietario_ConductoresPendientesVerServicios_Load(object sender, EventArgs e)
        {
            gvConductores.Columns.Clear();
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tConductor"), 20, 150);
            Utilidades.AnadirColumna(gvConductores, "TELEFONO_1", Utilidades.Traducir("tTelefono"), 30, 75);
            Utilidades.AnadirColumna(gvConductores, "TELEFONO_2", Utilidades.Traducir("tMovilEmpresa"), 40, 75);
            Utilidades.AnadirColumna(gvConductores, "TELEFONO_3", Utilidades.Traducir("tMovilPersonal"), 41, 75);
            Utilidades.AnadirColumna(gvConductores, "E_MAIL", Utilidades.Traducir("tMail"), 50, 100);
            Utilidades.AnadirColumna(gvConductores, "DOMICILIO", Utilidades.Traducir("tDomicilio"), 60, 100);
            Utilidades.AnadirColumna(gvConductores, "POBLACION", Utilidades.Traducir("tPoblacion"), 70, 100);

            Utilidades.AnadirColumnaBoton(GridConductores, gvConductores, "BTN_ENVIAR_NOTIFICACION", Utilidades.Traducir("tNotificarServicios"), 999, 20, ImgListTotal.Images[0]);
            // The designer makes the view read-only, so only this button column is listed as
            // editable, which lets its button react to clicks.
            Utilidades.ColumnasEditables(gvConductores, new System.Collections.Generic.List<string> { "BTN_ENVIAR_NOTIFICACION"});

            // The handler is looked up under the same key used as the column's field name, so the
            // button must be registered under that name.
            GridConductores.RepositoryItems["BTN_ENVIAR_NOTIFICACION"].Click += Frm_Dietario_ConductoresPendientesVerServicios_Click;

            var TablaConductores = new Capa_Negocio.Dietario().ObtenerConductoresQueNoHanVistoSusServicios(DiaDietario);
            GridConductores.DataSource = TablaConductores;

            // Without access the column is only hidden. The click handler is still attached.
            gvConductores.Columns["BTN_ENVIAR_NOTIFICACION"].Visible = new ConsultaModulosAcceso().TieneAcceso(MODULO.AVISAR_CONDUCTOR_SERVICIO_PUBLICADO_NO_VISTO, Globals.ID_COMPANY);
        }

        private void Frm_Dietario_ConductoresPendientesVerServicios_Click(object sender, EventArgs e)
        {
            var indexFilas = gvConductores.GetSelectedRows();

            // Does nothing unless exactly one row is selected, and skips the auto-filter row,
            // which the view displays.
            if (indexFilas.Length != 1 || indexFilas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            var CodigoConductor = Convert.ToInt32(gvConductores.GetRowCellValue(indexFilas[0], "COD_CONDUCTOR"));

            // The business method takes a list of drivers. Here the list holds just the one driver
            // from the clicked row.
            new Capa_Negocio.Dietario().EnviarNotificacionServiciosPublicados(DiaDietario, new System.Collections.Generic.List<int> { CodigoConductor });

            Uc_MessageBox.Alert("tAtencion", "MSeHaEnviadoLaNotificacion", Uc_MessageBox.Tipo.Info);
        }
    }
}
