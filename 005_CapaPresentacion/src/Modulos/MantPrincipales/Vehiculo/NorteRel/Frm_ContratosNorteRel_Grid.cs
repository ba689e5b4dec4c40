/*
 * Shows a paged grid of rental contracts. Each page comes from Consulta_Contratos_NorteRel using
 * the filters held in a separate filter dialog, and the two-letter contract type code is turned
 * into a readable label before the rows are bound. Filters move both ways. Values typed in the
 * grid's auto-filter row are copied into the dialog's controls, and once the dialog is accepted
 * its values are written back into that row. formFiltro is only created in the Load handler, so
 * loading and filtering depend on Load having run first. The constructor also registers utility
 * menu entries for printing, exporting and adding vehicle prices.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantGenerales;
using Capa_Presentacion.Properties;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.NorteRel
{
    public class Frm_ContratosNorteRel_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Designer container; it is disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filter dialog shared by loading, exporting and both filter-sync methods. It stays null
        /// until the Load handler creates it.
        /// </summary>
        public Frm_Contratos_Filtro formFiltro;

        //Formulario
        #region
        public Frm_ContratosNorteRel_Grid()
        {
            InitializeComponent();

            // Comma-separated "column:translation key" pairs passed to ImpresionDataTable when
            // printing. It names the label column _TIPO_CONTRATO, which ImprimirContrato fills
            // while removing the raw TIPO_CONTRATO.
            camposExportacion = "COD_CONTRATO:tContrato,_TIPO_CONTRATO:tTipoContrato,FECHA_CONTRATO:tFechaContrato,MATRICULA:tMatricula,EMPRESA_NOMBRE:tEmpresa,ARRENDATARIO_EMPRESA_NOMBRE:tArrendatario,ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE:tArrendatarioAdministrador," +
                                "FECHA_INICIO:tFechaInicio,FECHA_FINAL:tFechaFin";
            Tag = "tAlquilerVehiculo";
            // COD_CONTRATO is also the column that Base_Eliminar and Base_AbrirFicha read to
            // identify the selected contract.
            _columnaID = "COD_CONTRATO";
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Default order is by contract code, descending, so the highest codes appear first.
            // Both values are passed straight to ConsultaGrid.
            campoOrden = "COD_CONTRATO";
            dirOrden = "DESC";

            // Columns accepted for ordering. Both the raw and the derived (underscore-prefixed)
            // versions of the type and closed columns are listed.
            camposOrden.Add("COD_CONTRATO");
            camposOrden.Add("TIPO_CONTRATO");
            camposOrden.Add("_TIPO_CONTRATO");
            camposOrden.Add("CONTRATO_CERRADO");
            camposOrden.Add("_CONTRATO_CERRADO");
            camposOrden.Add("FECHA_CONTRATO");
            camposOrden.Add("COD_EMPRESA");
            camposOrden.Add("EMPRESA_NOMBRE");
            camposOrden.Add("ARRENDATARIO_EMPRESA_NOMBRE");
            camposOrden.Add("COD_VEHICULO");
            camposOrden.Add("VEHICULO_MATRICULA");
            camposOrden.Add("FECHA_INICIO");
            camposOrden.Add("FECHA_FINAL");
            camposOrden.Add("FECHA_DEVOLUCION");

            // The KeyDown handler does nothing while this list is empty.
            ColumnasFiltrables = new List<string> { "COD_CONTRATO", "_CONTRATO_CERRADO", "CONTRATO_CERRADO", "FECHA_CONTRATO", "COD_VEHICULO", "VEHICULO_MATRICULA",
                "COD_EMPRESA", "EMPRESA_NOMBRE", "ARRENDATARIO_EMPRESA_NOMBRE", "FECHA_INICIO", "FECHA_FINAL", "FECHA_DEVOLUCION" };

            AnadirGrupo("UTILIDADES", "tUtilidades");
            // The last argument is a method name string; ImprimirContrato and DarPrecioVehiculo
            // below carry those exact names.
            AnadirUtilidad("UTILIDADES", "IMPRIMIR", "tImprimir", 0, "ImprimirContrato");
            AnadirUtilidad("UTILIDADES", "EXPORTAR", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "AGREGARINFOVEHICULO", "tDarPrecioVehiculo", 0, "DarPrecioVehiculo");

            // Load must run before CargarDatos can work, because it creates formFiltro.
            Load += Frm_ContratosNorteRel_Grid_Load;
            KeyDown += Frm_ContratosNorteRel_Grid_KeyDown;
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        /// <summary>
        /// Fills the image column for closed contracts. It reads the raw CONTRATO_CERRADO value
        /// from the underlying data row and shows image index 1 only when that value converts to
        /// true. Null, DBNull or false leave e.Value unset, so the cell stays blank.
        /// </summary>
        void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "col_CONTRATO_CERRADO")
            {
                // Uses ListSourceRowIndex rather than a row handle, because unbound data is
                // requested per data source row.
                var valor = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONTRATO_CERRADO");
                if (valor != null && valor != System.DBNull.Value && Convert.ToBoolean(valor))
                {
                    e.Value = ImgColumnas.Images[1];
                }
            }
        }

        /// <summary>
        /// Lets the auto-filter row act as a live filter, but only with an ONLINE database. The
        /// handler needs exactly one selected row, and that row must be the auto-filter row. Tab,
        /// Enter, Left or Right then pushes the focused column's cell value into the filter dialog,
        /// goes back to the first block and reloads. Other keys are ignored.
        /// </summary>
        void Frm_ContratosNorteRel_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (ColumnasFiltrables.Count > 0 && Globals.UbicacionBD == "ONLINE")
            {
                int[] SelectedRows = gvConsulta.GetSelectedRows();
                if (SelectedRows.Length != 1)
                    return;

                if (SelectedRows[0] != GridControl.AutoFilterRowHandle)
                    return;

                var teclasValidas = new List<Keys>();
                teclasValidas.Add(Keys.Tab);
                teclasValidas.Add(Keys.Enter);
                teclasValidas.Add(Keys.Left); //left arrow key
                teclasValidas.Add(Keys.Right); //right arrow key
                if (teclasValidas.Contains(e.KeyCode))
                {
                    var nombreCol = gvConsulta.FocusedColumn.FieldName;
                    var valor = gvConsulta.GetRowCellValue(SelectedRows[0], nombreCol);
                    Base_AsignarFiltros(nombreCol, valor);
                    // Goes back to the first block, since the previous offset may be past the end
                    // of the new filtered result.
                    iOffset = 0;
                    CargarDatos();
                }
            }
        }

        /// <summary>
        /// Shows the paging buttons, filter button and record-count label, then creates the filter
        /// dialog before the first load. Reversing the last two steps would make CargarDatos read
        /// Filtros from a null form.
        /// </summary>
        void Frm_ContratosNorteRel_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.LblNumRegistros.Visible = true;
            formFiltro = new Frm_Contratos_Filtro();
            CargarDatos();
        }

        /// <summary>
        /// Counts every contract matching the current filters, then fetches one block of
        /// iBloqueRegistros rows starting at iOffset, using the current order. A _TIPO_CONTRATO
        /// column is added and filled per row: "AT" becomes TEMPORAL, "AI" becomes INDEFINIDO, and
        /// any other code stays DBNull.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                Consulta_Contratos_NorteRel consulta = new Consulta_Contratos_NorteRel();
                // The total is counted separately from the block, so it reflects all matching rows
                // and not just the rows shown.
                iNumTotalRegistros = consulta.ContarContratos(formFiltro.Filtros);
                DataTable registros = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
                registros.Columns.Add("_TIPO_CONTRATO", typeof(string));
                foreach (DataRow fila in registros.Rows)
                {
                    if (Convert.ToString(fila["TIPO_CONTRATO"]) == "AT")
                    {
                        fila["_TIPO_CONTRATO"] = "TEMPORAL";
                    }

                    else if (Convert.ToString(fila["TIPO_CONTRATO"]) == "AI")
                    {
                        fila["_TIPO_CONTRATO"] = "INDEFINIDO";
                    }
                }
                // Any exception from counting, querying or mapping is swallowed by the empty
                // catch. The grid then keeps whatever data source it had before.
                gridControlConsulta.DataSource = registros;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Defines the grid columns. The fourth argument rises by 10 for each visible column, and
        /// the two hidden raw columns (TIPO_CONTRATO and CONTRATO_CERRADO, passed false) use 0.
        /// Their values stay in the rows for the image column and for deletion.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvConsulta, "TIPO_CONTRATO", Utilidades.Traducir("tTipoContrato"), 0, 10,false);
            Utilidades.AnadirColumna(gvConsulta, "_TIPO_CONTRATO", Utilidades.Traducir("tTipoContrato"), 10, 10);
            Utilidades.AnadirColumnaEntero(gvConsulta, "COD_CONTRATO", Utilidades.Traducir("tContrato"), 20, 30);
            Utilidades.AnadirColumnaImagen(gvConsulta, "_CONTRATO_CERRADO", Utilidades.Traducir("tContratoCerrado"), 30, 30);
            Utilidades.AnadirColumna(gvConsulta, "CONTRATO_CERRADO", Utilidades.Traducir("tContratoCerrado"), 0, 30, false);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_CONTRATO", Utilidades.Traducir("tFechaContrato"), 40, 30);
            Utilidades.AnadirColumnaEntero(gvConsulta, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 50, 10);
            Utilidades.AnadirColumna(gvConsulta, "VEHICULO_MATRICULA", Utilidades.Traducir("tMatricula"), 60, 10);
            Utilidades.AnadirColumnaEntero(gvConsulta, "COD_EMPRESA", Utilidades.Traducir("tEmpresa"), 70, 20);
            Utilidades.AnadirColumna(gvConsulta, "EMPRESA_NOMBRE", Utilidades.Traducir("tNombreEmpresa"), 80, 50);
            Utilidades.AnadirColumna(gvConsulta, "ARRENDATARIO_EMPRESA_NOMBRE", Utilidades.Traducir("tArrendatarioNombre"), 90, 50);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_INICIO", Utilidades.Traducir("tFechaInicio"), 100, 30);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_FINAL", Utilidades.Traducir("tFechaFin"), 110, 30);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_DEVOLUCION", Utilidades.Traducir("tFechaDevolucion"), 120, 30);

            // Grid-side sorting is switched off; rows already arrive ordered by campoOrden and
            // dirOrden from the query.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        /// <summary>
        /// Copies one auto-filter cell into the matching filter dialog control, checking it first.
        /// A value that fails its check shows MFormatoIncorrecto and resets the cell to DBNull, and
        /// the dialog control keeps its earlier value. Columns not listed here change nothing, but
        /// the dialog still recounts.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            int FilaEditFilter = GridControl.AutoFilterRowHandle;
            DateTime fecha;
            bool cerrado;
            // Convert.ToString returns an empty string for null, so null input reaches the date
            // and name branches as "".
            string valorFiltro = Convert.ToString(Valor);
            if (Columna == "COD_CONTRATO")
            {
                if (Valor == null)
                    formFiltro.TxtCodigoContrato.Text = string.Empty;
                else
                {
                    int codigo;
                    // Only whole numbers are accepted. For example, "125" is copied to the dialog,
                    // while "12a" fails TryParse and clears the cell.
                    if (int.TryParse(Valor.ToString(), out codigo))
                        formFiltro.TxtCodigoContrato.Text = Convert.ToString(valorFiltro);
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                        gvConsulta.SetRowCellValue(FilaEditFilter, "COD_CONTRATO", DBNull.Value);
                    }
                }
            }
            else if (Columna == "_TIPO_CONTRATO")
                if (Valor == null)
                    formFiltro.CmbContrato.EditValue = null;
                else
                {
                    int valorInt;
                    // The check here is reversed: a purely numeric entry is rejected, and any
                    // other text is looked up by description in the contract type combo, such as
                    // TEMPORAL.
                    if (int.TryParse(Valor.ToString(), out valorInt))
                    {
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                        gvConsulta.SetRowCellValue(FilaEditFilter, "_TIPO_CONTRATO", DBNull.Value);
                    }
                    else
                        Utilidades.SeleccionarItemComboPorDescripcion(formFiltro.CmbContrato, Convert.ToString(valorFiltro));
                }
            else if (Columna == "_CONTRATO_CERRADO")
                formFiltro.checkEditContratoCerrado.EditValue = bool.TryParse(valorFiltro, out cerrado) ? (object)cerrado : null;
            else if (Columna == "FECHA_CONTRATO")
            {
                // A value is accepted if it is exactly 10 characters, empty (which clears the
                // filter), or parses as a date. It then sets both range ends, giving a single-day
                // range. An unparseable value shorter than 10 characters is rejected. One longer
                // than 10 and unparseable falls through both branches and changes nothing.
                if ((valorFiltro.Length == 10 || valorFiltro.Length == 0) || DateTime.TryParse(valorFiltro, out fecha))
                {
                    formFiltro.DateEditContratoIni.Text = valorFiltro;
                    formFiltro.DateEditContratoFin.Text = valorFiltro;
                }
                else if (valorFiltro.Length < 10)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_CONTRATO", DBNull.Value);
                }
            }
            else if (Columna == "FECHA_INICIO")
            {
                // Same rule as the contract date, applied to the start-date range.
                if ((valorFiltro.Length == 10 || valorFiltro.Length == 0) || DateTime.TryParse(valorFiltro, out fecha))
                {
                    formFiltro.dateEditFechaInicioIni.Text = valorFiltro;
                    formFiltro.dateEditFechaInicioFin.Text = valorFiltro;
                }
                else if (valorFiltro.Length < 10)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_INICIO", DBNull.Value);
                }
            }
            else if (Columna == "FECHA_FINAL")
            {
                // Same rule as the contract date, applied to the end-date range.
                if ((valorFiltro.Length == 10 || valorFiltro.Length == 0) || DateTime.TryParse(valorFiltro, out fecha))
                {
                    formFiltro.dateEditFechaFinIni.Text = valorFiltro;
                    formFiltro.dateEditFechaFinFin.Text = valorFiltro;
                }
                else if (valorFiltro.Length < 10)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_FINAL", DBNull.Value);
                }
            }
            else if (Columna == "FECHA_DEVOLUCION")
            {
                // Same rule as the contract date, applied to the return-date range.
                if ((valorFiltro.Length == 10 || valorFiltro.Length == 0) || DateTime.TryParse(valorFiltro, out fecha))
                {
                    formFiltro.dateEditDevolucionIni.Text = valorFiltro;
                    formFiltro.dateEditDevolucionFin.Text = valorFiltro;
                }
                else if (valorFiltro.Length < 10)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_DEVOLUCION", DBNull.Value);
                }
            }
            else if (Columna == "COD_EMPRESA")
                if (Valor == null)
                    formFiltro.TxtCodEmpresa.Text = string.Empty;
                else
                {
                    // Same whole-number check as the contract code, for the company code.
                    int codigo;
                    if (int.TryParse(Valor.ToString(), out codigo))
                        formFiltro.TxtCodEmpresa.Text = Convert.ToString(valorFiltro);
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                        gvConsulta.SetRowCellValue(FilaEditFilter, "COD_EMPRESA", DBNull.Value);
                    }
                }
            else if (Columna == "EMPRESA_NOMBRE")
                formFiltro.TxtEmpresaNombre.Text = Convert.ToString(valorFiltro);
            else if (Columna == "ARRENDATARIO_EMPRESA_NOMBRE")
                formFiltro.TxtArrendatario.Text = Convert.ToString(valorFiltro);
            else if (Columna == "COD_VEHICULO")
                if (Valor == null)
                {
                    formFiltro.TxtCodVehiculo.Text = string.Empty;
                    formFiltro.TxtVehiculoDesc.Text = string.Empty;
                }
                else
                {
                    // Beyond the number check, the vehicle must exist. When it does, the dialog's
                    // description shows its MATRICULA. When it does not, both dialog fields are
                    // cleared but the auto-filter cell keeps what was typed.
                    int codigo;
                    if (int.TryParse(Valor.ToString(), out codigo))
                    {
                        formFiltro.TxtCodVehiculo.Text = Convert.ToString(valorFiltro);
                        ConsultaVehiculo consultaVehiculo = new ConsultaVehiculo();
                        if (consultaVehiculo.Existe(Convert.ToInt32(formFiltro.TxtCodVehiculo.Text)))
                        {
                            Capa_Negocio.Vehiculo elemento = consultaVehiculo.CargarFicha(Convert.ToInt32(formFiltro.TxtCodVehiculo.Text));
                            formFiltro.TxtVehiculoDesc.Text = elemento.MATRICULA;
                        }
                        else
                        {
                            Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                            formFiltro.TxtCodVehiculo.Text = "";
                            formFiltro.TxtVehiculoDesc.Text = "";
                        }
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                        gvConsulta.SetRowCellValue(FilaEditFilter, "COD_VEHICULO", DBNull.Value);
                    }
                }
            else if (Columna == "VEHICULO_MATRICULA")
                formFiltro.TxtVehiculoNombre.Text = Convert.ToString(valorFiltro);
            // Runs after every branch, including those that rejected the value, so the dialog's
            // count matches whatever filters it now holds.
            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Reverses Base_AsignarFiltros by writing the dialog's current filters into the
        /// auto-filter row. Type codes "AT" and "AI" become their labels, and any other code
        /// becomes an empty cell. A date range is shown only when both ends hold the same DateTime;
        /// a range spanning different days shows an empty cell, even though the dialog still
        /// filters by it.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int FilaEditFilter = GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(FilaEditFilter, "COD_CONTRATO", formFiltro.TxtCodigoContrato.Text);
            string valorTipoContracto = "";
            if (Convert.ToString(formFiltro.CmbContrato.EditValue) == "AT")
            {
                valorTipoContracto = "TEMPORAL";
            }
            else if (Convert.ToString(formFiltro.CmbContrato.EditValue) == "AI")
            {
                valorTipoContracto = "INDEFINIDO";
            }

            gvConsulta.SetRowCellValue(FilaEditFilter, "_TIPO_CONTRATO", valorTipoContracto);
            // Writes the check state into the hidden raw CONTRATO_CERRADO column, not the image
            // column _CONTRATO_CERRADO.
            gvConsulta.SetRowCellValue(FilaEditFilter, "CONTRATO_CERRADO", formFiltro.checkEditContratoCerrado.EditValue);
            if (formFiltro.DateEditContratoIni.DateTime == formFiltro.DateEditContratoFin.DateTime)
            {
                gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_CONTRATO", formFiltro.DateEditContratoIni.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_CONTRATO", string.Empty);
            if (formFiltro.dateEditFechaInicioIni.DateTime == formFiltro.dateEditFechaInicioFin.DateTime)
            {
                gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_INICIO", formFiltro.dateEditFechaInicioIni.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_INICIO", string.Empty);
            if (formFiltro.dateEditFechaFinIni.DateTime == formFiltro.dateEditFechaFinFin.DateTime)
            {
                gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_FINAL", formFiltro.dateEditFechaFinIni.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_FINAL", string.Empty);
            
            if (formFiltro.dateEditDevolucionIni.DateTime == formFiltro.dateEditDevolucionFin.DateTime)
            {
                gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_DEVOLUCION", formFiltro.dateEditDevolucionIni.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaEditFilter, "FECHA_DEVOLUCION", string.Empty);
            gvConsulta.SetRowCellValue(FilaEditFilter, "COD_EMPRESA", formFiltro.TxtCodEmpresa.Text);
            gvConsulta.SetRowCellValue(FilaEditFilter, "EMPRESA_NOMBRE", formFiltro.TxtEmpresaNombre.Text);
            gvConsulta.SetRowCellValue(FilaEditFilter, "ARRENDATARIO_EMPRESA_NOMBRE", formFiltro.TxtArrendatario.Text);
            gvConsulta.SetRowCellValue(FilaEditFilter, "COD_VEHICULO", formFiltro.TxtCodVehiculo.Text);
            gvConsulta.SetRowCellValue(FilaEditFilter, "VEHICULO_MATRICULA", formFiltro.TxtVehiculoNombre.Text);
        }

        /// <summary>
        /// Opens the filter dialog modally. Only when estadoCierre is 1 does it return to the first
        /// block, reload, and then refresh the auto-filter row from the dialog. Any other closing
        /// state leaves the grid as it was.
        /// </summary>
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                try
                {
                    CargarDatos();
                }
                catch (Exception ex)
                {
                    // The error text is kept in sErrorAlCargar, prefixed with sOrigenError,
                    // instead of being shown.
                    sErrorAlCargar = sOrigenError + ex.Message;
                }
                Base_RecuperarFiltros();
            }
        }
        /// <summary>
        /// Opens the contract form empty and modally. The form's idContrato is stored as the
        /// current record before the grid reloads.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_ContratosNorteRel formulario = new Frm_ContratosNorteRel();
            formulario.ShowDialog();
            _RegistroActual = formulario.idContrato;
            CargarDatos();
        }

        /// <summary>
        /// Deletes only when exactly one row is selected. The contract is identified by its code
        /// together with its raw type code. A result of -1 shows the cannot-delete message, and 1
        /// shows the deleted message and reloads. Any other result does nothing.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int rsEliminar;
                int[] SelectedRows = gridConsulta.GetSelectedRows();
                int idContrato = Convert.ToInt32(gvConsulta.GetRowCellValue(SelectedRows[0], "COD_CONTRATO"));
                // Reads the hidden raw code (such as "AT"), not the TEMPORAL or INDEFINIDO label.
                string tipoContrato = Convert.ToString(gvConsulta.GetRowCellValue(SelectedRows[0], "TIPO_CONTRATO"));
                _Contratos_NorteRel consultaEliminar = new _Contratos_NorteRel();
                consultaEliminar.COD_CONTRATO = idContrato;
                consultaEliminar.TIPO_CONTRATO = tipoContrato;

                rsEliminar = consultaEliminar.Delete();

                if (rsEliminar == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (rsEliminar == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    CargarDatos();
                }
            }
        }

        /// <summary>
        /// Opens the selected contract for editing, skipping the auto-filter row. It passes the
        /// contract code and the derived _TIPO_CONTRATO label rather than the raw code.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] SelectedRows = gridConsulta.GetSelectedRows();
                if (SelectedRows[0] == GridControl.AutoFilterRowHandle)
                    return;

                int estacionServicio = (int)gridConsulta.GetRowCellValue(SelectedRows[0], "COD_CONTRATO");
                string tipoContrato = (string)gridConsulta.GetRowCellValue(SelectedRows[0], "_TIPO_CONTRATO");
                Frm_ContratosNorteRel formulario = new Frm_ContratosNorteRel(estacionServicio, tipoContrato);
                formulario.ShowDialog();
                // After editing, iUltimoIdInsertado from the form becomes the current record, and
                // the grid reloads.
                _RegistroActual = formulario.iUltimoIdInsertado;
                CargarDatos();
            }
        }

        /// <summary>
        /// Asks for annotation text first and stops if that is cancelled. It then loads rows
        /// through ConsultaGridImprimir, which takes no filters, order or offset, so the print does
        /// not depend on the grid's current page or filters. Type codes are turned into labels, the
        /// result is rendered to a PDF and shown in Frm_Report. The waiting form wraps the query
        /// and rendering.
        /// </summary>
        public void ImprimirContrato()
        {
            Frm_AnotacionesImpDatatables formAnotaciones = new Frm_AnotacionesImpDatatables();
            formAnotaciones.ShowDialog();
            if (formAnotaciones.cancelado)
                return;
            string texto = formAnotaciones.texto;
            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            Consulta_Contratos_NorteRel consulta = new Consulta_Contratos_NorteRel();
            DataTable registros = consulta.ConsultaGridImprimir();
            registros.Columns.Add("_TIPO_CONTRATO", typeof(string));
            foreach (DataRow fila in registros.Rows)
            {
                if (Convert.ToString(fila["TIPO_CONTRATO"]) == "AT")
                {
                    fila["_TIPO_CONTRATO"] = "TEMPORAL";
                }

                else if (Convert.ToString(fila["TIPO_CONTRATO"]) == "AI")
                {
                    fila["_TIPO_CONTRATO"] = "INDEFINIDO";
                }
            }
            // Removes the raw code so only the label column, named in camposExportacion, goes into
            // the print.
            registros.Columns.Remove("TIPO_CONTRATO");
            string fich_pdf = impresion.ImpresionDataTable(registros, Utilidades.Traducir("tContratos"), camposExportacion, "COD_CONTRATO", "", string.Empty, texto);
            Utilidades.CerrarWaitingForm();
            Frm_Report frm_Report = new Frm_Report(fich_pdf);
            frm_Report.ShowDialog();
        }

        /// <summary>
        /// Adds nothing to the base Refresh.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
        }

        /// <summary>
        /// Exports with the grid's filters and order, but from offset 0 with a block size of
        /// int.MaxValue, so every matching row is included instead of one page. The extra true is
        /// passed only on this call. Type codes are mapped to labels the same way as in CargarDatos
        /// before binding to gridControlExport.
        /// </summary>
        protected override void Base_Exportar()
        {
            Consulta_Contratos_NorteRel consulta = new Consulta_Contratos_NorteRel();
            DataTable registros = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);
            registros.Columns.Add("_TIPO_CONTRATO", typeof(string));
            foreach (DataRow fila in registros.Rows)
            {
                if (Convert.ToString(fila["TIPO_CONTRATO"]) == "AT")
                {
                    fila["_TIPO_CONTRATO"] = "TEMPORAL";
                }

                else if (Convert.ToString(fila["TIPO_CONTRATO"]) == "AI")
                {
                    fila["_TIPO_CONTRATO"] = "INDEFINIDO";
                }
            }
            gridControlExport.DataSource = registros;
        }

        /// <summary>
        /// Opens the vehicle price form modally and reloads afterwards, so any changes made there
        /// appear in the grid.
        /// </summary>
        public void DarPrecioVehiculo()
        {
            Frm_ContratosNorteRel_Vehiculo formulario = new Frm_ContratosNorteRel_Vehiculo();
            formulario.ShowDialog();
            CargarDatos();
        }

        #endregion

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components are released only on an explicit dispose, and
            // the base form is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_ContratosNorteRel_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 541);
            this.Name = "Frm_ContratosNorteRel_Grid";
            this.Text = "Frm_ContratosNorteRel_Grid";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
