/*
 * Shows the diet entries for one service and driver in a read-only grid, and lets the user add,
 * edit or delete them through a concept dialog. The constructor sets up the grid columns and the
 * header, opens the waiting form and keeps the service key. The Load handler fills the grid
 * through CargarDatos, and the Shown handler closes the waiting form. Tipo picks the path:
 * "DISCRE" uses the discretionary queries and tables, keyed by service and invoice series. Every
 * add, edit or delete ends by calling CargarDatos again, so the grid always shows the stored
 * state.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_CierreServiciosDetalle_Dietas : XtraForm
    {
        int CodConductor;
        /// <summary>
        /// "DISCRE" selects the discretionary path; any other value loads reiteration data, but
        /// deletion acts only when the value is exactly "REITERACION".
        /// </summary>
        string Tipo;
        int CodServicio;
        /// <summary>
        /// Invoice series, used in lookups only on the "DISCRE" path; it is also passed on to the
        /// concept dialog.
        /// </summary>
        string SerieFact;

        Touch_BotonesTactiles ControladorTactil;

        #region INIT

        public Frm_Touch_CierreServiciosDetalle_Dietas(int CodConductor, string Tipo, int CodServicio, string SerieFact)
        {
            InitializeComponent();
            // The waiting form opened here stays up through Load and is closed only in the Shown
            // handler.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            this.CodConductor = CodConductor;
            // The label is right-aligned and docked right, so the two trailing spaces leave a gap
            // between the name and the form edge.
            LblNombreConductor.Text = new ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";
            this.Tipo = Tipo;
            this.CodServicio = CodServicio;
            this.SerieFact = SerieFact;

            // These hidden one-pixel columns give the view the key fields (ID, COD_EMPRESA and
            // others) that the edit and delete handlers read by field name.
            Utilidades.AnadirColumna(gvDietas, "TIPO_DIETA", "", 0, 1, false);
            Utilidades.AnadirColumna(gvDietas, "ID", "", 0, 1, false);
            Utilidades.AnadirColumna(gvDietas, "SERIE", "", 0, 1, false);
            Utilidades.AnadirColumna(gvDietas, "COD_SERVICIO", "", 0, 1, false);
            Utilidades.AnadirColumna(gvDietas, "COD_EMPRESA", "", 0, 1, false);
            Utilidades.AnadirColumna(gvDietas, "FECHA_DIETA", Utilidades.Traducir("tFecha"), 1, 90);
            Utilidades.AnadirColumna(gvDietas, "DESCRIPCION", Utilidades.Traducir("tDietaConcepto"), 4, 150);
            Utilidades.AnadirColumnaImporte(gvDietas, "CANTIDAD", Utilidades.Traducir("tCantidad"), 5, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecio"), 6, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "IMPORTE", Utilidades.Traducir("tImporte"), 7, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "EMPRESA", Utilidades.Traducir("tEmpresa"), 7, 150);
            ControladorTactil = new Touch_BotonesTactiles(this);
        }

        private void Frm_Touch_CierreServiciosDetalle_Dietas_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void Frm_Touch_CierreServiciosDetalle_Dietas_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        #endregion

        #region CONTROL_BOTONES

        private void BtVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtRowAnterior_Click(object sender, EventArgs e)
        {
            int FilaActual = gvDietas.FocusedRowHandle;
            // Handle 0 is the first data row, so the button does nothing there; from handle 3 it
            // moves focus to 2.
            if (FilaActual == 0) return;

            gvDietas.FocusedRowHandle -= 1;
            gvDietas.Focus();

        }

        private void BtRowSiguiente_Click(object sender, EventArgs e)
        {
            int FilaActual = gvDietas.FocusedRowHandle;
            // With RowCount 5 the last handle is 4, so at 4 the button does nothing.
            if (FilaActual == (gvDietas.RowCount - 1)) return;

            gvDietas.FocusedRowHandle += 1;
            gvDietas.Focus();
        }

        #endregion

        #region Funciones

        private void CargarDatos()
        {
            ConsultaVDietaUnificada Consulta = new ConsultaVDietaUnificada();
            DataTable Datos = new DataTable();
            // Discretionary diets are looked up by service and series; any other Tipo uses the
            // service code alone.
            if (Tipo == "DISCRE")
            {
                Datos = Consulta.ConsultaGridPorServicioDiscrecional(CodServicio, SerieFact);
            }
            else
            {
                Datos = Consulta.ConsultaGridPorServicioReiteracion(CodServicio);
            }
            // Adds a display column holding a translated label for each known TIPO_DIETA; rows
            // with any other value leave it null.
            Datos.Columns.Add("VISTIPO_DIETA", typeof(string));
            for (int i = 0; i < Datos.Rows.Count; i++)
            {
                string TIPO_DIETA = Convert.ToString(Datos.Rows[i]["TIPO_DIETA"]);
                if (TIPO_DIETA == "DIETA")
                    Datos.Rows[i]["VISTIPO_DIETA"] = Utilidades.Traducir("tDietas");
                else if (TIPO_DIETA == "SERV_DISCRE_DIETA")
                    Datos.Rows[i]["VISTIPO_DIETA"] = Utilidades.Traducir("tDiscrecional"); 
                else if (TIPO_DIETA == "SERV_REITERA_DIETA")
                    Datos.Rows[i]["VISTIPO_DIETA"] = Utilidades.Traducir("tReiteracion"); 

            }
            GridDietas.DataSource = Datos;
        }
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            // Called without a diet code, the dialog creates a new entry; the grid reloads after
            // the modal closes, whatever the user did in it.
            Frm_Touch_CierreServiciosDetalle_DietasConcepto Anadir = new Frm_Touch_CierreServiciosDetalle_DietasConcepto(CodConductor, Tipo, CodServicio, SerieFact);
            Anadir.ShowDialog();
            CargarDatos();
        }
        private void BtModificar_Click(object sender, EventArgs e)
        {            
            ModificarDieta();
        }
        private void ModificarDieta()
        {

            int[] Filas = gvDietas.GetSelectedRows();
            // Only the first selected row is used; the auto-filter row holds filter input rather
            // than a diet, so it is rejected.
            if (Filas.Length == 0) return;
            if (Filas[0] == GridControl.AutoFilterRowHandle) return;
            // The casts expect ID and COD_EMPRESA to come back as boxed ints.
            int CodDieta = (int)gvDietas.GetRowCellValue(Filas[0], "ID");
            int CodEmpresa = (int)gvDietas.GetRowCellValue(Filas[0], "COD_EMPRESA");


            Frm_Touch_CierreServiciosDetalle_DietasConcepto Modificar = new Frm_Touch_CierreServiciosDetalle_DietasConcepto(CodConductor, Tipo, CodServicio, SerieFact,CodDieta,CodEmpresa);
            Modificar.ShowDialog();
            CargarDatos();
            // Focus is restored by row handle, which means by position in the reloaded grid.
            gvDietas.FocusedRowHandle = Filas[0];
            gvDietas.Focus();
        }
        private void BtEliminar_Click(object sender, EventArgs e)
        {
            if (Tipo == "DISCRE")
            {
                ServicioDiscrecionalDietas Tabla = new ServicioDiscrecionalDietas();
                int Delete;

                int[] Filas = gvDietas.GetSelectedRows();
                if (Filas.Length == 0) return;
                // Same guard as in ModificarDieta: no selection or the filter row means nothing is
                // deleted.
                if (Filas[0] == GridControl.AutoFilterRowHandle) return;
                Tabla.COD_SERV_DISCRE = CodServicio;
                Tabla.SERIE_FACT = SerieFact;
                Tabla.COD_DIETA = (int)gvDietas.GetRowCellValue(Filas[0], "ID");
                // A stored NUM_LIQUIDACION other than zero marks the diet as liquidated, so it is
                // kept and the user gets an info message.
                if (new ConsultaServicioDiscrecionalDietas().CargarFicha(Tabla.COD_SERV_DISCRE, Tabla.SERIE_FACT, Tabla.COD_DIETA).NUM_LIQUIDACION != 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoSePuedeEliminarUnaDietaLiquidada", Uc_MessageBox.Tipo.Info);
                    return;

                }


                // Delete returns -1 on failure, which shows an error; the grid is reloaded in both
                // cases.
                Delete = Tabla.Delete();

                if (Delete == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                }
                CargarDatos();
            }
            else if (Tipo== "REITERACION")
            {
                ServReiteracionDieta Tabla = new ServReiteracionDieta();
                int Delete;

                int[] Filas = gvDietas.GetSelectedRows();
                if (Filas.Length == 0) return;
                if (Filas[0] == GridControl.AutoFilterRowHandle) return;
                Tabla.COD_SERV_REITERACION = CodServicio;
                // Reiteration diets are keyed by service, diet and company, with no series.
                Tabla.COD_DIETA = (int)gvDietas.GetRowCellValue(Filas[0], "ID");
                Tabla.COD_EMPRESA = (int)gvDietas.GetRowCellValue(Filas[0], "COD_EMPRESA");

                if (new ConsultaServReiteracionDieta().CargarFicha(CodServicio, Tabla.COD_DIETA, Tabla.COD_EMPRESA).NUM_LIQUIDACION!= 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoSePuedeEliminarUnaDietaLiquidada", Uc_MessageBox.Tipo.Info);
                    return;

                }

                Delete = Tabla.Delete();

                if (Delete == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                }
                CargarDatos();
            }

        }
        #endregion
    }
}
