/*
 * Edits one complaint record, in insert mode (parameterless constructor) or update mode
 * (constructor taking the code). Load fills the controls through LoadDatos, and Aceptar validates
 * them, builds a Reclamacion, then inserts or updates it. A successful insert switches the form to
 * update mode and reloads, which enables the Acciones, Documentación and Resolución tabs; their
 * grids are all keyed by CodReclamacion. Code boxes for vehicle, driver, company and type resolve
 * their descriptions on Leave, on F3 or from a search button. The chosen service is held in the
 * related-service fields, which Aceptar reads, and printing first saves through Aceptar(false) and
 * checks Guardado.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Reclamaciones
{
    public partial class Frm_Reclamacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key of the complaint being edited. In insert mode it stays at its default until an
        /// insert succeeds. The action and document grids, their child dialogs and printing all
        /// read it, and because it is public the creator of the form can read it too.
        /// </summary>
        public int CodReclamacion;
        /// <summary>
        /// Holds exactly "INSERT" or "UPDATE"; LoadDatos and Aceptar branch on these literal
        /// strings. After a successful insert Aceptar changes it to "UPDATE".
        /// </summary>
        string Estado;
        /// <summary>
        /// True when the last call to Aceptar saved the record.
        /// </summary>
        bool Guardado;

        /// <summary>
        /// The service linked to the complaint. Aceptar checks the discretionary service first, so
        /// when both it and the reiteration are non-null the discretionary key is the one saved.
        /// The route record only supplies the description shown for a reiteration.
        /// </summary>
        ServicioDiscrecional ServDiscreRelacionado;
        ServReiteracion ServReiteracionRelacionado;
        ServicioRuta ServRutaRelacionado;

        #region Constructor
        /// <summary>
        /// New-record mode; LoadDatos later proposes the next code and today's date.
        /// </summary>
        public Frm_Reclamacion()
        {
            InitForm();
            Estado = "INSERT";
        }

        /// <summary>
        /// Edit mode. The key is stored after InitForm, and LoadDatos reads it once the form loads.
        /// </summary>
        public Frm_Reclamacion(int CodReclamacion)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodReclamacion = CodReclamacion;
        }

        /// <summary>
        /// Must run before any other use of the controls, since it creates them through
        /// InitializeComponent. Code boxes get a numeric mask of width 20, and description boxes
        /// are locked because the lookups fill them.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls it processes already exist; the
            // designer leaves keys such as tCodigo in their Tag and Text.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraNumerico(TxtCodServicio, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodEmpresa, 20);
            Utilidades.BloquearTxt(TxtDesServicio);
            Utilidades.BloquearTxt(TxtVehiculoDesc);
            Utilidades.BloquearTxt(TxtConductorDesc);
            Utilidades.BloquearTxt(TxtEmpresaDesc);
            Utilidades.AplicarMascaraNumerico(TxtCodReclamacionTipo, 20);
            Utilidades.BloquearTxt(TxtDesReclamacionTipo);
            Utilidades.AplicarMascaraFecha(TxtFechaResolucion);
        }
        #endregion

        #region Eventos

        #region Eventos Totales
        /// <summary>
        /// Delegates to LoadDatos so Aceptar can run the same loading again after an insert.
        /// </summary>
        private void Frm_Reclamacion_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Fills the controls for the current mode. Insert mode sets only the code, date and state;
        /// update mode loads the stored record and its related lookups and turns on the dependent
        /// tabs.
        /// </summary>
        private void LoadDatos()
        {
            var Consulta = new ConsultaReclamacion();

            if (Estado == "INSERT")
            {
                // The proposed code is the last id plus one, so RecuperaId returning 41 gives 42.
                // Nothing reserves it, which is why Aceptar checks Existe again before inserting.
                TxtCodigo.Text = (Consulta.RecuperaId() + 1).ToString();
                TxtFecha.DateTime = DateTime.Today;
                // A new complaint starts with state "A" from the fixed-value list passed by name.
                Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, "A", "VEHICULO_REV_VISUAL");
            }
            else if (Estado == "UPDATE")
            {
                // The key is locked while editing; Aceptar also ignores the text box in update
                // mode and uses CodReclamacion.
                Utilidades.BloquearTxt(TxtCodigo);
                var r = Consulta.CargarFicha(this.CodReclamacion);

                TxtCodigo.Text = r.COD_RECLAMACION.ToString();
                TxtFecha.DateTime = r.FECHA;
                Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, r.ESTADO, "VEHICULO_REV_VISUAL");
                TxtLibro.Text = r.LIBRO;
                TxtHoja.Text = r.HOJA;

                // A zero vehicle or driver code means none is set, and the box stays empty.
                if (r.COD_VEHICULO > 0)
                {
                    TxtCodVehiculo.Text = r.COD_VEHICULO.ToString();
                    TxtVehiculoDesc.Text = new ConsultaVehiculo().CargarFicha(r.COD_VEHICULO).MATRICULA;
                }
                if (r.COD_CONDUCTOR > 0)
                {
                    TxtCodConductor.Text = r.COD_CONDUCTOR.ToString();
                    TxtConductorDesc.Text = new ConsultaConductor().CargarFicha(r.COD_CONDUCTOR).NOMBRE;
                }

                // A discretionary service wins over a reiteration when both keys are set. Vehicle
                // and driver from the service only fill boxes that are still empty. For example,
                // if the record has vehicle 7 and the service vehicle 9, the box shows 7.
                if (r.COD_SERV_DISCRE > 0)
                {
                    // Keeping the object lets Aceptar reuse its key and SERIE_FACT without another
                    // lookup.
                    ServDiscreRelacionado = new ConsultaServicioDiscrecional().CargarFicha(r.COD_SERV_DISCRE, r.SERIE_FACT);
                    TxtCodServicio.Text = ServDiscreRelacionado.COD_SERV_DISCRE.ToString();
                    TxtDesServicio.Text = ServDiscreRelacionado.DESCRIPCION;
                    if (TxtCodVehiculo.Text.Length == 0 && ServDiscreRelacionado.COD_VEHICULO > 0)
                    {
                        TxtCodVehiculo.Text = ServDiscreRelacionado.COD_VEHICULO.ToString();
                        TxtVehiculoDesc.Text = new ConsultaVehiculo().CargarFicha(ServDiscreRelacionado.COD_VEHICULO).MATRICULA;
                    }
                    if (TxtCodConductor.Text.Length == 0 && ServDiscreRelacionado.COD_CONDUCTOR_1 > 0)
                    {
                        TxtCodConductor.Text = ServDiscreRelacionado.COD_CONDUCTOR_1.ToString();
                        TxtConductorDesc.Text = new ConsultaConductor().CargarFicha(ServDiscreRelacionado.COD_CONDUCTOR_1).NOMBRE;
                    }
                }
                else if (r.COD_SERV_REITERACION > 0)
                {
                    // The reiteration supplies the route key, and the route supplies the
                    // description shown next to the code.
                    ServReiteracionRelacionado = new ConsultaServReiteracion().CargarFicha(r.COD_SERV_REITERACION);
                    ServRutaRelacionado = new ConsultaServicioRuta().CargarFicha(ServReiteracionRelacionado.COD_SERV_RUTA);
                    TxtCodServicio.Text = ServReiteracionRelacionado.COD_SERV_REITERACION.ToString();
                    TxtDesServicio.Text = ServRutaRelacionado.DESCRIPCION;
                    if (TxtCodVehiculo.Text.Length == 0 && ServReiteracionRelacionado.COD_VEHICULO > 0)
                    {
                        TxtCodVehiculo.Text = ServReiteracionRelacionado.COD_VEHICULO.ToString();
                        TxtVehiculoDesc.Text = new ConsultaVehiculo().CargarFicha(ServReiteracionRelacionado.COD_VEHICULO).MATRICULA;
                    }
                    if (TxtCodConductor.Text.Length == 0 && ServReiteracionRelacionado.COD_CONDUCTOR > 0)
                    {
                        TxtCodConductor.Text = ServReiteracionRelacionado.COD_CONDUCTOR.ToString();
                        TxtConductorDesc.Text = new ConsultaConductor().CargarFicha(ServReiteracionRelacionado.COD_CONDUCTOR).NOMBRE;
                    }
                }

                TxtNombre.Text = r.RECLAMANTE_NOMBRE;
                // A company code of 0 is shown as an empty box, but CargarFicha is still called
                // with 0 and its NOMBRE is shown.
                TxtCodEmpresa.Text = (r.COD_EMPRESA == 0 ? string.Empty : Convert.ToString(r.COD_EMPRESA));
                var empresa = new ConsultaEmpresa().CargarFicha(r.COD_EMPRESA);
                TxtEmpresaDesc.Text = empresa.NOMBRE;
                TxtDNI.Text = r.RECLAMANTE_DNI;
                TxtDomicilio.Text = r.RECLAMANTE_DOMICILIO;
                TxtCodPostal.Text = r.RECLAMANTE_COD_POSTAL;
                TxtPoblacion.Text = r.RECLAMANTE_POBLACION;
                TxtMail.Text = r.RECLAMANTE_MAIL;
                TxtNumMovil.Text = r.RECLAMANTE_NUM_MOVIL;

                // The type code is shown even when it is 0; the description comes from a separate
                // type lookup.
                TxtCodReclamacionTipo.Text = r.COD_RECLAMACION_TIPO.ToString();
                TxtDesReclamacionTipo.Text = new ConsultaReclamacionTipo().CargarFicha(r.COD_RECLAMACION_TIPO).DESCRIPCION;
                TxtMotivo.Text = r.MOTIVO;

                // The tabs are enabled only once a stored record exists, because every child row
                // is keyed by CodReclamacion.
                TabAcciones.PageEnabled = true;
                CargarDatosAcciones();

                TabDocumentacion.PageEnabled = true;
                CargarDatosDocumentos();

                TabResolucion.PageEnabled = true;
                TxtResolucion.Text = r.RESOLUCION;
                // DateTime.MinValue stands for "no resolution date", and the editor is then left
                // empty; Aceptar writes MinValue back when the box is blank.
                if (r.FECHA_RESOLUCION > DateTime.MinValue)
                    TxtFechaResolucion.DateTime = r.FECHA_RESOLUCION;

                // An empty stored language code falls back to Globals.AppIdiomaDefecto.
                if (r.COD_IDIOMA_COMUNICACION.Length > 0)
                    Utilidades.CargarIdiomasComunicacion(CboIdiomaComunicacion, ImgListIdiomaComunicacion, r.COD_IDIOMA_COMUNICACION);
                else
                    Utilidades.CargarIdiomasComunicacion(CboIdiomaComunicacion, ImgListIdiomaComunicacion, Globals.AppIdiomaDefecto);
                // The larger argument is removed first. If these are list positions, removing 4
                // before 2 keeps position 2 pointing at the same item.
                Utilidades.QuitarItemCombo(CboIdiomaComunicacion, 4);
                Utilidades.QuitarItemCombo(CboIdiomaComunicacion, 2);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passing true closes the form only after a successful update. After an insert the form
        /// stays open in update mode.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar(true);
        }

        /// <summary>
        /// Validates, builds and saves the record, setting Guardado only on success. Cerrar
        /// controls whether a successful update closes the form.
        /// </summary>
        private void Aceptar(bool Cerrar)
        {
            // Reset first so that every early return leaves Guardado false, which BtImprimir
            // relies on.
            Guardado = false;
            #region Validar Form
            //Validar Form
            var ValidarCampos = new System.Collections.Generic.List<string>();
            // Required controls are passed to ValidarForm by Name. If validation fails, nothing is
            // saved and Guardado stays false.
            ValidarCampos.Add(TxtCodigo.Name.ToString());
            ValidarCampos.Add(TxtFecha.Name);
            ValidarCampos.Add(CboEstado.Name);
            ValidarCampos.Add(TxtCodReclamacionTipo.Name);
            ValidarCampos.Add(TxtDesReclamacionTipo.Name);  
            ValidarCampos.Add(TxtLibro.Name);
            ValidarCampos.Add(TxtHoja.Name);

            if (!ValidarFormularios.ValidarForm(this, ValidarCampos.ToArray())) return;
            #endregion

            var r = new Reclamacion();

            // Update starts from the stored record, so columns without a control on this form keep
            // their values.
            if (Estado == "UPDATE") r = new ConsultaReclamacion().CargarFicha(this.CodReclamacion);

            r.COD_RECLAMACION = Convert.ToInt32(TxtCodigo.Text);
            r.FECHA = TxtFecha.DateTime;
            r.ESTADO = Convert.ToString(CboEstado.EditValue);

            // Service keys are cleared before being set. When TxtCodServicio_Leave has nulled both
            // related services, the record saves with 0 and an empty series.
            r.COD_SERV_DISCRE = 0;
            r.SERIE_FACT = string.Empty;
            r.COD_SERV_REITERACION = 0;
            if (ServDiscreRelacionado != null)
            {
                r.COD_SERV_DISCRE = ServDiscreRelacionado.COD_SERV_DISCRE;
                r.SERIE_FACT = ServDiscreRelacionado.SERIE_FACT;
            }
            else if (ServReiteracionRelacionado != null)
            {
                r.COD_SERV_REITERACION = ServReiteracionRelacionado.COD_SERV_REITERACION;
            }

            // An empty box becomes 0, the same "not set" value that LoadDatos checks with > 0.
            r.COD_VEHICULO = 0;
            if (TxtCodVehiculo.Text.Length > 0) r.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            r.COD_CONDUCTOR = 0;
            if (TxtCodConductor.Text.Length > 0) r.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);
            r.COD_EMPRESA = (TxtCodEmpresa.Text.Length > 0 ? Convert.ToInt32(TxtCodEmpresa.Text) : 0);
            r.LIBRO = TxtLibro.Text;
            r.HOJA = TxtHoja.Text;
            r.RECLAMANTE_NOMBRE = TxtNombre.Text;
            r.RECLAMANTE_DNI = TxtDNI.Text;
            r.RECLAMANTE_DOMICILIO = TxtDomicilio.Text;
            r.RECLAMANTE_COD_POSTAL = TxtCodPostal.Text;
            r.RECLAMANTE_POBLACION = TxtPoblacion.Text;
            r.RECLAMANTE_MAIL = TxtMail.Text;
            r.RECLAMANTE_NUM_MOVIL = TxtNumMovil.Text;

            // Converted without an empty check; the type code is in the required list above.
            r.COD_RECLAMACION_TIPO = Convert.ToInt32(TxtCodReclamacionTipo.Text);
            r.MOTIVO = TxtMotivo.Text;

            r.RESOLUCION = TxtResolucion.Text;
            // MinValue is written when the date box is empty, matching the check in LoadDatos.
            r.FECHA_RESOLUCION = DateTime.MinValue;
            if (TxtFechaResolucion.Text.Length > 0)
                r.FECHA_RESOLUCION = TxtFechaResolucion.DateTime;

            r.COD_IDIOMA_COMUNICACION = string.Empty;
            // With no selection (index -1) the code is saved empty, and LoadDatos later shows the
            // default language for it.
            if (CboIdiomaComunicacion.SelectedIndex != -1)
            {
                r.COD_IDIOMA_COMUNICACION = Convert.ToString(CboIdiomaComunicacion.EditValue);
            }

            #region INSERT
            if (Estado == "INSERT")
            {
                r.COD_RECLAMACION = Convert.ToInt32(TxtCodigo.Text);
                var Consulta = new ConsultaReclamacion();
                // Guards the proposed code from LoadDatos in case another record has taken it
                // since. On a clash nothing is saved.
                if (Consulta.Existe(r.COD_RECLAMACION))
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                int rAfec = r.Insert();

                #region Comprobaciones
                // Insert, Update and Delete report failure here as -1; any other value counts as
                // success.
                if (rAfec == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // After insert the form becomes an edit form: LoadDatos locks the code,
                    // enables the tabs and fills the grids for the new key. The form is not closed
                    // even when Cerrar is true.
                    this.CodReclamacion = r.COD_RECLAMACION;
                    Estado = "UPDATE";
                    Guardado = true;
                    LoadDatos();
                }
                #endregion
            }
            #endregion

            #region UPDATE
            else if (Estado == "UPDATE")
            {
                // The stored key is used, not the text box, so the update always targets the
                // record that was opened.
                r.COD_RECLAMACION = this.CodReclamacion;
                int rAfec = r.Update();

                #region Comprobaciones
                if (rAfec == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    Guardado = true;
                    // BtImprimir passes false so the form stays open to show the report.
                    if (Cerrar) this.Close();
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region Eventos TextBox
        /// <summary>
        /// Resolves a typed vehicle code to its plate and copies the vehicle's Libro when that is
        /// non-empty. An unknown code shows an alert, clears both boxes and returns focus; an empty
        /// code just clears the plate.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                // The numeric mask applied in InitForm is what keeps this conversion from failing
                // on text.
                Int32 id = Convert.ToInt32(txt.Text);
                ConsultaVehiculo cons = new ConsultaVehiculo();
                //Comprovamos que no exista, que exista tendriamos que ir a cargar datos
                if (cons.Existe(id))
                {
                    var r = cons.CargarFicha(id);
                    TxtVehiculoDesc.Text = r.MATRICULA;
                    if (r.LIBRO.Length > 0)
                    {
                        TxtLibro.Text = r.LIBRO;
                    }
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtVehiculoDesc.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtVehiculoDesc.Text = string.Empty;
        }

        /// <summary>
        /// F3 opens the same search as the button next to the box.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) this.BuscarVehiculo();
        }

        private void BtVehiculo_Click(object sender, EventArgs e)
        {
            BuscarVehiculo();
        }

        /// <summary>
        /// After the search fills the code and plate, the vehicle's Libro is copied when present,
        /// as on Leave. An empty code after the search leaves Libro untouched.
        /// </summary>
        private void BuscarVehiculo()
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtVehiculoDesc);
            //Rellenar Libro si si esta relleno en el vehiculo.
            if (TxtCodVehiculo.Text.Length > 0)
            {
                var vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));
                if (vehiculo.LIBRO.Length > 0)
                    TxtLibro.Text = vehiculo.LIBRO;
            }
        }

        /// <summary>
        /// Same lookup pattern as the vehicle box, showing the driver's NOMBRE; it does not touch
        /// Libro.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                Int32 id = Convert.ToInt32(txt.Text);
                ConsultaConductor cons = new ConsultaConductor();
                //Comprovamos que no exista, que exista tendriamos que ir a cargar datos
                if (cons.Existe(id))
                {
                    var r = cons.CargarFicha(id);
                    TxtConductorDesc.Text = r.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtConductorDesc.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtConductorDesc.Text = string.Empty;
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) this.BuscarConductor();
        }

        private void BtConductor_Click(object sender, EventArgs e)
        {
            BuscarConductor();
        }

        private void BuscarConductor()
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtConductorDesc);
        }

        /// <summary>
        /// Same lookup pattern for the complaint type, filling its DESCRIPCION.
        /// </summary>
        private void TxtCodReclamacionTipo_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                Int32 id = Convert.ToInt32(txt.Text);
                ConsultaReclamacionTipo cons = new ConsultaReclamacionTipo();
                //Comprovamos que no exista, que exista tendriamos que ir a cargar datos
                if (cons.Existe(id))
                {
                    var r = cons.CargarFicha(id);
                    TxtDesReclamacionTipo.Text = r.DESCRIPCION;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesReclamacionTipo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesReclamacionTipo.Text = string.Empty;
        }

        private void TxtCodReclamacionTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) this.BuscarReclamacionTipo();
        }

        private void BtBuscarReclamacionTipo_Click(object sender, EventArgs e)
        {
            BuscarReclamacionTipo();
        }

        private void BuscarReclamacionTipo()
        {
            // The generic search is given "RECLAMACION_TIPO" to pick its list, and it writes into
            // the code and description boxes.
            Utilidades.FormBuscar(TxtCodReclamacionTipo, TxtDesReclamacionTipo, "RECLAMACION_TIPO");
        }
        #endregion

        #region Acciones
        private void BtNuevaAccion_Click(object sender, EventArgs e)
        {
            NuevaAccion();
        }

        private void BtModificarAccion_Click(object sender, EventArgs e)
        {
            ModificarAccion();
        }

        private void BtEliminarAccion_Click(object sender, EventArgs e)
        {
            EliminarAccion();
        }

        private void GridAcciones_DoubleClick(object sender, EventArgs e)
        {
            ModificarAccion();
        }

        /// <summary>
        /// Rebuilds the columns on every call, then binds the actions of the current complaint. The
        /// hidden COD_RECLAMACION_ACCION column is what the edit, delete and focus methods read.
        /// </summary>
        private void CargarDatosAcciones()
        {
            gvAcciones.Columns.Clear();
            gvAcciones.OptionsView.ColumnAutoWidth = true;

            Utilidades.AnadirColumna(gvAcciones, "COD_RECLAMACION_ACCION", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvAcciones, "FECHA_PREVISTA", Utilidades.Traducir("tFechaPrevista"), 10, 70);
            Utilidades.AnadirColumna(gvAcciones, "ACCION_PREVISTA", Utilidades.Traducir("tAccionPrevista"), 20, 100);
            Utilidades.AnadirColumnaFecha(gvAcciones, "FECHA_REAL", Utilidades.Traducir("tFechaReal"), 30, 70);
            Utilidades.AnadirColumna(gvAcciones, "ACCION_REALIZADA", Utilidades.Traducir("tAccionRealizada"), 40, 100);

            DataTable dt = new ConsultaReclamacionAcciones().ConsultaGrid(CodReclamacion);
            GridAcciones.DataSource = dt;
        }

        private void NuevaAccion()
        {
            // The child dialog reports a saved action through CodReclamacionAccion > 0. If it is
            // closed without saving, the grid is not reloaded.
            Frm_Reclamacion_Accion frm = new Frm_Reclamacion_Accion(CodReclamacion);
            frm.ShowDialog();
            if (frm.CodReclamacionAccion > 0)
            {
                CargarDatosAcciones();
                PosicionarRegistroAccion(frm.CodReclamacionAccion);
            }
        }

        private void ModificarAccion()
        {
            // Works only with exactly one selected row that is not the auto-filter row, whose
            // handle is not a data row.
            int[] selectedRows = this.gvAcciones.GetSelectedRows();
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            Int32 CodReclamacionAccion = Convert.ToInt32(this.gvAcciones.GetRowCellValue(selectedRows[0], "COD_RECLAMACION_ACCION"));

            Frm_Reclamacion_Accion frm = new Frm_Reclamacion_Accion(CodReclamacion, CodReclamacionAccion);
            frm.ShowDialog();
            // Reloads whether or not the dialog saved, then refocuses the edited action.
            CargarDatosAcciones();

            PosicionarRegistroAccion(CodReclamacionAccion);
        }

        private void EliminarAccion()
        {
            int[] selectedRows = this.gvAcciones.GetSelectedRows();
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            Int32 CodReclamacionAccion = Convert.ToInt32(this.gvAcciones.GetRowCellValue(selectedRows[0], "COD_RECLAMACION_ACCION"));

            // Nothing is deleted unless the user confirms. The record is loaded in full before
            // Delete, and the grid is only reloaded on success.
            if (Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
            {
                var reg = new ConsultaReclamacionAcciones().CargarFicha(CodReclamacion, CodReclamacionAccion);
                var rAfec = reg.Delete();
                if (rAfec == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                CargarDatosAcciones();
            }
        }

        /// <summary>
        /// Linear scan over the rows currently in the view. If the action is filtered out or
        /// missing, the focus stays where it was.
        /// </summary>
        private void PosicionarRegistroAccion(int CodReclamacionAccion)
        {
            for (int i = 0; i < gvAcciones.RowCount; i++)
            {
                if (Convert.ToInt32(gvAcciones.GetRowCellValue(i, "COD_RECLAMACION_ACCION")) == CodReclamacionAccion)
                {
                    gvAcciones.FocusedRowHandle = i;
                    gvAcciones.Focus();
                    return;
                }
            }
        }
        #endregion

        #region Documentación
        /// <summary>
        /// Binds this complaint's documents after AplicarPermisosCategorias processes the table.
        /// ID_GUID is kept as a hidden column because deletion needs it to find the stored file.
        /// </summary>
        private void CargarDatosDocumentos()
        {
            gvDocumentacion.Columns.Clear();

            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), 0, 10, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 1, 10);
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcionDocumento"), 2, 70);
            Utilidades.AnadirColumna(gvDocumentacion, "DESC_CAT", Utilidades.Traducir("tCategoria"), 4, 50);

            DataTable dt = Utilidades.AplicarPermisosCategorias(new ConsultaReclamacionDocumento().ConsultaGrid(Convert.ToInt32(CodReclamacion)));
            GridDocumentacion.DataSource = dt;
        }

        private void BtNuevoDocumento_Click(object sender, EventArgs e)
        {
            // The "REC_" prefix passed here is the same one the delete handler uses to remove
            // files, and iCod1 links the new document to this complaint.
            var frm = new Comunes.Frm_Documento("RECLAMACION", "REC_");
            frm.iCod1 = CodReclamacion;
            frm.ShowDialog();

            CargarDatosDocumentos();
            // Refocuses on the id returned by RecuperaId(CodReclamacion). If the grid has no such
            // COD_DOCUMENTO, nothing changes.
            GridDocumentos_PosicionaRegistro(new ConsultaSiniestroDocumento().RecuperaId(CodReclamacion));
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when the value is absent, and in that case the
        /// focus is left alone.
        /// </summary>
        private void GridDocumentos_PosicionaRegistro(int id)
        {
            int rHandle = gvDocumentacion.LocateByValue("COD_DOCUMENTO", id);
            if (rHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentacion.FocusedRowHandle = rHandle;
                gvDocumentacion.Focus();
            }
        }

        /// <summary>
        /// Unlike actions, any non-empty selection is accepted and the first selected row is used.
        /// Cod_Reclamacion here holds that row's COD_DOCUMENTO.
        /// </summary>
        private void ModificarDocumento()
        {
            int[] selectedRows = this.gvDocumentacion.GetSelectedRows();
            if (selectedRows.Length == 0) return;
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            int Cod_Reclamacion = Convert.ToInt32(this.gvDocumentacion.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO"));

            var frm = new Comunes.Frm_Documento("RECLAMACION", Cod_Reclamacion, "REC_");
            frm.iCod1 = CodReclamacion;
            frm.ShowDialog();
            CargarDatosDocumentos();
            GridDocumentos_PosicionaRegistro(Cod_Reclamacion);
        }

        private void BtModificarDocumento_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        /// <summary>
        /// Acts only on a single selected row and after a Yes answer. It deletes the database row
        /// first, then the stored file found by prefix and GUID. If removing the file throws, an
        /// alert shows the decrypted container path and the method returns before refreshing the
        /// grid.
        /// </summary>
        private void BtEliminarDocumento_Click(object sender, EventArgs e)
        {
            if (gvDocumentacion.SelectedRowsCount == 1)
            {
                string title = Utilidades.Traducir("MAtencion");
                string message = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    var rSiniDoc = new ReclamacionDocumento();
                    int rAfec;
                    int[] selectedRows = this.gvDocumentacion.GetSelectedRows();
                    rSiniDoc.COD_RECLAMACION = Convert.ToInt32(CodReclamacion);
                    // These are direct casts, so the cells must hold exactly an int and a string;
                    // a DBNull in either would throw.
                    rSiniDoc.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO");
                    rSiniDoc.ID_GUID = (string)gvDocumentacion.GetRowCellValue(selectedRows[0], "ID_GUID");

                    rAfec = rSiniDoc.Delete();
                    if (rAfec == -1)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else
                    {
                        var Ruta = Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + rSiniDoc.ID_GUID;
                        try
                        {
                            Capa_Negocio.Documentos.GestionArchivos.Eliminar("REC_", rSiniDoc.ID_GUID);  
                        }
                        catch (Exception)
                        {
                            UserControls.Uc_MessageBox.Alert("tError", "MErrorAlEliminarDocumento_AccesoRED", UserControls.Uc_MessageBox.Tipo.Error, " -> " + Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass));
                            return;
                        }
                    }
                    // Reached only when both the row and the file were removed.
                    this.CargarDatosDocumentos();                    
                }
            }
        }
        #endregion

        /// <summary>
        /// Public entry point that enables and selects the actions tab, whatever the current Estado
        /// is.
        /// </summary>
        public void FocusAcciones()
        {
            TabAcciones.PageEnabled = true;
            xtraTabControl1.SelectedTabPage = TabAcciones;
        }

        /// <summary>
        /// Opens the service picker using the complaint date as the base, or DateTime.MinValue when
        /// the date is empty. An empty Tipo on return means nothing was chosen and nothing changes.
        /// </summary>
        private void BtBuscarServicio_Click(object sender, EventArgs e)
        {
            DateTime dtFechaBase = DateTime.MinValue;

            if (TxtFecha.Text.Length > 0) dtFechaBase = TxtFecha.DateTime;

            var frm = new Frm_Reclamacion_SeleccionarServicio(dtFechaBase);
            frm.ShowDialog();

            if (frm.Tipo.Length > 0)
            {
                if (frm.Tipo == "DISCRECIONAL")
                {
                    // The discretionary choice is stored for Aceptar. Vehicle, Libro and driver
                    // are overwritten only when the service has a vehicle (COD_VEHICULO > 0).
                    ServDiscreRelacionado = new ConsultaServicioDiscrecional().CargarFicha(frm.CodServicio, frm.SerieFact);
                    TxtCodServicio.Text = ServDiscreRelacionado.COD_SERV_DISCRE.ToString();
                    TxtDesServicio.Text = ServDiscreRelacionado.DESCRIPCION;

                    if (ServDiscreRelacionado.COD_VEHICULO > 0)
                    {
                        Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(ServDiscreRelacionado.COD_VEHICULO);
                        if (vehiculo.LIBRO.Length > 0) TxtLibro.Text = vehiculo.LIBRO;
                        Conductor conductor = new ConsultaConductor().CargarFicha(ServDiscreRelacionado.COD_CONDUCTOR_1);
                        TxtCodVehiculo.Text = vehiculo.COD_VEHICULO.ToString();
                        TxtVehiculoDesc.Text = vehiculo.MATRICULA;
                        TxtCodConductor.Text = conductor.COD_CONDUCTOR.ToString();
                        TxtConductorDesc.Text = conductor.NOMBRE;
                    }
                }
                else
                {
                    // Clearing the discretionary service makes Aceptar save the reiteration key
                    // instead.
                    ServDiscreRelacionado = null;
                    ServReiteracionRelacionado = new ConsultaServReiteracion().CargarFicha(frm.CodServicio);
                    ServRutaRelacionado = new ConsultaServicioRuta().CargarFicha(ServReiteracionRelacionado.COD_SERV_RUTA);
                    TxtCodServicio.Text = ServRutaRelacionado.COD_SERV_RUTA.ToString();
                    TxtDesServicio.Text = ServRutaRelacionado.DESCRIPCION;
                    if (ServReiteracionRelacionado.COD_VEHICULO > 0)
                    {
                        Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(ServReiteracionRelacionado.COD_VEHICULO);
                        if (vehiculo.LIBRO.Length > 0) TxtLibro.Text = vehiculo.LIBRO;
                        Conductor conductor = new ConsultaConductor().CargarFicha(ServReiteracionRelacionado.COD_CONDUCTOR);
                        TxtCodVehiculo.Text = vehiculo.COD_VEHICULO.ToString();
                        TxtVehiculoDesc.Text = vehiculo.MATRICULA;
                        TxtCodConductor.Text = conductor.COD_CONDUCTOR.ToString();
                        TxtConductorDesc.Text = conductor.NOMBRE;
                    }
                }
            }
        }

        /// <summary>
        /// Emptying the service code drops all three related services, so the next save stores no
        /// service. A non-empty typed code is not looked up and keeps the previous selection.
        /// </summary>
        private void TxtCodServicio_Leave(object sender, EventArgs e)
        {
            if (TxtCodServicio.Text.Length == 0)
            {
                ServDiscreRelacionado = null;
                ServReiteracionRelacionado = null;
                ServRutaRelacionado = null;
                TxtDesServicio.Text = string.Empty;
            }
        }

        /// <summary>
        /// Copies the text picked in the search list into the resolution box; an empty pick leaves
        /// the box unchanged.
        /// </summary>
        private void BtImportarTextoPresupuesto_Click(object sender, EventArgs e)
        {
            var frm = new Comunes.Frm_Buscar("RECLAMACION_TEXTO_DOCUMENTO", false, false);
            frm.ShowDialog();

            if (frm.sDescripcion.Length > 0)
            {
                TxtResolucion.Text = frm.sDescripcion;
            }
        }

        /// <summary>
        /// Requires the resolution text and date, then saves without closing and stops unless
        /// Guardado is true. It generates the report for CodReclamacion, shows it when a path comes
        /// back, and raises an alert when the path is empty.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            #region Validar Form
            //Validar Form
            var ValidarCampos = new System.Collections.Generic.List<string>();
            ValidarCampos.Add(TxtResolucion.Name.ToString());
            ValidarCampos.Add(TxtFechaResolucion.Name);

            if (!ValidarFormularios.ValidarForm(this, ValidarCampos.ToArray())) return;
            #endregion

            Aceptar(false);
            if (!Guardado) return;

            // The waiting form stays up only while ImpresionReclamacion builds the document and is
            // closed before either result is shown.
            Utilidades.MostrarWaitingForm();

            Reports.Impresion i = new Reports.Impresion();
            var fechaResolucion = TxtFechaResolucion.DateTime;
            var idiomaComunicacion = string.Empty;
            if (CboIdiomaComunicacion.SelectedIndex != -1)
            {
                idiomaComunicacion = Convert.ToString(CboIdiomaComunicacion.EditValue);
            }

            string Ruta = i.ImpresionReclamacion(CodReclamacion);

            Utilidades.CerrarWaitingForm();

            if (Ruta != string.Empty)
            {
                Reports.Frm_Report frm = new Reports.Frm_Report(Ruta);
                frm.ShowDialog();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }
        #region Eventos Empresa
        /// <summary>
        /// Generic search with "EMPRESA", writing into the company code and name boxes.
        /// </summary>
        private void BuscarEmpresa()
        {
            Utilidades.FormBuscar(TxtCodEmpresa, TxtEmpresaDesc, "EMPRESA");
        }

        /// <summary>
        /// Same lookup pattern as the other code boxes, filling the company NOMBRE or clearing and
        /// refocusing when the code is unknown.
        /// </summary>
        private void TxtCodEmpresa_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                Int32 id = Convert.ToInt32(txt.Text);
                ConsultaEmpresa cons = new ConsultaEmpresa();
                //Comprovamos que no exista, que exista tendriamos que ir a cargar datos
                if (cons.Existe(id))
                {
                    var r = cons.CargarFicha(id);
                    TxtEmpresaDesc.Text = r.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtEmpresaDesc.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtEmpresaDesc.Text = string.Empty;
        }

        private void TxtCodEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) this.BuscarEmpresa();
        }

        private void BtBuscarEmpresa_Click(object sender, EventArgs e)
        {
            BuscarEmpresa();
        }
        #endregion
        #endregion
    }
}
