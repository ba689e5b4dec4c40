/*
 * Lists the users of one client in a grid, loaded by ConsultaClienteUsuario.ConsultaBuscarUsuario
 * for CodCliente. The constructors build the controls, translate them and add the grid columns,
 * and the Load event then binds the data. Each button opens a modal dialog (new, modify, import,
 * print, export, related stops) or deletes after confirmation. Most of these handlers rebind the
 * grid afterwards and then put focus back on the row handle that was focused before. The total
 * label is recalculated on every bind and on every column filter change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using DevExpress.XtraScheduler.Printing;


namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente_BuscadorUsuarios : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Defaults to 0 when the parameterless constructor is used; it is the value passed to the
        /// query, the import form, the new-user form and the delete-all call.
        /// </summary>
        int CodCliente = 0;
        public Frm_Cliente_BuscadorUsuarios()
        {
            Init();
        }

        public Frm_Cliente_BuscadorUsuarios(int cod_cliente)
        {
            // Init runs before CodCliente is assigned, which works because Init does not read it
            // and the data is only loaded later, in the Load event.
            Init();
            CodCliente = cod_cliente;
        }

        private void Init()
        {
            // Must come first, because translation, focus styling and the column setup all act on
            // the controls it creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AnadirColumnaEntero(gvUsuarios, "COD_USUARIO", Utilidades.Traducir("tUsuario"), 1, 0);
            Utilidades.AnadirColumna(gvUsuarios, "NOMBRE_USUARIO", Utilidades.Traducir("tNombre"), 10, 60);
            // This column, NOMBRE_CLIENTE and TELEF_2 are added with the trailing false, and the
            // export handler switches the Visible property of exactly these three columns.
            Utilidades.AnadirColumna(gvUsuarios, "COD_CLIENTE", Utilidades.Traducir("tCliente"), 20, 0, false);
            Utilidades.AnadirColumna(gvUsuarios, "NOMBRE_CLIENTE", Utilidades.Traducir("tNombre"), 30, 60, false);
            Utilidades.AnadirColumnaFecha(gvUsuarios, "FECHA_NACIMIENTO", Utilidades.Traducir("tFechaNacimiento"), 40, 50);
            Utilidades.AnadirColumna(gvUsuarios, "CURSO", Utilidades.Traducir("tCurso"), 50, 30);
            Utilidades.AnadirColumna(gvUsuarios, "COLEGIO", Utilidades.Traducir("tColegio"), 60, 40);
            Utilidades.AnadirColumna(gvUsuarios, "TELEF_1", Utilidades.Traducir("tTelefono"), 80, 50);
            Utilidades.AnadirColumna(gvUsuarios, "TELEF_2", Utilidades.Traducir("tTelefono_2"), 90, 50, false);
            Utilidades.AnadirColumna(gvUsuarios, "NOTAS", Utilidades.Traducir("tNotas"), 100, 50);


            Utilidades.SetContainsFilter(gvUsuarios);
        }
        private void Frm_Cliente_BuscadorUsuarios_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void ContarUsuarios()
        {
            // The view's RowCount counts the rows that pass the current filter, so 40 loaded rows
            // filtered down to 3 show "3".
            lblTotalUsuarios.Text = Convert.ToString(gvUsuarios.RowCount);

        }

        private void CargarDatos()
        {
            // A fresh result replaces the data source on every call, so the focused row is lost;
            // callers save FocusedRowHandle before calling and restore it afterwards.
            GridUsuarios.DataSource = new ConsultaClienteUsuario().ConsultaBuscarUsuario(CodCliente);

            ContarUsuarios();
        }


        #region Imprimir 
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // Cancelling the annotations dialog leaves before the wait form is shown, so nothing
            // has to be closed.
            if (frm.cancelado) return;

            string textoAnotaciones = frm.texto;


            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            // Only the rows that pass the grid's current filters go to the report.
            DataTable dt_imp = Utilidades.ObtenerDataTableConFiltros(GridUsuarios, gvUsuarios);

            // Agregar nueva columna al DataTable
            dt_imp.Columns.Add("CLIENTE", typeof(string));

            // Asignar el valor concatenado a la nueva columna
            foreach (DataRow row in dt_imp.Rows)
            {
                // The DataRow indexer returns DBNull rather than null, so ?. never applies; DBNull
                // prints as empty, so code 12 with a null name gives "12 - ".
                row["CLIENTE"] = row["COD_CLIENTE"]?.ToString() + " - " + row["NOMBRE_CLIENTE"]?.ToString();
            }

            // Each entry pairs a data column with the translation key for its header, separated by
            // commas.
            string columnas = "NOMBRE_USUARIO:tNombre,CURSO:tCurso,COLEGIO:tColegio,NOTAS:tNotas";
            string urlJSON = impresion.ImpresionDataTable(dt_imp, Utilidades.Traducir("tUsuarios"), columnas, "CLIENTE ASC", "CLIENTE",string.Empty, textoAnotaciones);
            // The wait form is closed before the report opens modally.
            Utilidades.CerrarWaitingForm();

            Frm_Report fr = new Frm_Report(urlJSON);
            fr.ShowDialog();

            int id = gvUsuarios.FocusedRowHandle;
            CargarDatos();
            GridJornadasLaborales_PosicionarRegistro(id);
        }
        #endregion


        #region Exportar
        private void BtExportar_Click(object sender, EventArgs e)
        {
            int id = gvUsuarios.FocusedRowHandle;

            // The normally hidden client and second-phone columns are shown only while the export
            // dialog is open, so the exported grid includes them, and they are hidden again
            // afterwards.
            gvUsuarios.Columns["COD_CLIENTE"].Visible = true;
            gvUsuarios.Columns["NOMBRE_CLIENTE"].Visible = true;
            gvUsuarios.Columns["TELEF_2"].Visible = true;

            Frm_Exportar frm = new Frm_Exportar(GridUsuarios, this.Text);
            frm.ShowDialog();

            gvUsuarios.Columns["COD_CLIENTE"].Visible = false;
            gvUsuarios.Columns["NOMBRE_CLIENTE"].Visible = false;
            gvUsuarios.Columns["TELEF_2"].Visible = false;


            GridJornadasLaborales_PosicionarRegistro(id);
        }
        #endregion


        #region Importar
        private void BtImportar_Click(object sender, EventArgs e)
        {
            // If the data source is not a DataTable, dt is null and the Rows check below throws.
            DataTable dt = GridUsuarios.DataSource as DataTable;
            int id = 0;

            if (dt.Rows.Count > 0)
            {
                int[] selected = gvUsuarios.GetSelectedRows();

                if (selected.Length == 1)
                {
                    if (selected[0] == GridControl.InvalidRowHandle) return;
                    id = gvUsuarios.FocusedRowHandle;
                }
            }

            Frm_Cliente_Usuario_Importacion frm = new Frm_Cliente_Usuario_Importacion(CodCliente);
            frm.ShowDialog();

            CargarDatos();

            // id stays 0 unless exactly one valid row was selected, so a focused handle of 0 (the
            // first row) is treated the same as no selection.
            if (id > 0) GridJornadasLaborales_PosicionarRegistro(id);

        }
        #endregion

        private void BtParadasRelacionadas_Click(object sender, EventArgs e)
        {
            if (gvUsuarios.SelectedRowsCount == 1)
            {
                int id = gvUsuarios.FocusedRowHandle;
                int[] selected = gvUsuarios.GetSelectedRows();

                // GetSelectedRows has one entry here because SelectedRowsCount was checked above.
                if (selected[0] == GridControl.InvalidRowHandle) return;
                // The direct casts need both columns to hold int values; the client code comes
                // from the row, not from the form's CodCliente.
                int codUsuario = (int)gvUsuarios.GetRowCellValue(selected[0], "COD_USUARIO");
                int codCliente = (int)gvUsuarios.GetRowCellValue(selected[0], "COD_CLIENTE");

                Frm_ClienteUsuarioParada frm = new Frm_ClienteUsuarioParada(codCliente, codUsuario);
                frm.ShowDialog();

                GridJornadasLaborales_PosicionarRegistro(id);
            }
            else
                UserControls.Uc_MessageBox.Alert("tError", "MSeleccioneAlMenosUnRegistro", UserControls.Uc_MessageBox.Tipo.Error);

        }


        #region Metodos auxiliares

        private void NuevoUsuario()
        {
            int id = gvUsuarios.FocusedRowHandle;

            // This constructor takes the client code as a string, while the edit path passes the
            // client and user codes as ints.
            Frm_ClienteUsuario frm = new Frm_ClienteUsuario(Convert.ToString(CodCliente));
            Utilidades.MostrarWaitingForm();
            frm.ShowDialog();
            
            CargarDatos();
            GridJornadasLaborales_PosicionarRegistro(id);
        }

        private void ModificarFicha()
        {

            // With no selection or several selected rows, the method returns silently with no
            // message.
            if (gvUsuarios.SelectedRowsCount == 1)
            {
                int[] selected = gvUsuarios.GetSelectedRows();
                if (selected[0] == GridControl.InvalidRowHandle) return;
                int codUsuario = (int)gvUsuarios.GetRowCellValue(selected[0], "COD_USUARIO");
                int codCliente = (int)gvUsuarios.GetRowCellValue(selected[0], "COD_CLIENTE");
                int id = gvUsuarios.FocusedRowHandle;

                Utilidades.MostrarWaitingForm();
                Frm_ClienteUsuario frm = new Frm_ClienteUsuario(codCliente, codUsuario);
                
                frm.ShowDialog();
                CargarDatos();
                GridJornadasLaborales_PosicionarRegistro(id);
            }
        }

        private void EliminarUsuario()
        {
            int[] selected = gvUsuarios.GetSelectedRows();

            // Exactly one selected row is required; anything else returns before the confirmation
            // dialog is shown.
            if (selected.Length != 1) return;

            if (selected[0] == GridControl.InvalidRowHandle) return;

            string sTitulo = Utilidades.Traducir("MAtencion");
            string sMensaje = Utilidades.Traducir("MMensajeConfirmacionEliminarUsuarioParadas");
            DialogResult dlg = XtraMessageBox.Show(sMensaje, sTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dlg == DialogResult.Yes)
            {
                // This local shadows the CodCliente field, so the row's client code is used for
                // the delete.
                int CodCliente = Convert.ToInt32(gvUsuarios.GetRowCellValue(selected[0], "COD_CLIENTE"));
                int CodUsuario = Convert.ToInt32(gvUsuarios.GetRowCellValue(selected[0], "COD_USUARIO"));

                ClienteUsuario Usuario = new ConsultaClienteUsuario().CargarFicha(CodCliente, CodUsuario);

                // Only -1 and 1 produce a message; any other return value shows nothing, but the
                // grid is still reloaded.
                int ret = Usuario.Delete();
                if (ret == -1)
                {
                    Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error);
                }
                else if (ret == 1)
                {
                    Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                }

                CargarDatos();
            }
        }
        #endregion


        #region Eventos Grid Usuarios

        private void GridUsuarios_DoubleClick(object sender, EventArgs e) //Doble click - ModificarFicha
        {
            // ModificarFicha restores focus too; this second restore uses the handle read before
            // the dialog opened.
            int id = gvUsuarios.FocusedRowHandle;
            ModificarFicha();
            GridJornadasLaborales_PosicionarRegistro(id);
        }


        /// <summary>
        /// The handle is a position in the rebound data, not a key, so after rows are added or
        /// removed it can point at a different user or at none.
        /// </summary>
        private void GridJornadasLaborales_PosicionarRegistro(int id)
        {
            gvUsuarios.FocusedRowHandle = id;
            gvUsuarios.Focus();
        }
        #endregion


        #region Botones
        private void BtModificarUsuario_Click(object sender, EventArgs e)
        {
            ModificarFicha();
        }

        private void BtNuevoUsuario_Click(object sender, EventArgs e)
        {
            NuevoUsuario();
        }
        private void BtEliminarUsuario_Click(object sender, EventArgs e)
        {
            EliminarUsuario();
        }

        private void GvUsuarios_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The filter changes which rows RowCount counts, so the total label is refreshed on
            // each change.
            ContarUsuarios();
        }
        #endregion

        private void BtBorrarTodosLosUsuarios_Click(object sender, EventArgs e)
        {
            // Two checks must both pass, the confirmation first and then the captcha, before every
            // user of CodCliente is deleted.
            bool confirm = UserControls.Uc_MessageBox.Confirm("tAtencion", "MAvisoMensajeBorrarTodosLosUsuarios");
            if (!confirm) return;

            if (!Utilidades.ValidarCaptcha()) return;

            ClienteUsuario cu = new ClienteUsuario();
            int ok = cu.DeleteTodosLosUsuariosDelCliente(CodCliente);
            // The grid is reloaded whatever the delete returned.
            CargarDatos();
        }
    }
}
