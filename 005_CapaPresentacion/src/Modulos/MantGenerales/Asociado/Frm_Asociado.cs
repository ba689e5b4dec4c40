/*
 * Creates or edits an asociado record (description, receiver key, alias) and links or unlinks
 * vehicles to it. The parameterless constructor starts in INSERT mode and the int constructor
 * starts in UPDATE mode for an existing code. On Load, grid columns are built first and then data
 * is loaded. The vehicle grid's NUM column marks each row: 0 is treated as unlinked and any other
 * value as linked. Double-clicking toggles one row, while the two buttons toggle every visible row
 * inside a single transaction. A successful insert switches the form to UPDATE and reloads it, so
 * vehicles can be linked without reopening the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System.Data.SqlClient;

namespace Capa_Presentacion.Modulos.MantGenerales.Asociado
{
    public partial class Frm_Asociado : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Insert mode: COD_ASOCIADO keeps its default of 0 until a successful insert assigns the
        /// new code.
        /// </summary>
        public Frm_Asociado()
        {
            Init();
            estado = "INSERT";
        }

        /// <summary>
        /// Edit mode: the code given here is used by CargarDatos, CargarDatosGrid and every link or
        /// unlink call.
        /// </summary>
        public Frm_Asociado(int COD_ASOCIADO)
        {
            Init();
            estado = "UPDATE";
            this.COD_ASOCIADO = COD_ASOCIADO;
        }

        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Both constructors run this check through Init, so Close() is called on the form for
            // any user that EsUsuarioAdministrador rejects.
            if (!new ConsultaUsuario().EsUsuarioAdministrador(Globals.LoggedUserID))
                Close();
        }

        private void Frm_Asociado_Load(object sender, EventArgs e)
        {
            AnadirColumnas();
            CargarDatos();
        }

        /// <summary>
        /// Columns are rebuilt from scratch and must exist before CargarDatos binds the grid. NUM
        /// gets an empty caption and a false flag, and its value drives the unbound image column.
        /// </summary>
        private void AnadirColumnas()
        {
            gvVehiculos.Columns.Clear();

            var i = 0;

            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), i++, 20);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 100);
            Utilidades.AnadirColumna(gvVehiculos, "MARCA", Utilidades.Traducir("tMarca"), i++, 150);
            Utilidades.AnadirColumna(gvVehiculos, "MODELO", Utilidades.Traducir("tModelo"), i++, 200);
            Utilidades.AnadirColumna(gvVehiculos, "VEHICULO_TIPO", Utilidades.Traducir("tTipoVehiculo"), i++, 100);
            Utilidades.AnadirColumna(gvVehiculos, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), i++, 80);
            Utilidades.AnadirColumna(gvVehiculos, "NUM", string.Empty, i++, 20, false);
           
            Utilidades.AnadirColumnaImagen(gvVehiculos, "IMG_VALOR", Utilidades.Traducir("tLiteralVacio"), i++, 20);

            // AnadirColumnas is called only from Load, so this handler is attached once.
            gvVehiculos.CustomUnboundColumnData += GvVehiculos_CustomUnboundColumnData;
        }

        /// <summary>
        /// Fills the unbound image column from the underlying list row. NUM 0 shows the cancel
        /// icon; any other value, such as 1 or 2, shows the ok icon.
        /// </summary>
        private void GvVehiculos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_VALOR")
            {
                var estadoAsignacion = Convert.ToInt32(gvVehiculos.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM"));
                if (estadoAsignacion == 0)
                    e.Value = ImgValor.Images["cancel_16px.png"];
                else
                    e.Value = ImgValor.Images["ok_16px.png"];
            }
        }

        /// <summary>
        /// In INSERT mode there is no saved asociado code yet, so toggling is ignored. The toggle
        /// also needs exactly one selected row that is not the auto-filter row.
        /// </summary>
        private void GridVehiculos_DoubleClick(object sender, EventArgs e)
        {
            if (estado == "INSERT")
                return;

            var selectedRows = gvVehiculos.GetSelectedRows();
            if (selectedRows.Length != 1)
                return;
            var selectedRow = selectedRows[0];
            if (selectedRow == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            Utilidades.MostrarWaitingForm();

            var COD_VEHICULO = Convert.ToInt32(gvVehiculos.GetRowCellValue(selectedRow, "COD_VEHICULO"));
            var NUM = Convert.ToInt32(gvVehiculos.GetRowCellValue(selectedRow, "NUM"));

            AsociadoVehiculo AsociadoVehiculo = new AsociadoVehiculo();
            AsociadoVehiculo.COD_ASOCIADO = this.COD_ASOCIADO;            
            AsociadoVehiculo.COD_VEHICULO = COD_VEHICULO;

            var valueResult = 0;
            // The toggle follows NUM: 0 inserts the link and any other value deletes it. A return
            // of -1 is treated as failure.
            if (NUM == 0)
                valueResult = AsociadoVehiculo.Insert();
            else
                valueResult = AsociadoVehiculo.Delete();

            if (valueResult == -1)
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlActualizar", UserControls.Uc_MessageBox.Tipo.Error);

            Utilidades.CerrarWaitingForm();

            // NUM has changed, so the grid is rebound and then the same vehicle is refocused by
            // its code, because rebinding does not keep the focused row.
            CargarDatosGrid();
            PosicionaRegistro(COD_VEHICULO);
        }

        /// <summary>
        /// Sets which controls are enabled for the current mode and fills the fields. In INSERT
        /// mode only the hidden alias is prefilled.
        /// </summary>
        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();

            if (estado == "INSERT")
            {
                GridVehiculos.Enabled = false;
                BtAsignarVehiculosVisibles.Visible = false;
                BtDesasignarVehiculosVisibles.Visible = false;

                var recEmpresa = new ConsultaEmpresa();
                var empresa = recEmpresa.CargarFichaEmpresaPrincipal();
                var COD_EMPRESA = empresa.COD_EMPRESA;
                // A COD_EMPRESA of -1 from the main-company lookup means none was found, so the
                // first company returned by CargarGrid is used instead.
                if (COD_EMPRESA == -1)
                {
                    empresa = recEmpresa.CargarGrid().FirstOrDefault();
                }

                TxtAlias.Text = empresa.NOMBRE;
            }
            else if (estado == "UPDATE")
            {
                GridVehiculos.Enabled = true;
                BtAsignarVehiculosVisibles.Visible = true;
                BtDesasignarVehiculosVisibles.Visible = true;

                var recAsociado = new ConsultaAsociado();
                var asociado= recAsociado.CargarFicha(COD_ASOCIADO);
                              
                TxtDescripcion.Text = asociado.DESCRIPCION;
                TxtClaveReceptor.Text = asociado.CLAVE_RECEPTOR;
                TxtAlias.Text = asociado.ALIAS;
                              
                CargarDatosGrid();
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Binds the vehicle rows for COD_ASOCIADO, each with its NUM link marker; assigning
        /// DataSource replaces the previous rows.
        /// </summary>
        private void CargarDatosGrid()
        {            
            var rec = new ConsultaAsociadoVehiculo();
            GridVehiculos.DataSource = rec.ConsultaGrid(COD_ASOCIADO);
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when no row has that code, for example when the
        /// filter hides it, and focus is then left unchanged.
        /// </summary>
        private void PosicionaRegistro(int COD_VEHICULO)
        {
            var rowHadle = gvVehiculos.LocateByValue("COD_VEHICULO", COD_VEHICULO);
            if (rowHadle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvVehiculos.FocusedRowHandle = rowHadle;
                gvVehiculos.Focus();
            }
        }

        /// <summary>
        /// Validates the description and then the receiver key, in that order. In UPDATE mode the
        /// stored record is loaded first, so fields not shown on this form keep their saved values.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            #region Validar controles.
            var controlOrder = new List<string>();
            controlOrder.Add(Convert.ToString(TxtDescripcion.Name));
            controlOrder.Add(Convert.ToString(TxtClaveReceptor.Name));

            if (!ValidarFormularios.ValidarForm(this, controlOrder.ToArray()))
                return;
            #endregion

            Capa_Negocio.Asociado asociado;
            if (estado == "INSERT") asociado = new Capa_Negocio.Asociado();
            else asociado = new ConsultaAsociado().CargarFicha(COD_ASOCIADO);

            asociado.DESCRIPCION = Convert.ToString(TxtDescripcion.EditValue);
            asociado.CLAVE_RECEPTOR = Convert.ToString(TxtClaveReceptor.EditValue);

            if (estado == "INSERT")
            {
                // The alias is written only on insert. An update keeps the alias loaded from the
                // stored record.
                asociado.ALIAS = Convert.ToString(TxtAlias.EditValue);
                var result = asociado.Insert();
                if (result == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // The form stays open: switching to UPDATE and calling CargarDatos enables the
                    // grid and buttons and reloads the fields from the saved record.
                    COD_ASOCIADO = asociado.COD_ASOCIADO;
                    estado = "UPDATE";
                    CargarDatos();
                }
            }
            else if (estado == "UPDATE")
            {                
                // A successful update closes the form, while a failure leaves it open for another
                // attempt.
                var result = asociado.Update();
                if (result == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                    Close();
            }
        }

        private enum Accion
        {
            Asignar,
            Desasignar
        }
        private void BtAsignarVehiculosVisibles_Click(object sender, EventArgs e)
        {
            AsignarODesasignarVehiculosVisibles(Accion.Asignar);
        }

        private void BtDesasignarVehiculosVisibles_Click(object sender, EventArgs e)
        {
            AsignarODesasignarVehiculosVisibles(Accion.Desasignar);
        }

        /// <summary>
        /// Only rows left visible by the current filter are processed, and every change shares one
        /// transaction. If any call returns -1, the exception rolls back every change in the batch.
        /// Example: three visible rows with NUM 0, 1 and 0 under Asignar produce two inserts and
        /// one skip.
        /// </summary>
        private void AsignarODesasignarVehiculosVisibles(Accion accion)
        {
            Utilidades.MostrarWaitingForm();

            DataTable rowsVisibles = Utilidades.RowsVisiblesToDataTable(gvVehiculos);

            var TRANS = InterfaceSQL.AbrirTransaccion();

            try
            {
                foreach (DataRow rowVisible in rowsVisibles.Rows)
                {
                    int COD_VEHICULO = Convert.ToInt32(rowVisible["COD_VEHICULO"]);
                    int NUM = Convert.ToInt32(rowVisible["NUM"]);

                    // Si tratamos de asignar y está asigando o desasignar y está desasignado, no hacer nada.
                    if (accion == Accion.Asignar && NUM != 0)
                        continue;
                    // Desasignar acts only when NUM is exactly 1, while Asignar skips any nonzero
                    // value, so a row with NUM 2 is skipped by both actions.
                    if (accion == Accion.Desasignar && NUM != 1)
                        continue;

                    var asociadoVehiculo = new AsociadoVehiculo();
                    asociadoVehiculo.TRANS = TRANS;
                    asociadoVehiculo.COD_ASOCIADO = COD_ASOCIADO;
                    asociadoVehiculo.COD_VEHICULO = COD_VEHICULO;

                    var valueResult = -1;
                    if (accion == Accion.Asignar) valueResult = asociadoVehiculo.Insert();
                    else if (accion == Accion.Desasignar) valueResult = asociadoVehiculo.Delete();

                    if (valueResult == -1)
                        throw new InvalidOperationException("Error");
                }

                InterfaceSQL.CommitTransaccion(TRANS);
            }
            catch (Exception)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlActualizar", UserControls.Uc_MessageBox.Tipo.Error);
                InterfaceSQL.RollbackTransaccion(TRANS);
            }
            finally
            {
                Utilidades.CerrarWaitingForm();
                // The grid is rebound after either a commit or a rollback, so the NUM values and
                // icons match the database.
                CargarDatosGrid();
            }
        }

        /// <summary>
        /// Closes without saving any pending field edits.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
