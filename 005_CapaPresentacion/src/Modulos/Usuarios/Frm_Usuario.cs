/*
 * Edits one application user in a DevExpress form that runs in one of two modes, held in _sEstado:
 * "INSERT" for a new user and "UPDATE" for an existing one. Load_Formulario fills the header
 * fields and builds the grids on the tabs. Each grid is rebuilt from a fresh query after every
 * change. Double-clicking a row in the permission, forbidden-company, category or base grids
 * toggles that row's relation in the database and then reloads the grid. The tabs are disabled
 * until the user record exists, because every relation is keyed by _idUsuario. Aceptar validates
 * and saves the header; after a successful insert the form switches itself to UPDATE mode,
 * reloads, and grants default permissions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.UserControls;



namespace Capa_Presentacion.Modulos.Usuarios
{
    public partial class Frm_Usuario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled only by CargarDatos_MantPermisos when loading the permission grid throws: the
        /// form's type name followed by the exception message. The form then carries on instead of
        /// failing.
        /// </summary>
        public string sErrorAlCargar = String.Empty;

        /// <summary>
        /// Either "INSERT" or "UPDATE". Load_Formulario, Aceptar and both "all" checkboxes branch
        /// on it. Aceptar changes it from "INSERT" to "UPDATE" once the new user has been saved.
        /// </summary>
        public string _sEstado;
        /// <summary>
        /// Primary key of the user being edited. It is passed to every relation query and every
        /// Insert/Delete call, so it must be set before any tab is usable. It stays 0 in INSERT
        /// mode until Aceptar succeeds.
        /// </summary>
        public int _idUsuario;
        /// <summary>
        /// Set to the saved user's code after a successful insert or update, so the caller can read
        /// it once the form closes.
        /// </summary>
        public int iUltimoIdInsertado;
        /// <summary>
        /// Last permission code picked in the permissions grid. It is written by Insertar_Permiso
        /// and Quitar_Permiso and is not read in this class.
        /// </summary>
        public int _RegistroActual;
        /// <summary>
        /// Data-source row index captured before the permission grid is reloaded. ActualizarGrids
        /// uses it to move focus back.
        /// </summary>
        public int v_IndexFocus;
        public int iResult;
        /// <summary>
        /// Permission code of the row that was double-clicked, cast to UsuarioMantenimiento.PERMISO
        /// when calling the data layer.
        /// </summary>
        public int Cod_PermisoSelected;
        /// <summary>
        /// Overwritten by each call of gvPermisos_CustomUnboundColumnData with the last relation it
        /// checked. Insertar_Permiso resets it to false after removing a permission.
        /// </summary>
        public bool relacion;
        public string sOrigenError;


        /// <summary>
        /// New-user mode; the record code is proposed later by Load_Formulario.
        /// </summary>
        public Frm_Usuario()
        {
            InicializarForm();
            _sEstado = "INSERT";
        }

        /// <summary>
        /// Edit mode for the user whose key is id; Load_Formulario reads that record.
        /// </summary>
        public Frm_Usuario(int id)
        {
            InicializarForm();
            _sEstado = "UPDATE";
            _idUsuario = id;
        }

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first because each
        /// later call works on the controls it creates: translation, focus styling and the numeric
        /// mask. The unbound-data handler for the permission grid is attached only here, once per
        /// form instance.
        /// </summary>
        private void InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.sOrigenError = this.GetType().ToString();

            Utilidades.AplicarMascaraNumerico(TxtVehiculosVisiblesDietario, 20);

            // Supplies the "P" image column that Load_Formulario adds. The image is computed per
            // row rather than stored in the data source.
            gvPermisos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvPermisos_CustomUnboundColumnData);
        }

        private void Frm_Usuario_Load(object sender, EventArgs e)
        {
            Load_Formulario();
        }

        /// <summary>
        /// Runs on Load, and again from Aceptar after a successful insert. The base-permission tab
        /// is dropped when the company lacks that module. In INSERT mode the code is proposed as
        /// the highest existing id plus one, so RecuperaId returning 41 gives "42". The tabs stay
        /// disabled because no user key exists yet. In UPDATE mode the record is copied into the
        /// controls and every tab grid is built. The company tab is removed when only one company
        /// exists.
        /// </summary>
        private void Load_Formulario()
        {
            if (!new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.GESTOR_DOCUMENTAL_PERMISOS_BASE, Globals.ID_COMPANY))
            {
                tabControl1.TabPages.Remove(TabPermisoBase);
            }

            if (_sEstado == "INSERT")
            {
                ConsultaUsuario CUsuario = new ConsultaUsuario();
                // Only a proposal: Aceptar checks CUsuario.Existe on this code before inserting,
                // so a code taken in the meantime is reported instead of being saved.
                TxtCodigo.Text = (Convert.ToInt32(CUsuario.RecuperaId() + 1)).ToString();
                this.tabControl1.Enabled = false;
                this.ImgEmailNoValidado.Visible = true;
            }
            else if (_sEstado == "UPDATE")
            {
                ConsultaUsuario CUsuario = new ConsultaUsuario();
                Usuario U_Usuario = CUsuario.CargarFicha(this._idUsuario);
                TxtCodigo.Text = Convert.ToString(U_Usuario.COD_USUARIO);
                TxtUsuario.Text = Convert.ToString(U_Usuario.USUARIO);
                TxtNombre.Text = U_Usuario.NOMBRE;
                TxtDescripcion.Text = U_Usuario.DESCRIPCION;
                TxtMail.Text = U_Usuario.MAIL;
                TxtVehiculosVisiblesDietario.Text = Convert.ToString(U_Usuario.VEHICULOS_VISIBLES_DIETARIO);
                chkUsuarioDeshabilitado.Checked = U_Usuario.USUARIO_DESHABILITADO;
                // Stored flags use "S" for yes. Any other value, including null, leaves the box
                // unchecked.
                if (U_Usuario.TIPO == "S") { ChkUsuarioAdministrador.Checked = true; }
                else { ChkUsuarioAdministrador.Checked = false; }
                if (U_Usuario.ALERTAS == "S") { ChkNotificarAlertas.Checked = true; }
                else { ChkNotificarAlertas.Checked = false; }
                if (U_Usuario.ANULAR_FACTURA == "S") { ChkAnulacionFacturas.Checked = true; }
                else { ChkAnulacionFacturas.Checked = false; }

              
                ChkMisFacturas.Checked = U_Usuario.ACCESO_MIS_FACTURAS;

                ChkGestorDocumental.Checked = U_Usuario.GESTOR_DOCUMENTAL;

                // Hidden key column; Quitar_Permiso reads COD_MANTENIMIENTO from the row by this
                // field name.
                Utilidades.AnadirColumna(gvPermisos, "COD_MANTENIMIENTO", String.Empty, 0, 880, false);
                // Picks the description column for the default UI language: "en-GB" gives
                // DESCRIPCION_GB, "fr-FR" gives DESCRIPCION_FR, and any other culture falls back
                // to DESCRIPCION_ES.
                string Descripcion = "DESCRIPCION_ES";

                if (Globals.AppIdiomaDefecto == "en-GB") Descripcion = "DESCRIPCION_GB";
                else if (Globals.AppIdiomaDefecto == "fr-FR") Descripcion = "DESCRIPCION_FR";

                Utilidades.AnadirColumna(gvPermisos, Descripcion, Utilidades.Traducir("tDescripcion"), 0, 500);
                // Unbound image column whose cells are filled by
                // gvPermisos_CustomUnboundColumnData, matched by the column name "colP".
                Utilidades.AnadirColumnaImagen(gvPermisos, "P", Utilidades.Traducir("tPermiso"), 1, 100);

                CargarDatos_MantPermisos();
                CargarDatosCorreo();
                CargarDatosEmpresasProhibidas();
                CargarDatosPermisoCategorias();
                // Base permissions are loaded only when the document-manager module is licensed.
                // The tab itself is gated separately at the top of this method by the
                // base-permission module.
                if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.GESTOR_DOCUMENTAL, Globals.ID_COMPANY))
                    CargarDatosPermisoBase();

                // Only one of the two overlapping icons is shown; both sit at the same position
                // next to the mail box.
                if(U_Usuario.MAIL_VALIDADO)
                    ImgEmailValidado.Visible = true;
                else
                    ImgEmailNoValidado.Visible = true;

                this.tabControl1.Enabled = true;
               
            }

            // Runs in both modes. With exactly one company there is nothing to forbid, so the tab
            // is hidden.
            DataTable dt_Empresas = new ConsultaEmpresa().ConsultaGrid();
            if (dt_Empresas.Rows.Count == 1)
                this.tabControl1.TabPages.Remove(TabEmpresas);
        }

        /// <summary>
        /// Binds the full maintenance-permission catalogue to the grid. Whether this user holds
        /// each permission is worked out per row by the unbound image column, not by this query.
        /// </summary>
        public void CargarDatos_MantPermisos()
        {
            int idUsuario;
            if (TxtCodigo.Text == String.Empty) idUsuario = 0;
            else idUsuario = Convert.ToInt32(TxtCodigo.Text);

            try
            {
                ConsultaUsuarioMantenimiento CPermiso = new ConsultaUsuarioMantenimiento();
                gridPermisos.DataSource = CPermiso.CargarGrid();

            }
            catch (Exception e)
            {
                // The exception is not rethrown, so the grid keeps its previous data source and
                // the message is only recorded in sErrorAlCargar.
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }


        #region _________________________________________________________________ PESTAÑA PERMISOS ________________________________________________________________________________

        private void gridPermisos_DoubleClick(object sender, EventArgs e)
        {
            Insertar_Permiso();
        }

        /// <summary>
        /// Acts on a double-click and toggles a permission. It first tries to insert the relation.
        /// A result of 0 is treated as "already granted", so the same row is then deleted by
        /// Quitar_Permiso. With exactly one selected row, a granted permission is revoked and a
        /// missing one is granted. The focused index is saved before the reload so the cursor
        /// returns to the same place.
        /// </summary>
        private void Insertar_Permiso()
        {
            //Si hay alguna fila seleccionada 
            if (gvPermisos.SelectedRowsCount == 1)
            {
                //Coger el codigo del permiso seleccionado
                int[] posicion = gvPermisos.GetSelectedRows();
                // Casts the row object to UsuarioMantenimiento, so the data source from CargarGrid
                // must expose rows of that type.
                this.Cod_PermisoSelected = ((UsuarioMantenimiento)gvPermisos.GetRow(posicion[0])).COD_MANTENIMIENTO;
                this._RegistroActual = Cod_PermisoSelected;

                ConsultaUsuarioMantenimiento CPermiso = new ConsultaUsuarioMantenimiento();
                iResult = CPermiso.InsertarPermiso(_idUsuario, (UsuarioMantenimiento.PERMISO)Cod_PermisoSelected);
                if (iResult== 0)
                {
                    Quitar_Permiso();
                    relacion = false;
                }
                // Taken after the database change but before ActualizarGrids replaces the data
                // source, which would otherwise reset focus.
                this.v_IndexFocus = this.gvPermisos.GetFocusedDataSourceRowIndex();
                ActualizarGrids();
            }
        }

        /// <summary>
        /// Called right after a new user is inserted to grant every maintenance permission, then
        /// refreshes all permission grids.
        /// </summary>
        private void InsertarTodosLosPermisos()
        {

            ConsultaUsuarioMantenimiento CPermiso = new ConsultaUsuarioMantenimiento();
            iResult = CPermiso.InsertarTodosLosPermisos(_idUsuario);



            ActualizarGrids();
        }

        /// <summary>
        /// Grants (DarAcceso true) or revokes (false) every category for this user in one call,
        /// then rebuilds the grids so the icons follow.
        /// </summary>
        private void InsertarTodosLosPermisosDeCategoria(bool DarAcceso)
        {
            UsuarioPermisoCategoria upc = new UsuarioPermisoCategoria();
            upc.AsignarPermisosDeTodasLasCategoriasAlUsuario(_idUsuario, DarAcceso);

            ActualizarGrids();
        }

        /// <summary>
        /// Grants or revokes every base for the user in one call; used by the "all" checkbox on the
        /// base tab.
        /// </summary>
        private void InsertarTodosLosPermisosDeBase(bool dar_acceso)
        {
            UsuarioPermisoBase p = new UsuarioPermisoBase();
            p.AsignarPermisosDeTodasLasBasesAlUsuario(_idUsuario, dar_acceso);

            this.ActualizarGrids();
        }

        /// <summary>
        /// Deletes the relation for the single selected permission row. It reads the code by field
        /// name, so the hidden COD_MANTENIMIENTO column must be present. The local iResult shadows
        /// the field, so the delete result is not kept on the form.
        /// </summary>
        private void Quitar_Permiso()
        {
            if (gvPermisos.SelectedRowsCount == 1)
            {
                int iResult;
                int[] posicion = gvPermisos.GetSelectedRows();
                int Cod_Permiso = (int)(gvPermisos.GetRowCellValue(posicion[0], "COD_MANTENIMIENTO"));
                this._RegistroActual = Cod_Permiso;

                ConsultaUsuarioMantenimiento CPermiso = new ConsultaUsuarioMantenimiento();
                iResult = CPermiso.DeletePermiso(_idUsuario, (UsuarioMantenimiento.PERMISO)Cod_Permiso);
            }
        }      

        /// <summary>
        /// Rebinds the permission grid and restores focus from v_IndexFocus, then rebuilds the
        /// category and base grids. A bulk change therefore refreshes every tab that shows
        /// permissions.
        /// </summary>
        public void ActualizarGrids()
        {
            ConsultaUsuarioMantenimiento CPermiso = new ConsultaUsuarioMantenimiento();
            gridPermisos.DataSource = CPermiso.CargarGrid();
            gvPermisos.FocusedRowHandle = gvPermisos.GetVisibleRowHandle(v_IndexFocus);

            CargarDatosPermisoCategorias();
            CargarDatosPermisoBase();
        }

        /// <summary>
        /// Fills the "colP" image for each row by asking the data layer whether the user holds that
        /// permission. Index 4 of ImgColumnas, keyed "2_icons8_ok_16px.png", marks an existing
        /// relation. Index 5, keyed "3_icons8_cancel_16px.png", marks a missing one. The grid
        /// raises this event for rows as it needs their values, and each call makes one
        /// ExisteRelacion query.
        /// </summary>
        private void gvPermisos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colP")
            {
                ConsultaUsuarioMantenimiento CPermisoVehic = new ConsultaUsuarioMantenimiento();
                // Read from the list source by row index rather than by row handle, because
                // unbound data is requested per data-source row.
                object codMant = gvPermisos.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_MANTENIMIENTO");

                int idusr;
                if (codMant != null && _idUsuario != null)
                    idusr = 1;
                else
                    idusr = 0;
                if (idusr == 1)
                {
                    relacion = CPermisoVehic.ExisteRelacion(_idUsuario, (UsuarioMantenimiento.PERMISO)codMant);

                    if (relacion) e.Value = ImgColumnas.Images[4];
                    else e.Value = ImgColumnas.Images[5];
                }
            }
        }
        #endregion _________________________________________________________________ PESTAÑA PERMISOS ________________________________________________________________________________

        #region _________________________________________________________________ PESTAÑA EMPRESAS PROHIBIDAS ________________________________________________________________________________

        /// <summary>
        /// Rebuilds the forbidden-company grid from scratch; it is called on load and after every
        /// toggle.
        /// </summary>
        private void CargarDatosEmpresasProhibidas()
        {
            AnadirColumnasEmpresasProhibidas();
        }

        /// <summary>
        /// Clears and re-adds the columns, then binds rows of companies for this user.
        /// COD_EMPRESA_PROHIBIDA in a row is DBNull when the company is allowed. The handler is
        /// removed before it is added, so repeated rebuilds keep a single subscription. A waiting
        /// form is shown around the column setup and query.
        /// </summary>
        private void AnadirColumnasEmpresasProhibidas()
        {
            Utilidades.MostrarWaitingForm();

            this.gvEmpresaProhibida.Columns.Clear();

            Utilidades.AnadirColumna(this.gvEmpresaProhibida, "COD_EMPRESA", Utilidades.Traducir("tCodigo"), 10, 90);
            Utilidades.AnadirColumna(this.gvEmpresaProhibida, "NOMBRE", Utilidades.Traducir("tEmpresa"), 20, 250);
            Utilidades.AnadirColumna(this.gvEmpresaProhibida, "NIF", Utilidades.Traducir("tCIF"), 30, 100);
            Utilidades.AnadirColumnaImagen(this.gvEmpresaProhibida, "IMG_PROHIBIDA", Utilidades.Traducir("tPermiso"), 40, 20);

            this.gvEmpresaProhibida.CustomUnboundColumnData -= new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvEmpresaProhibida_CustomUnboundColumnData);
            this.gvEmpresaProhibida.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvEmpresaProhibida_CustomUnboundColumnData);

            GridEmpresaProhibida.DataSource = new ConsultaUsuarioEmpresaProhibida().ConsultaGrid(this._idUsuario);
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// A non-null COD_EMPRESA_PROHIBIDA means the company is forbidden and shows the cancel
        /// image at index 5. DBNull means allowed and shows the ok image at index 4, the reverse of
        /// the permission grids.
        /// </summary>
        private void GvEmpresaProhibida_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_PROHIBIDA")
            {
                object cod = gvEmpresaProhibida.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_EMPRESA_PROHIBIDA");

                if (cod != DBNull.Value)
                {
                    e.Value = ImgColumnas.Images[5];
                }
                else
                {
                    e.Value = ImgColumnas.Images[4];
                }
            }
        }

        private void GridEmpresaProhibida_DoubleClick(object sender, EventArgs e)
        {
            this.AsignarOQuitarEmpresaProhibida();
        }

        /// <summary>
        /// Toggles the forbidden state of the single selected company. The auto-filter row is
        /// skipped because it has no company code. A DBNull link inserts the prohibition; otherwise
        /// the existing one is deleted. After the reload the same row handle is focused again,
        /// which lands on the same company only if the query returns rows in the same order.
        /// </summary>
        private void AsignarOQuitarEmpresaProhibida()
        {
            int[] filasSeleccionadas = this.gvEmpresaProhibida.GetSelectedRows();
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

            Utilidades.MostrarWaitingForm();
            int codEmpresa = Convert.ToInt32(this.gvEmpresaProhibida.GetRowCellValue(filasSeleccionadas[0], "COD_EMPRESA"));

            UsuarioEmpresaProhibida uep = new UsuarioEmpresaProhibida();
            uep.COD_USUARIO = this._idUsuario;
            uep.COD_EMPRESA = codEmpresa;

            object codEmpresaProhibida = gvEmpresaProhibida.GetRowCellValue(filasSeleccionadas[0], "COD_EMPRESA_PROHIBIDA");

            if (codEmpresaProhibida == DBNull.Value)
            {
                uep.Insert();
            }
            else
            {
                uep.Delete();
            }
            Utilidades.CerrarWaitingForm();
            CargarDatosEmpresasProhibidas();
            this.gvEmpresaProhibida.FocusedRowHandle = filasSeleccionadas[0];
            this.gvEmpresaProhibida.Focus();
        }

        #endregion _________________________________________________________________ PESTAÑA EMPRESAS PROHIBIDAS ________________________________________________________________________________

        #region _________________________________________________________________ PESTAÑA EMAILS ________________________________________________________________________________
        /// <summary>
        /// Rebuilds the mail-account grid for this user: global company accounts plus the user's
        /// personal ones. It then flags the user's default account by setting CUENTA_DEFECTO to 1
        /// in the matching row of the DataTable, before binding it.
        /// </summary>
        private void CargarDatosCorreo()
        {
            gvCuentasCorreo.Columns.Clear();
            gvCuentasCorreo.Columns.Clear();

            // These five fields are hidden but must exist as columns, because the handlers and
            // buttons read them by field name.
            Utilidades.AnadirColumna(this.gvCuentasCorreo, "ID_REGISTRO", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvCuentasCorreo, "COD_EMPRESA", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvCuentasCorreo, "COD_USUARIO", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvCuentasCorreo, "CUENTA_DEFECTO", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvCuentasCorreo, "CONCAT", "", 0, 0, false);


            Utilidades.AnadirColumna(this.gvCuentasCorreo, "NOMBRE", Utilidades.Traducir("tEmpresa"), 0, 10);
            Utilidades.AnadirColumnaImagen(this.gvCuentasCorreo, "IMG_PERSONAL", Utilidades.Traducir("tLiteralVacio"), 1, 10);
            Utilidades.AnadirColumna(this.gvCuentasCorreo, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 10);
            Utilidades.AnadirColumna(this.gvCuentasCorreo, "CORREO", Utilidades.Traducir("tCorreo"), 3, 10);
            Utilidades.AnadirColumnaImagen(this.gvCuentasCorreo, "IMG_DEFECTO", Utilidades.Traducir("tCuentaPorDefecto"), 4, 10);

            this.gvCuentasCorreo.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvCuentasCorreo_CustomUnboundColumnData);

            DataTable dt = new ConsultaEmpresaConfigMail().ConsultaGridGlobalesYPropiasDelUsuario(_idUsuario);
            DataTable dt_cuenta_defecto = new ConsultaUsuarioConfigMail().ObtenerCuentaPorDefectoDelUsuario(this._idUsuario);
            if (dt_cuenta_defecto.Rows.Count > 0)
            {
                // Builds the key in the same "company-record" form as the CONCAT column. A default
                // of company 3, record 12 matches the row whose CONCAT is "3-12". If no row
                // matches, nothing is marked.
                string cod_empresa_registr = dt_cuenta_defecto.Rows[0]["COD_EMPRESA"].ToString() + "-" + dt_cuenta_defecto.Rows[0]["ID_REGISTRO"].ToString();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["CONCAT"].ToString() == cod_empresa_registr)
                    {
                        dt.Rows[i]["CUENTA_DEFECTO"] = 1;
                    }
                }
            }
            GridCuentasCorreo.DataSource = dt;
        }

        /// <summary>
        /// Draws the two image columns of the mail grid. IMG_DEFECTO shows the ok image only where
        /// CUENTA_DEFECTO is "1" and stays empty otherwise. IMG_PERSONAL shows image 8 for rows
        /// carrying a COD_USUARIO, which are the personal accounts, and image 9 for the others.
        /// </summary>
        private void gvCuentasCorreo_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

            if (e.Column.Name == "colIMG_DEFECTO")
            {
                object cod = gvCuentasCorreo.GetListSourceRowCellValue(e.ListSourceRowIndex, "CUENTA_DEFECTO");
                // This calls ToString on the value, so CUENTA_DEFECTO must never come back as null
                // for a row.
                if (cod.ToString() == "1")
                {
                    e.Value = ImgColumnas.Images[4];
                }
            }

            if (e.Column.Name == "colIMG_PERSONAL")
            {
                string cod = Convert.ToString(gvCuentasCorreo.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_USUARIO"));

                if (cod != string.Empty)
                {
                    e.Value = ImgColumnas.Images[8];
                }
                else
                    e.Value = ImgColumnas.Images[9];
            }

        }

        private void BtGuardarCuentaPredeterminada_Click(object sender, EventArgs e)
        {
            this.GuardarCuentaPorDefecto();
        }

        private void gvCuentasCorreo_DoubleClick(object sender, EventArgs e)
        {
            this.ModificarCuentaPersonal();
        }

        /// <summary>
        /// Saves the single selected row as the user's default account and reports the outcome. The
        /// grid is then rebuilt so the default icon moves, and focus goes back to the saved record.
        /// The filter row and multi-selection are ignored.
        /// </summary>
        private void GuardarCuentaPorDefecto()
        {
            int[] filaSeleccionada = gvCuentasCorreo.GetSelectedRows();
            if (filaSeleccionada.Length != 1) return;
            int fila = filaSeleccionada[0];
            if (fila == GridControl.AutoFilterRowHandle) return;

            int id_registro = Convert.ToInt32(gvCuentasCorreo.GetRowCellValue(fila, "ID_REGISTRO"));
            int cod_empresa = Convert.ToInt32(gvCuentasCorreo.GetRowCellValue(fila, "COD_EMPRESA"));

            UsuarioConfigMail cuentaDefecto = new UsuarioConfigMail();
            cuentaDefecto.COD_USUARIO = this._idUsuario;
            cuentaDefecto.COD_EMPRESA = cod_empresa;
            cuentaDefecto.ID_REGISTRO = id_registro;
            bool result = cuentaDefecto.GuardarCuentaPorDefecto();

            if (result) Uc_MessageBox.Alert("tInformacion", "MCuentaDeCorreoPredeterminadaGuardadaCorrectamente", Uc_MessageBox.Tipo.Info);
            else Uc_MessageBox.Alert("tError", "MErrorCuentaDeCorreoPredeterminada", Uc_MessageBox.Tipo.Error);
            CargarDatosCorreo();
            this.PosicionarRegistro(cuentaDefecto.ID_REGISTRO);
        }

        /// <summary>
        /// Opens the mail-configuration form for the active company, tied to this user, so the new
        /// account is personal. After it closes the grid is reloaded and the created record
        /// focused. PosicionarRegistro does nothing if IdRegistro does not match a row, for example
        /// when the dialog was cancelled.
        /// </summary>
        private void BtCrearCuentaPersonal_Click(object sender, EventArgs e)
        {
            MantPrincipales.Empresa.Frm_Empresa_ConfigMail frm = new MantPrincipales.Empresa.Frm_Empresa_ConfigMail(Globals.Empresa_Activa);
            frm.CodUsuario = this._idUsuario;
            frm.ShowDialog();

            CargarDatosCorreo();
            this.PosicionarRegistro(frm.IdRegistro);
        }

        /// <summary>
        /// Finds the row whose ID_REGISTRO equals the given id. LocateByValue returns
        /// InvalidRowHandle when there is no match, and focus is then left alone.
        /// </summary>
        private void PosicionarRegistro(int IdRegistro)
        {
            int pos = this.gvCuentasCorreo.LocateByValue("ID_REGISTRO", IdRegistro);
            if (pos != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                this.gvCuentasCorreo.FocusedRowHandle = pos;
                this.gvCuentasCorreo.Focus();
            }               
        }

        /// <summary>
        /// Deletes a personal account after confirmation. Rows without COD_USUARIO are company-wide
        /// accounts and are refused with a message. Delete returning -1 reports an error, and 1
        /// reports success and reloads. Any other result shows nothing and leaves the grid as it
        /// is.
        /// </summary>
        private void BtEliminar_Click(object sender, EventArgs e)
        {
            if (gvCuentasCorreo.SelectedRowsCount == 1)
            {
                int iResult;
                int[] filasSeleccionadas = gvCuentasCorreo.GetSelectedRows();
                if (filasSeleccionadas.Length == 0) return;
                if (filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

                string cod_usuario = Convert.ToString(gvCuentasCorreo.GetRowCellValue(filasSeleccionadas[0], "COD_USUARIO"));
                if(cod_usuario == String.Empty)
                {
                    Uc_MessageBox.Alert("tAtencion", "MSoloSePuedenEliminarDireccionesDeCorreoPersonales", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int id_registro = Convert.ToInt32(gvCuentasCorreo.GetRowCellValue(filasSeleccionadas[0], "ID_REGISTRO"));

                        EmpresaConfigMail config_mail = new EmpresaConfigMail();
                        config_mail.COD_EMPRESA = Convert.ToInt32(gvCuentasCorreo.GetRowCellValue(filasSeleccionadas[0], "COD_EMPRESA"));
                        config_mail.COD_USUARIO = this._idUsuario;
                        config_mail.ID_REGISTRO = id_registro;
                        iResult = config_mail.Delete();
                        if (iResult == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else if (iResult == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                            CargarDatosCorreo();
                        }
                    }
                }                
            }
        }

        private void BtModificar_Click(object sender, EventArgs e)
        {
            this.ModificarCuentaPersonal();
        }

        /// <summary>
        /// Shared by the Modificar button and a double-click on the mail grid. It opens the
        /// configuration form on the selected personal account, with the company and record keys
        /// taken from the row, then reloads and refocuses that record. Global accounts are refused
        /// with the same rule as deletion.
        /// </summary>
        private void ModificarCuentaPersonal()
        {
            if (this.gvCuentasCorreo.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas = gvCuentasCorreo.GetSelectedRows();
                if (filasSeleccionadas.Length == 0) return;
                if (filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

                string cod_usuario = Convert.ToString(gvCuentasCorreo.GetRowCellValue(filasSeleccionadas[0], "COD_USUARIO"));
                if (cod_usuario == String.Empty)
                {
                    Uc_MessageBox.Alert("tAtencion", "MSoloSePuedenModificarDireccionesDeCorreoPersonales", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int id_registro = Convert.ToInt32(gvCuentasCorreo.GetRowCellValue(filasSeleccionadas[0], "ID_REGISTRO"));

                    MantPrincipales.Empresa.Frm_Empresa_ConfigMail frm = new MantPrincipales.Empresa.Frm_Empresa_ConfigMail(Convert.ToInt32(gvCuentasCorreo.GetRowCellValue(filasSeleccionadas[0], "COD_EMPRESA")), id_registro);
                    frm.CodUsuario = this._idUsuario;
                    frm.ShowDialog();

                    CargarDatosCorreo();
                    this.PosicionarRegistro(id_registro);
                }
            }
        }
        #endregion _________________________________________________________________ PESTAÑA EMAILS ________________________________________________________________________________

        #region _________________________________________________________________ PESTAÑA PERMISO CATEGORIAS ________________________________________________________________________________

        private void CargarDatosPermisoCategorias()
        {
            AnadirColumnasPermisoCategorias();
        }

        /// <summary>
        /// Clears and re-adds the category columns, then binds this user's category rows.
        /// COD_PERMISO_CATEGORIA is DBNull when the category is not granted.
        /// </summary>
        private void AnadirColumnasPermisoCategorias()
        {
            Utilidades.MostrarWaitingForm();

            this.gvPermisoCategoria.Columns.Clear();

            Utilidades.AnadirColumna(this.gvPermisoCategoria, "COD_PERMISO_CATEGORIA", String.Empty, 0, 0, false);
            Utilidades.AnadirColumna(this.gvPermisoCategoria, "COD_CATEGORIA", Utilidades.Traducir("tCodigo"), 10, 90);
            Utilidades.AnadirColumna(this.gvPermisoCategoria, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 250);            
            Utilidades.AnadirColumnaImagen(this.gvPermisoCategoria, "IMG_PERMISO_CATEGORIA", Utilidades.Traducir("tPermiso"), 40, 20);

            this.gvPermisoCategoria.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvPermisoCategoria_CustomUnboundColumnData);

            GridPermisoCategoria.DataSource = new ConsultaUsuarioPermisoCategoria().ConsultaGrid(this._idUsuario);
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// A non-null link means granted and shows the ok image (index 4); DBNull shows the cancel
        /// image (index 5).
        /// </summary>
        private void GvPermisoCategoria_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_PERMISO_CATEGORIA")
            {
                object cod = gvPermisoCategoria.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_PERMISO_CATEGORIA");

                if (cod != DBNull.Value)
                {
                    e.Value = ImgColumnas.Images[4];
                }
                else
                {
                    e.Value = ImgColumnas.Images[5];
                }
            }
        }

        private void gvPermisoCategoria_DoubleClick(object sender, EventArgs e)
        {
            this.AsignarOQuitarPermisoCategoria();
        }

        /// <summary>
        /// Toggles access to the selected category: a DBNull link inserts it and an existing link
        /// deletes it. The grid is then rebuilt and the same row handle refocused. The filter row
        /// and multi-selection are ignored.
        /// </summary>
        private void AsignarOQuitarPermisoCategoria()
        {
            int[] filasSeleccionadas = this.gvPermisoCategoria.GetSelectedRows();
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

            Utilidades.MostrarWaitingForm();

            UsuarioPermisoCategoria upc = new UsuarioPermisoCategoria();
            upc.COD_USUARIO = this._idUsuario;
            upc.COD_CATEGORIA = Convert.ToInt32(this.gvPermisoCategoria.GetRowCellValue(filasSeleccionadas[0], "COD_CATEGORIA"));

            object cod = gvPermisoCategoria.GetRowCellValue(filasSeleccionadas[0], "COD_PERMISO_CATEGORIA");

            if (cod == DBNull.Value)
            {
                upc.Insert();
            }
            else
            {
                upc.Delete();
            }
            Utilidades.CerrarWaitingForm();
            CargarDatosPermisoCategorias();
            this.gvPermisoCategoria.FocusedRowHandle = filasSeleccionadas[0];
            this.gvPermisoCategoria.Focus();
        }

        /// <summary>
        /// In UPDATE mode, checking grants every category and unchecking revokes every category. In
        /// any other mode the checkbox is set back to its previous state, because there is no user
        /// key to attach rows to.
        /// </summary>
        private void ChkTodosCategoria_CheckedChanged(object sender, EventArgs e)
        {
            if (_sEstado != "UPDATE")
            {
                ChkTodosCategoria.Checked = !ChkTodosCategoria.Checked;
            }
            else InsertarTodosLosPermisosDeCategoria(ChkTodosCategoria.Checked);
        }
        #endregion _________________________________________________________________ PESTAÑA PERMISO CATEGORIAS ________________________________________________________________________________

        #region _________________________________________________________________ PESTAÑA PERMISO BASE ________________________________________________________________________________

        private void CargarDatosPermisoBase()
        {
            AnadirColumnasPermisoBase();
        }

        /// <summary>
        /// Same layout as the category grid, but the running index i numbers the columns 0 to 3 in
        /// the order they are added.
        /// </summary>
        private void AnadirColumnasPermisoBase()
        {
            Utilidades.MostrarWaitingForm();

            this.gvPermisoBase.Columns.Clear();

            int i = 0;
            Utilidades.AnadirColumna(this.gvPermisoBase, "COD_PERMISO_BASE", String.Empty, i++, 0, false);
            Utilidades.AnadirColumna(this.gvPermisoBase, "COD_BASE", Utilidades.Traducir("tCodigo"), i++, 90);
            Utilidades.AnadirColumna(this.gvPermisoBase, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 250);
            Utilidades.AnadirColumnaImagen(this.gvPermisoBase, "IMG_PERMISO_BASE", Utilidades.Traducir("tPermiso"), i++, 20);

            this.gvPermisoBase.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvPermisoBase_CustomUnboundColumnData);

            GridPermisoBase.DataSource = new ConsultaUsuarioPermisoBase().ConsultaGrid(this._idUsuario);
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Granted bases (non-null COD_PERMISO_BASE) show the ok image at index 4; the rest show
        /// the cancel image at index 5.
        /// </summary>
        private void GvPermisoBase_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_PERMISO_BASE")
            {
                object cod = gvPermisoBase.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_PERMISO_BASE");

                if (cod != DBNull.Value)
                {
                    e.Value = ImgColumnas.Images[4];
                }
                else
                {
                    e.Value = ImgColumnas.Images[5];
                }
            }
        }

        private void gvPermisoBase_DoubleClick(object sender, EventArgs e)
        {
            this.AsignarOQuitarPermisoBase();
        }

        /// <summary>
        /// Toggles one base for the user with the same insert-if-DBNull, else-delete rule as the
        /// category tab, then reloads and refocuses the row handle.
        /// </summary>
        private void AsignarOQuitarPermisoBase()
        {
            int[] filasSeleccionadas = this.gvPermisoBase.GetSelectedRows();
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

            Utilidades.MostrarWaitingForm();

            UsuarioPermisoBase upb = new UsuarioPermisoBase();
            upb.COD_USUARIO = this._idUsuario;
            upb.COD_BASE = Convert.ToInt32(this.gvPermisoBase.GetRowCellValue(filasSeleccionadas[0], "COD_BASE"));

            object cod = gvPermisoBase.GetRowCellValue(filasSeleccionadas[0], "COD_PERMISO_BASE");

            if (cod == DBNull.Value) upb.Insert();
            else upb.Delete();

            Utilidades.CerrarWaitingForm();
            CargarDatosPermisoBase();
            this.gvPermisoBase.FocusedRowHandle = filasSeleccionadas[0];
            this.gvPermisoBase.Focus();
        }

        /// <summary>
        /// Outside UPDATE mode the check is reverted. In UPDATE mode the new state grants or
        /// revokes all bases at once.
        /// </summary>
        private void ChkTodosBase_CheckedChanged(object sender, EventArgs e)
        {
            if (this._sEstado != "UPDATE")
                this.ChkTodosBase.Checked = !this.ChkTodosBase.Checked;
            else
                InsertarTodosLosPermisosDeBase(this.ChkTodosBase.Checked);
        }
        #endregion _________________________________________________________________ PESTAÑA PERMISO BASE ________________________________________________________________________________

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Validates the header and then saves it. The password is required only when inserting. A
        /// typed password must also pass the complexity rule, even when editing. A disabled user is
        /// stripped of every flag, loses the mail address and gets a random password before saving.
        /// In UPDATE mode the stored record is loaded first, so fields not shown here keep their
        /// stored values. Duplicate codes and user names are rejected before any write.
        /// </summary>
        private void Aceptar()
        {
            List<string> controlesAValidar = new List<string>() { Convert.ToString(TxtCodigo.Name), Convert.ToString(TxtUsuario.Name), Convert.ToString(TxtNombre.Name), Convert.ToString(TxtMail.Name) };
            if (_sEstado == "INSERT") controlesAValidar.Add(Convert.ToString(TxtContrasena.Name));

            string contra = Convert.ToString(this.TxtContrasena.EditValue);
            if (!string.IsNullOrEmpty(contra))
            {
                // Requires at least one lowercase letter, one uppercase letter, one digit and one
                // of $@!%*?&, uses no other characters, and is at least 8 long. "Abcdef1!" passes;
                // "abcdef1!" fails for lack of an uppercase letter, and "Abcdef1#" fails because #
                // is not allowed.
                string regex = @"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*[$@!%*?&])[A-Za-z\d$@!%*?&]{8,}$";
                Regex objRegex = new Regex(regex);

                if (!objRegex.IsMatch(contra))
                {
                    // The rejected password is cleared and its field name added to the list given
                    // to ValidarForm, along with an explanatory message.
                    this.TxtContrasena.Text = String.Empty;
                    controlesAValidar.Add(Convert.ToString(TxtContrasena.Name));
                    Uc_MessageBox.Alert("tAtencion", "MNotaFormatoPasswordUsuario", Uc_MessageBox.Tipo.Error);
                }
            }            

            if (!ValidarFormularios.ValidarForm(this, controlesAValidar.ToArray())) return;

            // Runs after validation, so a disabled user is saved with an empty mail and a
            // generated 8-character password regardless of what was typed.
            if(chkUsuarioDeshabilitado.Checked)
            {
                ChkUsuarioAdministrador.Checked = false;
                ChkNotificarAlertas.Checked = false;
                ChkAnulacionFacturas.Checked = false;
                ChkGestorDocumental.Checked = false;
                ChkMisFacturas.Checked = false;
                TxtMail.Text = String.Empty;
                TxtContrasena.Text = Utilidades.GenerarContrasenaAleatoria(8, true, true, true, true, 2, 2, 2, 2);
            }

            ConsultaUsuario CUsuario = new ConsultaUsuario();
            Usuario Whichuser = new Usuario();

            if (_sEstado == "UPDATE")
            {
                Whichuser = CUsuario.CargarFicha(_idUsuario);
            }
            // Always taken from the text box. In UPDATE mode an empty box replaces the stored
            // password value on the object with an empty string before Update is called.
            Whichuser.CONTRA = TxtContrasena.Text.ToString();

            Whichuser.COD_USUARIO = Convert.ToInt32(TxtCodigo.Text);
            Whichuser.USUARIO = Convert.ToString(TxtUsuario.Text);
            Whichuser.NOMBRE = Convert.ToString(TxtNombre.Text);
            Whichuser.DESCRIPCION = Convert.ToString(TxtDescripcion.Text);
            Whichuser.MAIL = Convert.ToString(TxtMail.Text);
            // Left untouched when the box is empty, so an update keeps the stored value and an
            // insert keeps the Usuario default.
            if (TxtVehiculosVisiblesDietario.Text.Length > 0)
                Whichuser.VEHICULOS_VISIBLES_DIETARIO = Convert.ToInt32(TxtVehiculosVisiblesDietario.Text);
            Whichuser.TIPO = ChkUsuarioAdministrador.Checked ? "S" : "N";
            Whichuser.ALERTAS = ChkNotificarAlertas.Checked ? "S" : "N"; ;
            Whichuser.ANULAR_FACTURA = ChkAnulacionFacturas.Checked ? "S" : "N"; ;
            Whichuser.USUARIO_DESHABILITADO = chkUsuarioDeshabilitado.Checked;

            Whichuser.ACCESO_MIS_FACTURAS = ChkMisFacturas.Checked;

            Whichuser.GESTOR_DOCUMENTAL = ChkGestorDocumental.Checked;


            if (_sEstado == "UPDATE")
            {
                Utilidades.MostrarWaitingForm();

                // ObtenerIDUsuario returns a positive id when the name exists. A match with the
                // user's own code is allowed, so renaming to the current name passes.
                int idUsuario = CUsuario.ObtenerIDUsuario(Whichuser.USUARIO);
                if (idUsuario > 0 && idUsuario != Whichuser.COD_USUARIO)
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tError", "MYaExisteUnUsuarioConEseNombre", Uc_MessageBox.Tipo.Error);
                    return;
                }

                int iResult = Whichuser.Update();
                Utilidades.CerrarWaitingForm();

                if (iResult == -1) { Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error); return; }
                else
                {
                    this.iUltimoIdInsertado = Whichuser.COD_USUARIO;

                    // When the edited user is the one logged in, the session globals are
                    // refreshed. A new name or password takes effect without logging in again. An
                    // empty password leaves the session password unchanged.
                    if (Globals.LoggedUserID == Whichuser.COD_USUARIO)
                    {
                        if (!Object.Equals(Whichuser.USUARIO, Globals.LoggedUser))
                            Globals.LoggedUser = Whichuser.USUARIO;
                        if (!Object.Equals(Whichuser.NOMBRE, Globals.LoggedUserName))
                            Globals.LoggedUserName = Whichuser.NOMBRE;
                        if (!string.IsNullOrEmpty(Whichuser.CONTRA))
                            Globals.LoggedPassword = Whichuser.CONTRA;
                    }
                }
                this.Close();
            }

            else if (_sEstado == "INSERT")
            {
                // The code proposed on load may already be taken; Existe is checked before the
                // name and before any write.
                if (CUsuario.Existe(Whichuser.COD_USUARIO)) Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                else
                {
                    Utilidades.MostrarWaitingForm();
                    int idUsuario = CUsuario.ObtenerIDUsuario(Whichuser.USUARIO);
                    if (idUsuario > 0)
                    {
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.Alert("tError", "MYaExisteUnUsuarioConEseNombre", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    int iResult = Whichuser.Insert();
                    Utilidades.CerrarWaitingForm();

                    if (iResult == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        this.iUltimoIdInsertado = Whichuser.COD_USUARIO;
                        // The remaining steps need a user key, so the saved code becomes
                        // _idUsuario and the form switches to UPDATE mode. Load_Formulario then
                        // enables the tabs and builds the grids. Finally every maintenance
                        // permission and every category is granted by default, while the form
                        // stays open.
                        this._idUsuario = this.iUltimoIdInsertado;
                        this._sEstado = "UPDATE";
                        this.Load_Formulario();
                        this.InsertarTodosLosPermisos();
                        this.InsertarTodosLosPermisosDeCategoria(true);
                    }
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Masking is off only while the mouse button is held on the eye icon; a PasswordChar of
        /// '\0' shows the text as typed.
        /// </summary>
        private void BtVerPass_MouseDown(object sender, MouseEventArgs e)
        {
            this.TxtContrasena.Properties.PasswordChar = '\0';
        }

        private void BtVerPass_MouseUp(object sender, MouseEventArgs e)
        {
            this.TxtContrasena.Properties.PasswordChar = '*';
        }

        /// <summary>
        /// Supplies the tooltip text for the two mail-status icons, which share this controller.
        /// Any other control returns early so its tooltip is untouched. The translation keys are
        /// resolved at hover time, so the text follows the current language.
        /// </summary>
        private void ToolTipMail_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != ImgEmailValidado && e.SelectedControl != ImgEmailNoValidado) return;

            Control ctrl = e.SelectedControl;
            string tooltip = String.Empty;

            if (e.SelectedControl == ImgEmailValidado) tooltip = "tCorreoValidado";
            else if (e.SelectedControl == ImgEmailNoValidado) tooltip = "tCorreoNoValidado";

            ToolTipMail.SetToolTip(ctrl, Utilidades.Traducir(tooltip));
        }
    }
}
