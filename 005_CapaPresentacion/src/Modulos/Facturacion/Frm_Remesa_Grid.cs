/*
 * Shows a grid of remittances and lets the user open, cancel or start one from it. Data comes from
 * ConsultaRemesa.ConsultaGrid when the form loads and again after a cancellation attempt. The base
 * form's hooks are overridden for column setup, new, delete and open-record. Delete and open act
 * only on the row selected in gridConsulta, whose COD_REMESA value is read from gvConsulta and
 * passed to the business layer.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using Capa_Presentacion.Modulos.Facturacion;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public class Frm_Remesa_Grid : Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_Remesa_Grid()
        {
            InitializeComponent();
            Tag = "tUltimasRemesas";
            Utiles.Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = GetType().ToString();
            // COD_REMESA is also the column Base_Eliminar and Base_AbrirFicha read to identify the
            // selected remittance.
            _columnaID = "COD_REMESA";
            sCodAyuda = string.Empty;
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        }

        private void Frm_Remesa_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_REMESA", Utiles.Utilidades.Traducir("tRemesa"), 0, 150, true, true);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "EMPRESA", Utiles.Utilidades.Traducir("tEmpresa"), 1, 143);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "USUARIO", Utiles.Utilidades.Traducir("tUsuario"), 0, 5);
            Utiles.Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utiles.Utilidades.Traducir("tFecha"), 1, 143);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "NUM_FACTURAS", Utiles.Utilidades.Traducir("tNumeroDeFacturas"), 1, 100, true, true);
        }

        protected override void Base_Nuevo()
        {
            Utiles.Utilidades.MostrarWaitingForm();

            // The access-control path runs only when no form named Frm_Facturacion is open.
            // Otherwise the open one is activated instead, so no second copy starts. The wait form
            // closes in both cases.
            if (!Utiles.Utilidades.FormAbierto("Frm_Facturacion"))
            {
                Utiles.Utilidades.ControlAccesoFacturacion();
            }
            else
                Utiles.Utilidades.ActivaFormularioAbierto("Frm_Facturacion");

            Utiles.Utilidades.CerrarWaitingForm();
        }

        protected override void Base_Eliminar()
        {
            // Exactly one row must be selected. With zero or several selected rows, nothing
            // happens and no message is shown.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // Convert.ToString turns a null cell into an empty string rather than throwing.
                var codRemesa = Convert.ToString(gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_REMESA"));

                //Comprobamos que no tiene facturas y se puede anular la remesa
                if (new ConsultaRemesa().PuedeAnularse(codRemesa))
                {                    
                    #region Contraseña maestra
                    // The dialog is modal. Cancellation proceeds only if it reports Correcto.
                    // Otherwise control falls through to the grid reload.
                    var frmPass = new Comunes.Frm_MasterPassword();
                    frmPass.ShowDialog();
                    #endregion

                    if (frmPass.Correcto)
                    {
                        Remesa rem = new Remesa();
                        Utiles.Utilidades.MostrarWaitingForm();

                        var respuesta = rem.Anular(codRemesa);

                        // The wait form is closed before any alert, so the alert is not hidden
                        // behind it.
                        Utiles.Utilidades.CerrarWaitingForm();

                        if (!respuesta)
                        {
                            UserControls.Uc_MessageBox.Alert("tError", "MErrorAnularRemesa", UserControls.Uc_MessageBox.Tipo.Error);
                        }
                    }                        
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoPuedeAnularseLaRemesaFacturas", UserControls.Uc_MessageBox.Tipo.Error);
                    // Returning here skips the reload, since nothing was changed.
                    return;
                }

                // The grid is reloaded after every attempt that passed PuedeAnularse, whether the
                // password was rejected or Anular succeeded or failed.
                CargarDatos();
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                var codRemesa = Convert.ToString(gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_REMESA"));

                // The detail form is modal, and the grid is not reloaded when it closes.
                Frm_Remesa frmRemesa = new Frm_Remesa(codRemesa);
                frmRemesa.ShowDialog();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                var cons = new ConsultaRemesa();
                gridControlConsulta.DataSource = cons.ConsultaGrid();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Its message, prefixed with the type name, is
                // stored, and the grid keeps its previous DataSource.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = "tUltimasRemesas";
            Load += new EventHandler(Frm_Remesa_Grid_Load);
        }
    }
}
