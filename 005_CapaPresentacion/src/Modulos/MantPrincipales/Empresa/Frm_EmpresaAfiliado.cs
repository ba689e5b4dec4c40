/*
 * Edits the affiliate record of one company within the current Globals.ID_COMPANY. Load decides
 * between insert and update mode by checking whether the affiliate already exists. In insert mode
 * the fields are prefilled from the base company record; in update mode they come from the stored
 * affiliate record, together with its grid of provinces. Accept validates the required fields and
 * then either updates the record or inserts it inside a SQL transaction. After an insert, the form
 * switches itself to update mode and reloads, so that provinces can be added. In update mode,
 * closing is refused until at least one province exists, unless the affiliate has just been
 * deleted.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Pdf.Native;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_EmpresaAfiliado : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key used by every query and save on this form. It is set by the constructor and
        /// reassigned from the inserted record after a successful insert.
        /// </summary>
        public int codEmpresa;
        /// <summary>
        /// Captured by CargarDatos and used only when a new affiliate is built in insert mode;
        /// update mode reloads the stored record, which already has its NIF.
        /// </summary>
        private string NIF;
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is null until Load runs. CargarDatos, BtAceptar_Click and
        /// FormClosing all branch on it, so any other value would load nothing and skip the
        /// province check on close.
        /// </summary>
        private string estado;
        /// <summary>
        /// Set only after a successful affiliate deletion, so that FormClosing skips the rule
        /// requiring at least one province.
        /// </summary>
        private bool cerrarForzoso = false;

        public Frm_EmpresaAfiliado(int codEmpresa)
        {
            // Controls must exist before the language, focus-style and placeholder helpers below
            // act on them.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The country description is read-only here; it changes only through
            // BtBuscarPais_Click or CargarDatos, while the hidden TxtPais holds the code that is
            // actually saved.
            Utilidades.BloquearTxt(TxtPaisDesc);
            Utilidades.AnadirPlaceholder(TxtFlota, "tPlaceholderAfiliado_Flota", true);
            Utilidades.AnadirPlaceholder(TxtOtrosRequisitosEspeciales, "tPlaceholderAfiliado_OtrosRequisitosEspeciales", false);
            Utilidades.AnadirPlaceholder(TxtPersonal, "tPlaceholderAfiliado_Personal", false);
            Utilidades.AnadirPlaceholder(TxtExperiencia, "tPlaceholderAfiliado_Experiencia", false);
            Utilidades.AnadirPlaceholder(TxtComentarios, "tPlaceholderAfiliado_Comentarios", false);

            this.codEmpresa = codEmpresa;
        }

        private void Frm_EmpresaAfiliado_Load(object sender, EventArgs e)
        {
            // Comprobar modo Insert o Update
            ConsultaEmpresaAfiliado cEmpresaAfiliado = new ConsultaEmpresaAfiliado();
            // The existence check fixes the mode. The province buttons start disabled from the
            // designer and stay disabled in insert mode until an insert succeeds.
            if (cEmpresaAfiliado.Existe(Globals.ID_COMPANY, codEmpresa))
            {
                estado = "UPDATE";
                BtNuevaProvincia.Enabled = true;
                BtEliminarProvincia.Enabled = true;
            }
            else
                estado = "INSERT";


            // ---- Datos de la empresa
            CargarDatos();

            // ---- Permisos de edicion
            BtBuscarProvinciaMunicipioIne.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TABLA_MUNICIPIO_INE, Globals.ID_COMPANY);
        }

        /// <summary>
        /// Fills the form according to estado and wraps the work in the waiting form. Insert mode
        /// copies only the company's name, address, country and contact channels, and leaves the
        /// characteristics, contact person and province grid empty.
        /// </summary>
        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();

            if (estado == "INSERT")
            {
                ConsultaEmpresa cEmpresa = new ConsultaEmpresa();
                Capa_Negocio.Empresa empresa = cEmpresa.CargarFicha(codEmpresa);

                NIF = empresa.NIF;
                TxtNombre.Text = empresa.NOMBRE;
                TxtDomicilio.Text = empresa.DOMICILIO;
                TxtCodPostal.Text = empresa.COD_POSTAL;
                TxtPoblacion.Text = empresa.POBLACION;
                TxtProvincia.Text = empresa.PROVINCIA;
                TxtPais.Text = empresa.COD_PAIS;

                // The country name is looked up only for a non-empty code; with an empty code,
                // TxtPaisDesc keeps whatever it already shows.
                if (empresa.COD_PAIS.Length > 0)
                {
                    ConsultaPais cPais = new ConsultaPais();
                    Capa_Negocio.GALLANEX_Pais pais = cPais.CargarFicha(empresa.COD_PAIS);
                    TxtPaisDesc.Text = pais.NOMBRE;
                }

                TxtTelefono1.Text = empresa.TELEFONO_1;
                TxtWeb.Text = empresa.WEB;
                TxtMail.Text = empresa.EMAIL;
            }
            else if (estado == "UPDATE")
            {
                ConsultaEmpresaAfiliado cEmpresaAfiliado = new ConsultaEmpresaAfiliado();
                EmpresaAfiliado empresaAfiliado = cEmpresaAfiliado.CargarFicha(Globals.ID_COMPANY, codEmpresa);

                NIF = empresaAfiliado.NIF;
                TxtNombre.Text = empresaAfiliado.NOMBRE;
                TxtDomicilio.Text = empresaAfiliado.DOMICILIO;
                TxtCodPostal.Text = empresaAfiliado.COD_POSTAL;
                TxtPoblacion.Text = empresaAfiliado.POBLACION;
                TxtProvincia.Text = empresaAfiliado.PROVINCIA;
                TxtPais.Text = empresaAfiliado.COD_PAIS;

                if (empresaAfiliado.COD_PAIS.Length > 0)
                {
                    ConsultaPais cPais = new ConsultaPais();
                    Capa_Negocio.GALLANEX_Pais pais = cPais.CargarFicha(empresaAfiliado.COD_PAIS);
                    TxtPaisDesc.Text = pais.NOMBRE;
                }

                TxtTelefono1.Text = empresaAfiliado.TELEFONO_1;
                TxtWeb.Text = empresaAfiliado.WEB;
                TxtMail.Text = empresaAfiliado.EMAIL;
                TxtFlota.Text = empresaAfiliado.FLOTA;
                TxtPersonal.Text = empresaAfiliado.PERSONAL;
                TxtSeguro.Text = empresaAfiliado.SEGURO;
                TxtExperiencia.Text = empresaAfiliado.EXPERIENCIA;
                TxtOtrosRequisitosEspeciales.Text = empresaAfiliado.OTROS_REQUISITOS_ESPECIALES;
                TxtComentarios.Text = empresaAfiliado.COMENTARIOS;
                TxtContactoNombre.Text = empresaAfiliado.CONTACTO_NOMBRE;
                TxtContactoTelefono.Text = empresaAfiliado.CONTACTO_TELEFONO;
                TxtContactoMail.Text = empresaAfiliado.CONTACTO_EMAIL;
                // The province grid and the delete-affiliate button appear only once an affiliate
                // record exists.
                CargarProvincias();
                BtEliminarAfiliado.Visible = true;
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Rebuilds the grid columns on every call, so repeated reloads after each add or delete do
        /// not duplicate them. The hidden COD_PROVINCIA_INE column is the key read by
        /// PosicionarProvincia and BtEliminarProvincia_Click.
        /// </summary>
        private void CargarProvincias()
        {
            gvProvincias.Columns.Clear();
            int ind = 0;

            Utilidades.AnadirColumna(gvProvincias, "COD_PROVINCIA_INE", String.Empty, ind++, 0, false);
            Utilidades.AnadirColumna(gvProvincias, "DESCRIPCION", Utilidades.Traducir("tProvinciasDondeRealizaElServicio"), ind++, 150);

            try
            {
                ConsultaEmpresaAfiliadoProvincia c = new ConsultaEmpresaAfiliadoProvincia();
                // Any exception from this query is caught and ignored, which leaves the grid with
                // its previous DataSource.
                GridProvincias.DataSource = c.ConsultaGrid(Globals.ID_COMPANY, codEmpresa);
            }
            catch (Exception ex) { }
        }

        private void BtBuscarProvinciaMunicipioIne_Click(object sender, EventArgs e)
        {
            Comunes.Frm_MunicipiosIne f = new Comunes.Frm_MunicipiosIne();
            f.ShowDialog();

            // A codPoblacion of zero means no municipality was chosen, so the current town and
            // province texts are kept. Otherwise the municipality code goes into the hidden
            // TxtCodMunicipio.
            if (f.codPoblacion != 0)
            {
                TxtPoblacion.Text = f.descPoblacion;
                TxtProvincia.Text = f.descProvincia;
                TxtCodMunicipio.Text = Convert.ToString(f.codPoblacion);
            }
        }

        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar frmBuscar = new Comunes.Frm_Buscar("PAIS");
            frmBuscar.ShowDialog();

            // An empty code from the search dialog leaves both country fields unchanged.
            if (frmBuscar.sCodigo != String.Empty)
            {
                TxtPais.Text = frmBuscar.sCodigo.ToString();
                TxtPaisDesc.Text = frmBuscar.sDescripcion.ToString();
            }
        }

        private void BtNuevaProvincia_Click(object sender, EventArgs e)
        {
            // The dialog is modal. The grid is reloaded afterwards so that a province added there
            // appears, and the returned code is then used to focus its row.
            Frm_EmpresaAfiliado_Provincia f = new Frm_EmpresaAfiliado_Provincia(codEmpresa);
            f.ShowDialog();

            CargarProvincias();
            PosicionarProvincia(f.codProvinciaIneSeleccionada);
        }

        private void PosicionarProvincia(int codProvinciaIne)
        {
            // LocateByValue returns Int32.MinValue when no row has this code, for example after
            // the dialog was closed without adding anything; in that case the focus is left where
            // it was.
            int rowHandle = gvProvincias.LocateByValue("COD_PROVINCIA_INE", codProvinciaIne);

            if (rowHandle == Int32.MinValue)
                return;

            gvProvincias.FocusedRowHandle = rowHandle;
            gvProvincias.Focus();
        }

        private void BtEliminarProvincia_Click(object sender, EventArgs e)
        {
            // Selecciona la primera fila
            int[] selRow = gvProvincias.GetSelectedRows();
            // Only the first selected row is considered. The auto-filter row has a special handle
            // and is skipped because it holds no record.
            if (selRow.Length == 0)
                return;

            if (selRow[0] != GridControl.AutoFilterRowHandle)
            {
                string titulo = Utilidades.Traducir("MAtencion");
                string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult result = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.Yes)
                {
                    int codProvinciaIne = Convert.ToInt32(gvProvincias.GetRowCellValue(selRow[0], "COD_PROVINCIA_INE"));

                    EmpresaAfiliadoProvincia empresaAfiliadoProvincia = new EmpresaAfiliadoProvincia();
                    empresaAfiliadoProvincia.COD_EMPRESA = codEmpresa;
                    empresaAfiliadoProvincia.COD_PROVINCIA_INE = codProvinciaIne;
                    empresaAfiliadoProvincia.Delete();
                }
            }

            // The grid is reloaded whatever the user answered, or after the filter row was
            // skipped.
            CargarProvincias();
        }

        private void BtEliminarAfiliado_Click(object sender, EventArgs e)
        {
            ConsultaEmpresaAfiliado cEmpresaAfiliado = new ConsultaEmpresaAfiliado();

            // Confirmation comes before the record is loaded, so declining costs no query.
            if (!Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarAfiliado"))
                return;

            EmpresaAfiliado empresaAfiliado = cEmpresaAfiliado.CargarFicha(Globals.ID_COMPANY, codEmpresa);
            int resultado = empresaAfiliado.Delete();

            // A return of -1 means the delete failed; the form stays open with its data intact.
            if (resultado == -1)
                Uc_MessageBox.Alert("tInformacion", "MNoSePuedeEliminarAfiliado", Uc_MessageBox.Tipo.Warning);
            else
            {
                Uc_MessageBox.Alert("tInformacion", "MAfiliadoEliminado", Uc_MessageBox.Tipo.Info);
                // Must be set before Close, otherwise FormClosing would look for provinces of the
                // now-deleted affiliate and cancel the close.
                cerrarForzoso = true;
                this.Close();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Validar los campos obligatorios
            List<string> camposRequeridos = new List<string>();
            // Validation matches fields by control Name. The hidden TxtPais is included, so a
            // country must have been picked through the search button or loaded from the record.
            camposRequeridos.Add(Convert.ToString(TxtNombre.Name));
            camposRequeridos.Add(Convert.ToString(TxtDomicilio.Name));
            camposRequeridos.Add(Convert.ToString(TxtCodPostal.Name));
            camposRequeridos.Add(Convert.ToString(TxtPoblacion.Name));
            camposRequeridos.Add(Convert.ToString(TxtPais.Name));
            camposRequeridos.Add(Convert.ToString(TxtTelefono1.Name));
            camposRequeridos.Add(Convert.ToString(TxtMail.Name));
            camposRequeridos.Add(Convert.ToString(TxtWeb.Name));
            camposRequeridos.Add(Convert.ToString(TxtProvincia.Name));
            camposRequeridos.Add(Convert.ToString(TxtContactoNombre.Name));
            camposRequeridos.Add(Convert.ToString(TxtContactoTelefono.Name));
            camposRequeridos.Add(Convert.ToString(TxtContactoMail.Name));
            camposRequeridos.Add(Convert.ToString(TxtFlota.Name));

            if (!ValidarFormularios.ValidarForm(this, camposRequeridos.ToArray()))
                return;

            EmpresaAfiliado empresaAfiliado = new EmpresaAfiliado();

            // Update mode starts from the stored record, so properties that are not shown on this
            // form keep their saved values. Insert mode starts blank, with the key and the NIF
            // captured at load.
            if (estado == "UPDATE")
            {
                // Cargar los datos actuales del registro
                ConsultaEmpresaAfiliado cEmpresaAfiliado = new ConsultaEmpresaAfiliado();
                empresaAfiliado = cEmpresaAfiliado.CargarFicha(Globals.ID_COMPANY, codEmpresa);
            }
            else
            {
                empresaAfiliado.COD_EMPRESA = codEmpresa;
                empresaAfiliado.NIF = NIF;
            }

            // Actualizar los datos del objeto
            empresaAfiliado.NOMBRE = TxtNombre.Text;
            empresaAfiliado.DOMICILIO = TxtDomicilio.Text;
            empresaAfiliado.COD_POSTAL = TxtCodPostal.Text;
            empresaAfiliado.POBLACION = TxtPoblacion.Text;
            empresaAfiliado.PROVINCIA = TxtProvincia.Text;
            empresaAfiliado.COD_PAIS = TxtPais.Text;
            empresaAfiliado.TELEFONO_1 = TxtTelefono1.Text;
            empresaAfiliado.WEB = TxtWeb.Text;
            empresaAfiliado.EMAIL = TxtMail.Text;
            empresaAfiliado.FLOTA = TxtFlota.Text;
            empresaAfiliado.PERSONAL = TxtPersonal.Text;
            empresaAfiliado.SEGURO = TxtSeguro.Text;
            empresaAfiliado.EXPERIENCIA = TxtExperiencia.Text;
            empresaAfiliado.OTROS_REQUISITOS_ESPECIALES = TxtOtrosRequisitosEspeciales.Text;
            empresaAfiliado.COMENTARIOS = TxtComentarios.Text;
            empresaAfiliado.CONTACTO_NOMBRE = TxtContactoNombre.Text;
            empresaAfiliado.CONTACTO_TELEFONO = TxtContactoTelefono.Text;
            empresaAfiliado.CONTACTO_EMAIL = TxtContactoMail.Text;

            // Update ---> Guardar los cambios en la base de datos
            if (estado == "UPDATE")
            {
                // A return of -1 reports failure and keeps the form open. Any other value closes
                // it, which still passes through the province check in FormClosing.
                int resultadoActualizar = empresaAfiliado.Update();

                if (resultadoActualizar == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    Close();
            }
            else
            {
                // Iniciar Transaccion
                Utilidades.MostrarWaitingForm();
                // The insert runs on its own transaction, which is committed or rolled back here
                // depending on the result of Insert.
                System.Data.SqlClient.SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
                empresaAfiliado.TRANS = trans;

                // Insert ---> Añadir el registro a la base de datos
                int resultadoInsertar = empresaAfiliado.Insert();

                // On failure, estado stays "INSERT", so pressing Accept again retries the insert.
                if (resultadoInsertar == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertarRegistro", Uc_MessageBox.Tipo.Error);
                    InterfaceSQL.RollbackTransaccion(trans);
                    Utilidades.CerrarWaitingForm();
                }
                else
                {
                    // Cerrar la transaccion
                    InterfaceSQL.CommitTransaccion(trans);

                    // The saved key is taken back from the inserted record. Switching to update
                    // mode and calling CargarDatos then reloads through the update branch, which
                    // shows the province grid and the delete button.
                    codEmpresa = empresaAfiliado.COD_EMPRESA;
                    estado = "UPDATE";
                    BtNuevaProvincia.Enabled = true;
                    BtEliminarProvincia.Enabled = true;
                    Uc_MessageBox.Alert("tAtencion", "MRecuerdeIntroducirLasProvinciasDondeTrabajaElAfiliado", Uc_MessageBox.Tipo.Info);
                    CargarDatos();
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // Leaving the last button sends keyboard focus back to the first field, so tabbing
            // cycles within the form.
            TxtNombre.Focus();
        }

        private void Frm_EmpresaAfiliado_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Applies to every close in update mode, including the one after a successful save. If
            // the affiliate has no province rows, the user is warned and the close is cancelled;
            // insert mode closes without this check.
            if (estado == "UPDATE" && !cerrarForzoso)
            {
                // Comprobar si tiene alguna provincia
                ConsultaEmpresaAfiliadoProvincia cEmpresaAfiliadoProvincia = new ConsultaEmpresaAfiliadoProvincia();
                if (cEmpresaAfiliadoProvincia.ConsultaGrid(Globals.ID_COMPANY, codEmpresa).Rows.Count > 0)
                    return;

                Uc_MessageBox.Alert("tError", "MDebeIntroducirAlmenosUnaProvinciaDeTrabajoParaElAfiliado", Uc_MessageBox.Tipo.Error);
                e.Cancel = true;
            }
        }
    }
}
