/*
 * Lets the user choose or create the client for one presupuesto, identified by the code passed to
 * the constructor. The caller can prefill the search fields through the set methods, and each one
 * also ticks its checkbox so that the field becomes a search filter. On load the payment, group
 * and company combos are filled and the grid runs a first search over the ticked fields. Buscar
 * repeats that search. Assigning an existing row and creating a new client both write COD_CLIENTE
 * into the presupuesto, open Frm_PresupuestoConfirmarServicios for the same code, and close this
 * form once that dialog returns.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoConfirmarServicioBuscarCliente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Code of the presupuesto whose client is being set. Load and both assignment buttons
        /// reload the presupuesto record by this code, each time afresh.
        /// </summary>
        public int codPresupuesto;
        /// <summary>
        /// Maps column names to search text. It is rebuilt from the ticked checkboxes on every
        /// search and then handed to ConsultaCliente.ConsultaGrid.
        /// </summary>
        public Dictionary<String, Object> Filtros = new Dictionary<string, object>();

        /// <summary>
        /// The code is stored after InicializarForm runs, but it is only read later, from Load and
        /// the button handlers.
        /// </summary>
        public Frm_PresupuestoConfirmarServicioBuscarCliente(int COD_PRESUPUESTO)
        {
            InicializarForm();
            codPresupuesto = COD_PRESUPUESTO;
        }

        private void InicializarForm()
        {
            // Must run first, because every later step here works on controls this call creates.
            InitializeComponent();

            Utilidades.EstiloFocus(this);
            Utilidades.AplicarIdiomaFormulario(this);

            // Each column is bound by its data field name and gets a translated caption and a
            // width. COD_CLIENTE must stay a column, since row positioning and both assignment
            // paths read it by that name.
            Utilidades.AnadirColumna(gvClientes, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 0, 40);
            Utilidades.AnadirColumna(gvClientes, "NOMBRE", Utilidades.Traducir("tNombre"), 0, 100);
            Utilidades.AnadirColumna(gvClientes, "NIF", Utilidades.Traducir("tNIF"), 0, 80);
            Utilidades.AnadirColumna(gvClientes, "DOMICILIO", Utilidades.Traducir("tDireccion"), 0, 200);
            Utilidades.AnadirColumna(gvClientes, "COD_POSTAL", Utilidades.Traducir("tCodPostal"), 0, 80);
            Utilidades.AnadirColumna(gvClientes, "TELEFONO_1", Utilidades.Traducir("tTelefono"), 0, 80);

        }
       

        /// <summary>
        /// Each set method follows the same rule: text that is empty or only whitespace leaves both
        /// the field and its checkbox untouched. Anything else fills the field and ticks the box,
        /// so it counts as a filter in the next search, including the first one at load.
        /// </summary>
        public void setNombre(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtNombre.Text = valor;
                this.ChkNombre.Checked = true;
            }

        }

        public void setNif(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtNIF.Text = valor;
                this.ChkNif.Checked = true;
            }

        }

        public void setDomicilio(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtDomicilio.Text = valor;
                this.ChkDomicilio.Checked = true;
            }

        }

        public void setCP(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtCodPostal.Text = valor;
                this.ChkCP.Checked = true;
            }

        }

        public void setPoblacion(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtPoblacion.Text = valor;
                this.ChkPoblacion.Checked = true;
            }

        }

        public void setProvincia(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtProvincia.Text = valor;
                this.ChkProvincia.Checked = true;
            }

        }

        public void setTelefono1(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtTelefono1.Text = valor;
                this.ChkTelefono1.Checked = true;
            }

        }

        public void setFax(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtFax.Text = valor;
                this.ChkFax.Checked = true;
            }

        }

        public void setTelefono2(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtTelefono2.Text = valor;
                this.ChkTelefono2.Checked = true;
            }

        }

        public void setEmail(String valor)
        {
            if (valor.Trim() != String.Empty)
            {
                this.TxtEmail.Text = valor;
                this.ChkEmail.Checked = true;
            }

        }

        #region "Events"
            private void Frm_PresupuestoConfirmarServicioBuscarCliente_Load(object sender, EventArgs e)
            {
                // Both combos share ImgList for their item images, and it is also passed for the
                // company and account combos.
                Utilidades.CargarComboFormaPago(CboFormaPago, ImgList, 0, 0);
                Utilidades.CargarComboGrupoCliente(CboGrupoCliente, ImgList, 0, 0);

                var presupuestoDAL = new ConsultaPresupuesto();
                Presupuesto presupuestoBE = presupuestoDAL.CargarFicha(codPresupuesto);

                // Cargar combo Empresas y seleccionar empresa de la ficha del presupuesto
                Utilidades.CargarComboEmpresas(CboEmpresa, ImgList, 0, presupuestoBE.COD_EMPRESA);

                // Runs the first search using whatever the set methods ticked before the form was
                // shown. If none were ticked, the filter dictionary is empty when it reaches
                // ConsultaGrid.
                this.GridClientes_CargarDatos();
            }

            private void GridClientes_CargarDatos()
            {
                // Clearing first is required because Dictionary.Add throws on a key that is
                // already present, and the same keys are added on every search.
                Filtros.Clear();

                if (this.ChkNombre.Checked == true) { Filtros.Add("NOMBRE", this.TxtNombre.Text); }
                if (this.ChkNif.Checked == true) { Filtros.Add("NIF", this.TxtNIF.Text); }
                if (this.ChkDomicilio.Checked == true) { Filtros.Add("DOMICILIO", this.TxtDomicilio.Text); }
                if (this.ChkCP.Checked == true) { Filtros.Add("COD_POSTAL", this.TxtCodPostal.Text); }
                if (this.ChkPoblacion.Checked == true) { Filtros.Add("POBLACION", this.TxtPoblacion.Text); }
                if (this.ChkProvincia.Checked == true) { Filtros.Add("PROVINCIA", this.TxtProvincia.Text); }
                if (this.ChkTelefono1.Checked == true) { Filtros.Add("TELEFONO_1", this.TxtTelefono1.Text); }
                if (this.ChkFax.Checked == true) { Filtros.Add("FAX", this.TxtFax.Text); }
                if (this.ChkTelefono2.Checked == true) { Filtros.Add("TELEFONO_2", this.TxtTelefono2.Text); }
                if (this.ChkEmail.Checked == true) { Filtros.Add("E_MAIL", this.TxtEmail.Text); }

                DataTable dtClientes;
                ConsultaCliente ClienteDAL = new ConsultaCliente();
                dtClientes = ClienteDAL.ConsultaGrid(Filtros);
                // Rebinding replaces the whole result set, which drops the previous focus. This is
                // why the double-click path repositions afterwards.
                this.GridClientes.DataSource = dtClientes;
            }

            private void GridClientes_PosicionarRegistro(int COD_CLIENTE)
            {
                ColumnView cv = gvClientes;
                // If the client no longer matches the current filters, LocateByValue returns the
                // invalid handle and the focus is left as it is.
                int handle = cv.LocateByValue("COD_CLIENTE", COD_CLIENTE);
                if (handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    cv.FocusedRowHandle = handle;
                    gvClientes.Focus();
                }
            }

            private void GridClientes_DoubleClick(object sender, EventArgs e)
            {
                GridView View = (GridView)gvClientes;

                // Acts only when exactly one row is selected. A negative handle, such as a group
                // or filter row, is skipped by the next check.
                if (View.SelectedRowsCount == 1)
                {
                    int[] Filas = gvClientes.GetSelectedRows();

                    if (Filas[0] > -1)
                    {
                        int COD_CLIENTE = Convert.ToInt32(gvClientes.GetRowCellValue(Filas[0], "COD_CLIENTE"));
                        // The client record is edited in a modal form. Afterwards the grid is
                        // searched again with the same filters, so any edits show up, and the same
                        // client is refocused by its code.
                        MantPrincipales.Cliente.Frm_Cliente f = new MantPrincipales.Cliente.Frm_Cliente(COD_CLIENTE);
                        f.ShowDialog();
                        this.GridClientes_CargarDatos();
                        this.GridClientes_PosicionarRegistro(COD_CLIENTE);
                    }
                }
            }

            private void BtBuscar_Click(object sender, EventArgs e)
            {
                this.GridClientes_CargarDatos();
            }

            private void BtClienteExistente_Click(object sender, EventArgs e)
            {
                GridView View = (GridView)gvClientes;

                // Uses the same single-selection and non-negative handle checks as the
                // double-click path.
                if (View.SelectedRowsCount == 1)
                {

                    int[] Filas = gvClientes.GetSelectedRows();

                    if (Filas[0] > -1)
                    {
                        int COD_CLIENTE = Convert.ToInt32(gvClientes.GetRowCellValue(Filas[0], "COD_CLIENTE"));

                        string strMensaje = Utilidades.Traducir("MFormPresupuestoConfirmarServicioConfirmarClienteExistente");
                        // The translated confirmation text contains a {NOMBRE} placeholder, which
                        // is replaced with the selected row's name.
                        strMensaje = strMensaje.Replace("{NOMBRE}", Convert.ToString(gvClientes.GetRowCellValue(Filas[0], "NOMBRE")));

                        if (Uc_MessageBox.ConfirmMensajeNoTag("tAtencion",strMensaje))
                        {
                            ConsultaPresupuesto PresupuestoDAL = new ConsultaPresupuesto();
                            // The presupuesto is reloaded here, not kept from Load, so only
                            // COD_CLIENTE changes on the current stored record before Update.
                            Presupuesto PresupuestoBE = PresupuestoDAL.CargarFicha(codPresupuesto);

                            PresupuestoBE.COD_CLIENTE = COD_CLIENTE;
                            PresupuestoBE.Update();

                            Frm_PresupuestoConfirmarServicios f = new Frm_PresupuestoConfirmarServicios(codPresupuesto);
                            f.ShowDialog();
                            // Runs only after the confirmation dialog has closed. Cancelling the
                            // confirmation leaves both forms open and the presupuesto unchanged.
                            this.Close();
                        }
                    }
                }
            }

            private void BtNuevoCliente_Click(object sender, EventArgs e)
            {
                //Validacion del contenido del formulario
                List<string> CampoControlObligado = new List<string>();
                CampoControlObligado.Add(this.CboFormaPago.Name.ToString());
                CampoControlObligado.Add(this.CboGrupoCliente.Name.ToString());

                // Payment method and client group are the only required controls. If ValidarForm
                // fails, nothing is saved and no confirmation is shown.
                if (!ValidarFormularios.ValidarForm(this, CampoControlObligado.ToArray()))
                {
                    return;
                }

                string strMensaje = Utilidades.Traducir("MFormPresupuestoConfirmarServicioConfirmarNuevoCliente");
                strMensaje = strMensaje.Replace("{NOMBRE}", this.TxtNombre.Text);

                if (Uc_MessageBox.ConfirmMensajeNoTag("tAtencion", strMensaje))
                {
                    ConsultaPresupuesto PresupuestoDAL = new ConsultaPresupuesto();
                    Presupuesto PresupuestoBE = PresupuestoDAL.CargarFicha(codPresupuesto);

                    Cliente ClienteBE = new Cliente();

                    ConsultaCliente ClienteDAL = new ConsultaCliente();

                    // The new code is one more than the value RecuperaId returns. For example, a
                    // value of 250 produces client 251, which is also the code written into the
                    // presupuesto below.
                    ClienteBE.COD_CLIENTE = ClienteDAL.RecuperaId() + 1;
                    ClienteBE.NOMBRE = this.TxtNombre.Text;
                    ClienteBE.NIF = this.TxtNIF.Text;
                    ClienteBE.COD_FORMA_PAGO = Convert.ToInt32(this.CboFormaPago.EditValue);
                    ClienteBE.COD_CLIENTE_GRUPO = Convert.ToInt32(this.CboGrupoCliente.EditValue);
                    ClienteBE.DOMICILIO = this.TxtDomicilio.Text;
                    ClienteBE.POBLACION = this.TxtPoblacion.Text;
                    ClienteBE.COD_POSTAL = this.TxtCodPostal.Text;
                    ClienteBE.PROVINCIA = this.TxtProvincia.Text;
                    ClienteBE.TELEFONO_1 = this.TxtTelefono1.Text;
                    ClienteBE.FAX = this.TxtFax.Text;
                    ClienteBE.TELEFONO_2 = this.TxtTelefono2.Text;
                    ClienteBE.E_MAIL = this.TxtEmail.Text;
                    // Country, communication language and COD_CONOCIDO come from the presupuesto
                    // rather than from this form. Status is set to "A" and the registration date
                    // to today.
                    ClienteBE.COD_PAIS = PresupuestoBE.COD_PAIS;
                    ClienteBE.COD_IDIOMA_COMUNICACION = PresupuestoBE.COD_IDIOMA_COMUNICACION;
                    ClienteBE.ESTADO = "A";
                    ClienteBE.FECHA_ALTA = DateTime.Today;
                    ClienteBE.COD_CONOCIDO = PresupuestoBE.COD_CONOCIDO;
                    // Billing company and account are set only when a combo item is selected.
                    // Otherwise the Cliente defaults are kept.
                    if (CboEmpresa.SelectedIndex != -1) ClienteBE.COD_EMPRESA_FACT = Convert.ToInt32(this.CboEmpresa.EditValue);
                    if (CboCuenta.SelectedIndex != -1) ClienteBE.COD_CUENTA = Convert.ToInt32(this.CboCuenta.EditValue);

                    Int32 Resultado = ClienteBE.Insert();

                    // Any positive result from Insert counts as success. Only then is the
                    // presupuesto linked, so a failed insert leaves the presupuesto without this
                    // client.
                    if (Resultado > 0)
                    {
                        PresupuestoBE.COD_CLIENTE = ClienteBE.COD_CLIENTE;
                        PresupuestoBE.Update();

                        Frm_PresupuestoConfirmarServicios f = new Frm_PresupuestoConfirmarServicios(codPresupuesto);
                        f.ShowDialog();
                        this.Close();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    }
                }
            }

            private void CboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The account selection and items are cleared before reloading, so accounts from a
                // previously chosen company cannot stay selectable or be saved with a new client.
                this.CboCuenta.SelectedIndex = -1;
                this.CboCuenta.Properties.Items.Clear();

                // When no company is selected, the account combo stays empty and the new client
                // gets no COD_CUENTA.
                if (this.CboEmpresa.SelectedIndex != -1)
                {
                    int COD_EMPRESA = Convert.ToInt32(this.CboEmpresa.EditValue);

                    // Loads only the bank accounts of the chosen company. The -1 argument is
                    // passed as is.
                    Utilidades.CargarComboCuentaBancaria(CboCuenta, ImgList, 0, -1, COD_EMPRESA);
                    
                    if (this.CboCuenta.Properties.Items.Count == 0) this.CboCuenta.SelectedIndex = 0;
                }
            }
            
        #endregion
    }
}
