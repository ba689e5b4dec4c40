/*
 * Lookup dialog that lists the names and e-mail addresses of customers, suppliers, drivers and
 * contacts, one grid per tab. Each grid is filled on demand: the customers grid when the form
 * loads, the others when their tab is clicked. Each loader runs its query only while its grid
 * shows no rows. Double-clicking a single row copies its NOMBRE and E_MAIL values into the public
 * fields and closes the form. The caller then reads those fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Capa_Presentacion.Utiles;
using Capa_Negocio;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_BuscarCorreosEnvioEmail : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Results read by the caller after the form closes; both stay String.Empty unless a row
        /// was double-clicked.
        /// </summary>
        public string email = String.Empty;
        public string nombre = String.Empty;

        public Frm_BuscarCorreosEnvioEmail()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Each field name here must match a column of the DataTable returned by the matching
            // ConsultaEmails call. The double-click handlers read NOMBRE and E_MAIL from every
            // grid, so each view needs both of them.
            Utilidades.AnadirColumna(gvEmailsClientes, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 0, 150);
            Utilidades.AnadirColumna(gvEmailsClientes, "NOMBRE", Utilidades.Traducir("tNombre"), 2, 250);
            Utilidades.AnadirColumna(gvEmailsClientes, "E_MAIL", Utilidades.Traducir("tEmail"), 3, 250);
            Utilidades.AnadirColumna(gvEmailsContactos, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), 0, 150);
            Utilidades.AnadirColumna(gvEmailsContactos, "CLIENTE", Utilidades.Traducir("tCliente"), 0, 250);
            Utilidades.AnadirColumna(gvEmailsContactos, "NOMBRE", Utilidades.Traducir("tNombre"), 2, 250);
            Utilidades.AnadirColumna(gvEmailsContactos, "E_MAIL", Utilidades.Traducir("tEmail"), 3, 250);
            Utilidades.AnadirColumna(gvEmailsConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 0, 150);
            Utilidades.AnadirColumna(gvEmailsConductores, "NOMBRE", Utilidades.Traducir("tNombre"), 2, 250);
            Utilidades.AnadirColumna(gvEmailsConductores, "E_MAIL", Utilidades.Traducir("tEmail"), 3, 250);
            Utilidades.AnadirColumna(gvEmailsProveedores, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), 0, 150);
            Utilidades.AnadirColumna(gvEmailsProveedores, "NOMBRE", Utilidades.Traducir("tNombre"), 2, 250);
            Utilidades.AnadirColumna(gvEmailsProveedores, "E_MAIL", Utilidades.Traducir("tEmail"), 3, 250);
        }


        private void Frm_BuscarCorreosEnvioEmail_Load(object sender, EventArgs e)
        {
            // The customers page is the one the designer selects at start, so it is loaded here;
            // the other pages wait for Tabs_Click.
            CargarDatosClientes();
        }

        private void CargarDatosClientes()
        {
            // The guard keeps a second click from querying again. If the query returned no rows,
            // or the auto-filter row hides them all, RowCount is 0 and the query runs again on the
            // next click.
            if (gvEmailsClientes.RowCount > 0) return;
            ConsultaCliente clientes = new ConsultaCliente();
            DataTable dtSource = clientes.ConsultaEmails();

            GridEmailsClientes.DataSource = dtSource;
        }

        private void CargarDatosContactos()
        {
            if (gvEmailsContactos.RowCount > 0) return;
            ConsultaClienteContacto cCc = new ConsultaClienteContacto();
            DataTable dtSource = cCc.ConsultaEmails();

            GridEmailsContactos.DataSource = dtSource;
        }

        private void CargarDatosConductores()
        {
            if (gvEmailsConductores.RowCount > 0) return;
            ConsultaConductor cp = new ConsultaConductor();
            DataTable dtSource = cp.ConsultaEmails();

            GridEmailsConductores.DataSource = dtSource;
        }

        private void CargarDatosProveedores()
        {
            if (gvEmailsProveedores.RowCount > 0) return;
            ConsultaProveedor cP = new ConsultaProveedor();
            DataTable dtSource = cP.ConsultaEmails();

            GridEmailsProveedores.DataSource = dtSource;
        }

        /// <summary>
        /// Dispatches on the page's Name string. If a page is renamed in the designer and these
        /// literals are not changed to match, its grid never loads.
        /// </summary>
        private void Tabs_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl Tabs = (DevExpress.XtraTab.XtraTabControl)sender;

            if (Tabs.SelectedTabPage.Name == "TabEmailsClientes")
            {
                CargarDatosClientes();
            }
            else if (Tabs.SelectedTabPage.Name == "TabEmailsContactos")
            {
                CargarDatosContactos();
            }
            else if (Tabs.SelectedTabPage.Name == "TabEmailsConductores")
            {
                CargarDatosConductores();
            }
            else if (Tabs.SelectedTabPage.Name == "TabEmailsProveedores")
            {
                CargarDatosProveedores();
            }
        }

        private void GridEmailsClientes_DoubleClick(object sender, System.EventArgs e)
        {
            // Acts only when exactly one row is selected; otherwise the double-click is ignored
            // and the form stays open.
            if (gvEmailsClientes.SelectedRowsCount != 1) return;
            int[] rowHandles = gvEmailsClientes.GetSelectedRows();
            // Group rows and the auto-filter row have negative handles in DevExpress grids, so a
            // double-click on them is ignored.
            if (rowHandles[0] < 0) return;
            // Convert.ToString gives an empty string for a null or DBNull cell, so a row without
            // an address still closes the form with email empty.
            nombre = Convert.ToString(gvEmailsClientes.GetRowCellValue(rowHandles[0], "NOMBRE"));
            email = Convert.ToString(gvEmailsClientes.GetRowCellValue(rowHandles[0], "E_MAIL"));

            // DialogResult is never set, so a modal caller gets Cancel whether or not a row was
            // chosen. Checking email is the way to tell the two cases apart.
            this.Close();
        }

        private void GridEmailsProveedores_DoubleClick(object sender, EventArgs e)
        {
            // Same selection rules and result fields as the customers grid, applied to the
            // suppliers view.
            if (gvEmailsProveedores.SelectedRowsCount != 1) return;
            int[] rowHandles = gvEmailsProveedores.GetSelectedRows();
            if (rowHandles[0] < 0) return;
            nombre = Convert.ToString(gvEmailsProveedores.GetRowCellValue(rowHandles[0], "NOMBRE"));
            email = Convert.ToString(gvEmailsProveedores.GetRowCellValue(rowHandles[0], "E_MAIL"));

            this.Close();
        }

        private void GridEmailsContactos_DoubleClick(object sender, EventArgs e)
        {
            // Same selection rules as the other grids; only the view read differs.
            if (gvEmailsContactos.SelectedRowsCount != 1) return;
            int[] rowHandles = gvEmailsContactos.GetSelectedRows();
            if (rowHandles[0] < 0) return;
            nombre = Convert.ToString(gvEmailsContactos.GetRowCellValue(rowHandles[0], "NOMBRE"));
            email = Convert.ToString(gvEmailsContactos.GetRowCellValue(rowHandles[0], "E_MAIL"));

            this.Close();
        }

        private void GridEmailsConductores_DoubleClick(object sender, EventArgs e)
        {
            // Same selection rules as the other grids, applied to the drivers view.
            if (gvEmailsConductores.SelectedRowsCount != 1) return;
            int[] rowHandles = gvEmailsConductores.GetSelectedRows();
            if (rowHandles[0] < 0) return;
            nombre = Convert.ToString(gvEmailsConductores.GetRowCellValue(rowHandles[0], "NOMBRE"));
            email = Convert.ToString(gvEmailsConductores.GetRowCellValue(rowHandles[0], "E_MAIL"));

            this.Close();
        }
    }
}
