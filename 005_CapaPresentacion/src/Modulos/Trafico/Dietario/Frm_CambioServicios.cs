/*
 * Reassigns, in one step, all services that a chosen vehicle and driver share on a diary day to a
 * new vehicle and driver. Each code box is checked against ConsultaVehiculo or ConsultaConductor
 * when focus leaves it, and the result fills the locked description box beside it; F3 or the side
 * button opens a lookup instead. BtFiltrar loads the grid through FiltrarServicios. BtAsignar
 * needs a non-empty grid and both new codes, asks for confirmation, then calls
 * AsignarNuevoVehiculoYConductor, which sets cambioRealizado and closes the form on success.
 * diaDietario, fixed in the constructor, feeds the service query, the top lookups, the mass update
 * and the lock icon.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_CambioServicios : DevExpress.XtraEditors.XtraForm
    {
        //Atributos
        private DateTime diaDietario;
        /// <summary>
        /// Becomes true only after a successful mass reassignment, just before Close; it stays
        /// false if the form is closed without assigning or if the business call reports failure.
        /// </summary>
        public bool cambioRealizado = false;

        public Frm_CambioServicios(DateTime diaDietario)
        {
            // The controls exist only after InitializeComponent, so the language and focus-style
            // helpers that follow get real controls to work on.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Kept for the whole life of the form; the unbound lock icon, both top lookups, the
            // service query and the mass update all read it.
            this.diaDietario = diaDietario;

            //****************************-    F O R M A T O    T E X T   B O X     -   ****L A R G O*****
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            // All four code boxes get the numeric mask, so the later Convert.ToInt32 calls on
            // their Text or EditValue receive digit text.
            Utilidades.AplicarMascaraNumerico(TxtCodConductorNuevo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculoNuevo, 20);

            // The description boxes are only written by code: the Leave handlers and the lookups.
            Utilidades.BloquearTxt(TxtDescConductor);
            Utilidades.BloquearTxt(TxtDescConductorNuevo);
            Utilidades.BloquearTxt(TxtDescVehiculo);
            Utilidades.BloquearTxt(TxtDescVehiculoNuevo);

            AnadirColumnas();
        }        

        /// <summary>
        /// Columns take consecutive positions from i. The first five have an empty caption, width 0
        /// and false, and TABLA and FECHA_SALIDA among them supply the values behind the two image
        /// columns. After the columns are added, the unbound-data handler is attached and rows are
        /// sorted by presentation time, ascending.
        /// </summary>
        private void AnadirColumnas()
        {
            int i = 0;
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "FECHA_SALIDA", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "FECHA_LLEGADA", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_CLIENTE", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TABLA", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV", Utilidades.Traducir("tCodigo"), i++, 20);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION", Utilidades.Traducir("tHPresentacion"), i++, 50);
            // IMG_TIPO and IMG_CIRCUITO have no data of their own;
            // GvServicios_CustomUnboundColumnData supplies their images row by row.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), i++, 20);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHLlegada"), i++, 50);
            Utilidades.AnadirColumna(gvServicios, "CLIENTE", Utilidades.Traducir("tCliente"), i++, 100);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), i++, 50);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CIRCUITO", Utilidades.Traducir("tCircuito"), i++, 20);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 200);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), i++, 100);
            Utilidades.AnadirColumna(gvServicios, "TIPO_SERVICIO", Utilidades.Traducir("tTipoServicio"), i++, 150);
            //--------------------------------------------------------------------------
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;
            //--------------------------------------------------------------------------
            gvServicios.Columns["HORA_PRESENTACION"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Picks an image for each unbound cell from other fields of the same source row. IMG_TIPO:
        /// TABLA "DISCRE" gives the yellow folder, "REITERACION" the green one, and any other value
        /// leaves the cell blank.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                string tabla = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA"));
                object value = null;
                if (tabla == "DISCRE") value = ImgListTotal.Images["opened_folder_yellow_16px.png"];                
                else if (tabla == "REITERACION") value = ImgListTotal.Images["opened_folder_green_16px.png"];                
                e.Value = value;
            }
            else if (e.Column.FieldName == "IMG_CIRCUITO")
            {
                // FECHA_SALIDA is read as text and parsed, so a null or unparseable value leaves
                // the cell empty rather than throwing.
                string circuito = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_SALIDA"));
                if (DateTime.TryParse(circuito, out DateTime fechaInicioDltd))
                {
                    // Full DateTime values are compared, so the time of day counts. A departure
                    // one day before diaDietario shows the lock; one on or after it shows nothing.
                    if(fechaInicioDltd < diaDietario)
                        e.Value = (Object)ImgListTotal.Images["lock_16px.png"];
                }
            }
            else if(e.Column.FieldName == "IMG_VEHICULO" || e.Column.Name == "IMG_CONDUCTOR")
            {
                e.Value = (Object)ImgListTotal.Images["search_more_16px.png"];
            }
        }

        private void BtFiltrar_Click(object sender, EventArgs e)
        {
            // Both current codes are required. If either is missing, the click does nothing and
            // the grid keeps its previous rows.
            if (TxtCodConductor.Text.Length == 0 || TxtCodVehiculo.Text.Length == 0)
                return;

            FiltrarServicios();
        }

        private void FiltrarServicios()
        {
            int codigoVehiculo = Convert.ToInt32(TxtCodVehiculo.EditValue);
            int codigoConductor = Convert.ToInt32(TxtCodConductor.EditValue);
            // Each filter replaces the grid's DataSource with a new result for diaDietario and the
            // two codes.
            gvServicios.GridControl.DataSource = new Capa_Negocio.Dietario().ObtenerServiciosPorVehiculoYConductor(diaDietario, codigoVehiculo, codigoConductor);
        }

        /// <summary>
        /// An empty box clears the description. Otherwise the code is looked up: a known vehicle
        /// fills in its MATRICULA, and an unknown one raises an alert, clears both boxes and
        /// returns focus so the user must correct it.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit tx = (TextEdit)sender;
            if (tx.Text == string.Empty)
                TxtDescVehiculo.Text = string.Empty;
            else
            {
                int cod = Convert.ToInt32(tx.Text);
                ConsultaVehiculo consVehiculo = new ConsultaVehiculo();

                if (consVehiculo.Existe(cod))
                {
                    Vehiculo r = consVehiculo.CargarFicha(cod);
                    TxtDescVehiculo.Text = r.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    tx.Text = string.Empty;
                    TxtDescVehiculo.Text = string.Empty;
                    tx.Focus();
                }
            }
        }

        private void TxtCodVehiculo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only F3 opens the lookup; every other key passes through untouched.
            if (e.KeyCode != System.Windows.Forms.Keys.F3)
                return;

            BuscarVehiculo();
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            BuscarVehiculo();
        }

        private void BuscarVehiculo()
        {
            // The day-aware lookup dialog is opened in "VEHICULO" mode with diaDietario. Only a
            // code above 0 counts as a choice; otherwise both boxes keep what they had.
            Frm_CambioServicios_Buscar consultaVehiculo = new Frm_CambioServicios_Buscar(diaDietario, "VEHICULO");
            consultaVehiculo.ShowDialog();
            if (consultaVehiculo.codigo > 0)
            {
                // Setting Text from code does not fire Leave, so the description comes from the
                // dialog rather than from a new ConsultaVehiculo lookup.
                TxtCodVehiculo.Text = Convert.ToString(consultaVehiculo.codigo);
                TxtDescVehiculo.Text = consultaVehiculo.descripcion;
            }
        }

        /// <summary>
        /// Same pattern as the vehicle box, but it shows NOMBRE. A driver whose ESTADO is not "A"
        /// is still accepted, only with a warning.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit tx = (TextEdit)sender;
            if (tx.Text == string.Empty)
                TxtDescConductor.Text = string.Empty;
            else
            {
                int cod = Convert.ToInt32(tx.Text);
                ConsultaConductor consConductor = new ConsultaConductor();

                if (consConductor.Existe(cod))
                {
                    Conductor r = consConductor.CargarFicha(cod);
                    TxtDescConductor.Text = r.NOMBRE;
                    if (r.ESTADO != "A") Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnConductorInactivo", Uc_MessageBox.Tipo.Warning);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    tx.Text = string.Empty;
                    TxtDescConductor.Text = string.Empty;
                    tx.Focus();
                }
            }
        }

        private void TxtCodConductor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.F3)
                return;

            BuscarConductor();
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            BuscarConductor();
        }

        private void BuscarConductor()
        {
            Frm_CambioServicios_Buscar consultaConductor = new Frm_CambioServicios_Buscar(diaDietario, "CONDUCTOR");
            consultaConductor.ShowDialog();
            if (consultaConductor.codigo > 0)
            {
                TxtCodConductor.Text = Convert.ToString(consultaConductor.codigo);
                TxtDescConductor.Text = consultaConductor.descripcion;

                // The dialog returns only code and description, so the driver record is loaded
                // again to check ESTADO for the inactive warning.
                ConsultaConductor cons = new ConsultaConductor();
                Conductor r = cons.CargarFicha(consultaConductor.codigo);
                if (r.ESTADO != "A") Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnConductorInactivo", Uc_MessageBox.Tipo.Warning);
            }
        }

        private void BtAsignar_Click(object sender, EventArgs e)
        {
            // The guards run in order: no rows, then a missing new code, then a declined
            // confirmation. Each one returns silently before any data changes.
            if (gvServicios.RowCount == 0)
                return;

            if (TxtCodConductorNuevo.Text.Length == 0 || TxtCodVehiculoNuevo.Text.Length == 0)
                return;

            if (!Uc_MessageBox.Confirm("tInformacion", "MEstasSeguroQueDeseaContinuar"))
                return;

            AsignarNuevoVehiculoYConductor();
        }

        private void AsignarNuevoVehiculoYConductor()
        {
            Utilidades.MostrarWaitingForm();

            // The current codes are read again from the top boxes here, so the change applies to
            // what they hold now, even if they were edited after the grid was filtered.
            int codigoVehiculo = Convert.ToInt32(TxtCodVehiculo.EditValue);
            int codigoConductor = Convert.ToInt32(TxtCodConductor.EditValue);
            int codigoVehiculoNuevo = Convert.ToInt32(TxtCodVehiculoNuevo.EditValue);
            int codigoConductorNuevo = Convert.ToInt32(TxtCodConductorNuevo.EditValue);
            // Despite its name, err is treated as success when true: false shows the error alert,
            // and true sets the flag and closes the form.
            bool err = new Capa_Negocio.Dietario().AsignarVehiculoYConductorMasivo(diaDietario, codigoVehiculo, codigoConductor, codigoVehiculoNuevo, codigoConductorNuevo);

            // The waiting form is closed before any message box is shown.
            Utilidades.CerrarWaitingForm();

            if (!err) Uc_MessageBox.Alert("tAtencion", "MErrorAlRealizarCambioRecursos", Uc_MessageBox.Tipo.Error);
            else
            {
                this.cambioRealizado = true;
                Uc_MessageBox.Alert("tInformacion", "MCambioDeRecursosRealizadoConExito", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        /// <summary>
        /// Mirrors TxtCodVehiculo_Leave for the new-vehicle pair of boxes.
        /// </summary>
        private void TxtCodVehiculoNuevo_Leave(object sender, EventArgs e)
        {
            TextEdit tx = (TextEdit)sender;
            if (tx.Text == string.Empty)
                TxtDescVehiculoNuevo.Text = string.Empty;
            else
            {
                int cod = Convert.ToInt32(tx.Text);
                ConsultaVehiculo consVehiculo = new ConsultaVehiculo();

                if (consVehiculo.Existe(cod))
                {
                    Vehiculo r = consVehiculo.CargarFicha(cod);
                    TxtDescVehiculoNuevo.Text = r.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    tx.Text = string.Empty;
                    TxtDescVehiculoNuevo.Text = string.Empty;
                    tx.Focus();
                }
            }
        }

        private void TxtCodVehiculoNuevo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.F3)
                return;

            BuscarVehiculoNuevo();
        }

        private void BtBuscarVehiculoNuevo_Click(object sender, EventArgs e)
        {
            BuscarVehiculoNuevo();
        }

        private void BuscarVehiculoNuevo()
        {
            // Unlike the top box, this uses the shared Utilidades lookup, which fills both boxes
            // itself and is not limited to diaDietario.
            Utilidades.FormBuscarVehiculo(TxtCodVehiculoNuevo, TxtDescVehiculoNuevo);
        }

        /// <summary>
        /// Mirrors TxtCodConductor_Leave for the new driver, with the same inactive warning.
        /// </summary>
        private void TxtCodConductorNuevo_Leave(object sender, EventArgs e)
        {
            TextEdit tx = (TextEdit)sender;
            if (tx.Text == string.Empty)
                TxtDescConductorNuevo.Text = string.Empty;
            else
            {
                int cod = Convert.ToInt32(tx.Text);
                ConsultaConductor consConductor = new ConsultaConductor();

                if (consConductor.Existe(cod))
                {
                    Conductor r = consConductor.CargarFicha(cod);
                    TxtDescConductorNuevo.Text = r.NOMBRE;
                    if (r.ESTADO != "A") Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnConductorInactivo", Uc_MessageBox.Tipo.Warning);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    tx.Text = string.Empty;
                    TxtDescConductorNuevo.Text = string.Empty;
                    tx.Focus();
                }
            }
        }

        private void TxtCodConductorNuevo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.F3)
                return;

            BuscarConductorNuevo();
        }

        private void BtBuscarConductorNuevo_Click(object sender, EventArgs e)
        {
            BuscarConductorNuevo();
        }

        private void BuscarConductorNuevo()
        {
            Utilidades.FormBuscarConductor(TxtCodConductorNuevo, TxtDescConductorNuevo);
            // This check runs whenever the box holds text after the helper returns, including a
            // code that was already there if the lookup was cancelled.
            if (TxtCodConductorNuevo.Text.Length > 0)
            {
                ConsultaConductor cons = new ConsultaConductor();
                Conductor r = cons.CargarFicha(Convert.ToInt32(TxtCodConductorNuevo.EditValue));
                if (r.ESTADO != "A") Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnConductorInactivo", Uc_MessageBox.Tipo.Warning);
            }
        }
    }
}
