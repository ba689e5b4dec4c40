/*
 * Lets a user pick an origin company and old bank account, lists the clients the business layer
 * returns for that pair, and moves the ticked clients to a destination company and new account.
 * Changing the origin company refills the old-account combo and reloads the grid, changing the old
 * account reloads the grid, and changing the destination company only refills the new-account
 * combo. The SELECCIONADO column that CargarDatos adds to the grid's DataTable is the shared state
 * that SeleccionarTodos writes and GetClientesSeleccionados reads. Accepting checks that the
 * accounts differ, that at least one client is ticked and that the master password is correct
 * before calling the bulk update.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;


namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa_CambioMasivoCuentaBancaria : DevExpress.XtraEditors.XtraForm
    {
        // ===================== CONSTANTES ===================== //
        private readonly int codEmpresa = 0;

        #region CONSTRUCTORES
        //Formulario usable por cualquier usuario, cargando en los combos las empresas disponibles
        public Frm_Empresa_CambioMasivoCuentaBancaria()
        {
            // InitForm must come first because it creates the controls the combo loaders fill.
            InitForm();

            Utiles.Utilidades.CargarComboEmpresas(cboEmpresaOrigen, ImgList, 0, Globals.Empresa_Activa, true, Globals.LoggedUserID, secIntermedias: true);
            Utiles.Utilidades.CargarComboEmpresas(cboEmpresaDestino, ImgList, 0, Globals.Empresa_Activa, true, Globals.LoggedUserID, secIntermedias: true);

            //Anadimos un item a los comboboxs para que de la opción de no seleccionar ninguna empresa
            Utilidades.AnadirImageItemCombo(cboEmpresaOrigen, "-- " + Utilidades.Traducir("tSinEmpresa") + " --", "-1");
            // The added item carries the value "-1", which Convert.ToInt32 turns into -1, the same
            // code sent when nothing is selected.
            Utilidades.AnadirImageItemCombo(cboEmpresaDestino, "-- " + Utilidades.Traducir("tSinEmpresa") + " --", "-1");
        }

        //Formulario con la empresa preseleccionada
        public Frm_Empresa_CambioMasivoCuentaBancaria(int COD_EMPRESA)
        {
            InitForm();
            // codEmpresa is readonly, so this constructor is the only place it can be set.
            codEmpresa = COD_EMPRESA;

            // The company record is loaded only to show its name in both combos.
            Capa_Negocio.Empresa empresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(codEmpresa);

            //Introducimos las empresas que hemos seleccionado para evitar confusiones en los usuarios 
            Utiles.Utilidades.AnadirImageItemCombo(cboEmpresaOrigen, empresa.NOMBRE, codEmpresa.ToString());
            Utiles.Utilidades.SeleccionarItemCombo(cboEmpresaOrigen, codEmpresa.ToString());
            // ReadOnly stops the user from switching away from the preselected origin company.
            cboEmpresaOrigen.Properties.ReadOnly = true;

            // The destination combo offers just this company and the no-company item, with neither
            // preselected.
            Utiles.Utilidades.AnadirImageItemCombo(cboEmpresaDestino, empresa.NOMBRE, Convert.ToString(empresa.COD_EMPRESA));
            Utiles.Utilidades.AnadirImageItemCombo(cboEmpresaDestino, "-- " + Utilidades.Traducir("tSinEmpresa") + " --", "-1");
        }
        #endregion
        private void InitForm()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            AnadirColumnas();

            gvClientes.ColumnFilterChanged += GvClientes_ColumnFilterChanged;
        }

        /// <summary>
        /// Re-running SeleccionarTodos on every filter change leaves ticked only the rows that pass
        /// the new filter.
        /// </summary>
        private void GvClientes_ColumnFilterChanged(object sender, EventArgs e) => SeleccionarTodos();

        // ------------- Métodos Privados ------------- //
        private void AnadirColumnas()
        {
            // Clearing first lets CargarDatos call this again on each reload without duplicating
            // columns or repository items.
            GridClientes.RepositoryItems.Clear();
            gvClientes.Columns.Clear();

            int visibleIndex = 0;
            // The checkbox stores 1 when ticked and 0 when not, matching the int values
            // CargarDatos and SeleccionarTodos write.
            Utilidades.AnadirColumnaCheckBox(GridClientes, gvClientes, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, visibleIndex++, 20);
            Utilidades.AnadirColumna(gvClientes, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), visibleIndex++, 20);
            Utilidades.AnadirColumna(gvClientes, "NIF", Utilidades.Traducir("tNIF"), visibleIndex++, 80);
            Utilidades.AnadirColumna(gvClientes, "NOMBRE", Utilidades.Traducir("tNombre"), visibleIndex++, 100);
            Utilidades.AnadirColumna(gvClientes, "TELEFONO_1", Utilidades.Traducir("tTelefono"), visibleIndex++, 80);
            Utilidades.AnadirColumna(gvClientes, "E_MAIL", Utilidades.Traducir("tEmail"), visibleIndex++, 100);
            Utilidades.AnadirColumna(gvClientes, "BANCO", Utilidades.Traducir("tBanco"), visibleIndex++, 80);
            Utilidades.AnadirColumna(gvClientes, "COD_IBAN", Utilidades.Traducir("tIBAN"), visibleIndex++, 80);
            Utilidades.AnadirColumnaBoton(GridClientes, gvClientes, "BTN_ABRIR_CLIENTE", Utilidades.Traducir("tAbrir"), visibleIndex++, 20, ImgList.Images["opened_folder_16px.png"]);

            Utilidades.ColumnasEditables(gvClientes, new List<string>() { "SELECCIONADO", "BTN_ABRIR_CLIENTE" });
            // The button's repository item is created again on each call, so its Click handler is
            // hooked again each time.
            GridClientes.RepositoryItems["BTN_ABRIR_CLIENTE"].Click += Frm_Empresa_CambioMasivoCuentaBancaria_Click;

            gvClientes.Columns["BANCO"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvClientes.Columns["COD_IBAN"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void AbrirCliente()
        {
            int[] rowHandles = gvClientes.GetSelectedRows();

            // Opening needs exactly one selected row, and the auto-filter row holds no client
            // code.
            if (rowHandles.Length != 1) return;
            if (rowHandles[0] == GridControl.AutoFilterRowHandle) return;

            int codCliente = Convert.ToInt32(gvClientes.GetRowCellValue(rowHandles[0], "COD_CLIENTE"));

            Frm_Cliente cliente = new Frm_Cliente(codCliente);
            cliente.ShowDialog();

            // Focus goes back to the same row after the client dialog closes.
            gvClientes.FocusedRowHandle = rowHandles[0];
        }

        private void CargarDatos()
        {
            // Clearing the source first leaves the grid empty when no origin company is selected,
            // so GetClientesSeleccionados then returns an empty list.
            GridClientes.DataSource = null;

            if (cboEmpresaOrigen.SelectedIndex == -1)  return;
                  
            int codEmpresaOrigen = cboEmpresaOrigen.SelectedIndex >= 0 ? Convert.ToInt32(cboEmpresaOrigen.EditValue) : -1;
            // With no old account selected, -1 is passed to the query.
            int codCuentaBancaria = CboAntiguaCuentaBancaria.SelectedIndex >= 0 ? Convert.ToInt32(CboAntiguaCuentaBancaria.EditValue) : -1;

            DataTable dataSource = new ConsultaCliente().ConsultaGridCambioMasivoCuentaBancaria(codEmpresaOrigen, codCuentaBancaria);

            // The tick column exists only client-side; typing it as int lets
            // GetClientesSeleccionados read it with Field<int>.
            dataSource.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow row in dataSource.Rows)
                row["SELECCIONADO"] = ChkSeleccionarTodos.Checked ? 1 : 0;
            // AcceptChanges marks the rows unchanged after the ticks are filled.
            dataSource.AcceptChanges();

            AnadirColumnas();
            GridClientes.DataSource = dataSource;
            gvClientes.BestFitColumns();
        }

        private void SyncComboEmpresaYCuenta(ImageComboBoxEdit cboEmpresa, ImageComboBoxEdit cboCuenta)
        {
            // The account combo is emptied first so accounts of the previously chosen company
            // never remain.
            cboCuenta.Properties.Items.Clear();

            if (cboEmpresa.SelectedIndex == -1)
            {
                // When the destination combo is cleared, this reload still queries with the origin
                // choices.
                CargarDatos();
                return;
            }

            int codEmpresa = Convert.ToInt32(cboEmpresa.EditValue);
            Utilidades.CargarComboCuentaBancaria(cboCuenta, ImgList, cod_Cliente: 0, cod_Leasing: -1, cod_Empresa: codEmpresa);
            // The "-1" no-account item is appended after the company's accounts.
            Utilidades.AnadirImageItemCombo(cboCuenta, "-- " + Utilidades.Traducir("tSinCuenta") + " --", "-1");

            // Only the origin choices drive the grid query, so changing the target company keeps the
            // loaded rows and their ticks.
            if (cboEmpresa == cboEmpresaOrigen)
                CargarDatos();
        }

        private void SeleccionarTodos()
        {
            DataTable dataSource = GridClientes.DataSource as DataTable;

            if (dataSource == null || dataSource.Rows.Count == 0) return;

            // Every row is cleared first, so rows hidden by the grid filter end up unticked.
            foreach (DataRow row in dataSource.Rows)
                row["SELECCIONADO"] = 0;

            // DataRowCount counts only rows that pass the filter; for example 10 rows with 3
            // visible and the box ticked leave 3 ticked and 7 cleared.
            for (int i = 0; i < gvClientes.DataRowCount; i++)
            {
                gvClientes.GetDataRow(i)["SELECCIONADO"] = ChkSeleccionarTodos.Checked ? 1 : 0;
            }

            dataSource.AcceptChanges();
        }

        private List<int> GetClientesSeleccionados()
        {
            DataTable dataSource = GridClientes.DataSource as DataTable;

            if (dataSource == null) return new List<int>();

            // This reads the DataTable, not the view, so a ticked row counts even if the current
            // filter hides it.
            var clientesSeleccionados = dataSource.AsEnumerable().Where(r => r.Field<int>("SELECCIONADO") == 1).Select(r => r.Field<int>("COD_CLIENTE")).ToList();

            return clientesSeleccionados;
        }
        #region --EVENTOS--
        private void BtAceptar_Click(object sender, EventArgs e)
        {
          
            // The four combos are left out of the generic validation; the account check below
            // covers them.
            List<string> camposNoValidar = new List<string>();
            camposNoValidar.Add(cboEmpresaOrigen.Name);
            camposNoValidar.Add(cboEmpresaDestino.Name);
            camposNoValidar.Add(CboAntiguaCuentaBancaria.Name);
            camposNoValidar.Add(CboNuevaCuentaBancaria.Name);

            if (!ValidarFormularios.ValidarForm(this, camposNoValidar.ToArray()))
                return;

            // Convert.ToInt32 turns a null EditValue into 0, so two empty account combos give 0
            // and 0 and fail the equality check, as do two "-1" items.
            int codAntiguaCuenta = Convert.ToInt32(CboAntiguaCuentaBancaria.EditValue);
            int codNuevaCuenta = Convert.ToInt32(CboNuevaCuentaBancaria.EditValue);

            if (codAntiguaCuenta == codNuevaCuenta)
            {
                Uc_MessageBox.Alert("tError", "MPorFavorSeleccioneCuentasBancariasDiferentes", Uc_MessageBox.Tipo.Error);
                return;
            }
            
            List<int> clientesSeleccionados = GetClientesSeleccionados();

            if (clientesSeleccionados.Count == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayClientesParaRealizarElCambioDeCuentaBancaria", Uc_MessageBox.Tipo.Error);
                return;
            }

            // The update proceeds only when the master password dialog reports Correcto.
            Frm_MasterPassword formMasterPassword = new Frm_MasterPassword();
            formMasterPassword.ShowDialog();

            if (!formMasterPassword.Correcto)
                return;          

            // The waiting form is closed on both the error path and the success path before any
            // message is shown.
            Utilidades.MostrarWaitingForm();

            Capa_Negocio.Cliente cliente = new Capa_Negocio.Cliente();

            // Each unselected combo is sent as -1.
            int codEmpresaOrigen = cboEmpresaOrigen.SelectedIndex == -1 ? -1 : Convert.ToInt32(cboEmpresaOrigen.EditValue);
            int codCuentaOrigen = CboAntiguaCuentaBancaria.SelectedIndex == -1 ? -1 : Convert.ToInt32(CboAntiguaCuentaBancaria.EditValue);
            int codEmpresaDestino = cboEmpresaDestino.SelectedIndex == -1 ? -1 : Convert.ToInt32(cboEmpresaDestino.EditValue);
            int codCuentaDestino = CboNuevaCuentaBancaria.SelectedIndex == -1 ? -1 : Convert.ToInt32(CboNuevaCuentaBancaria.EditValue);

            int resultado = cliente.UpdateCambioMasivoCuentaBancaria(clientesSeleccionados, codEmpresaOrigen, codCuentaOrigen, codEmpresaDestino, codCuentaDestino);

            // A result of -1 from the business layer is treated as a failed update, and the form
            // stays open.
            if (resultado == -1)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MErrorAlActualizarLaCuentaBancaria", Uc_MessageBox.Tipo.Error);
                return;
            }

            Utilidades.CerrarWaitingForm();
            Uc_MessageBox.Alert("tInfo", "MSeHaActualizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            this.Close();
        }      

        private void BtCancelar_Click(object sender, EventArgs e)  => this.Close();

        private void cboEmpresaOrigen_SelectedIndexChanged(object sender, EventArgs e) => SyncComboEmpresaYCuenta(cboEmpresaOrigen, CboAntiguaCuentaBancaria);
        
        private void cboEmpresaDestino_SelectedIndexChanged(object sender, EventArgs e) => SyncComboEmpresaYCuenta(cboEmpresaDestino, CboNuevaCuentaBancaria);

        private void Frm_Empresa_CambioMasivoCuentaBancaria_Click(object sender, EventArgs e) => AbrirCliente();

        private void gvClientes_DoubleClick(object sender, EventArgs e) => AbrirCliente();

        /// <summary>
        /// A new old-account choice changes the query filter, so the grid is reloaded and ticks are
        /// reset from the checkbox.
        /// </summary>
        private void CboAntiguaCuentaBancaria_SelectedIndexChanged(object sender, EventArgs e) => CargarDatos();

        /// <summary>
        /// Toggling the checkbox ticks or unticks every row that passes the current filter.
        /// </summary>
        private void ChkSeleccionarTodos_CheckedChanged(object sender, EventArgs e) => SeleccionarTodos();
        #endregion
    }
}
