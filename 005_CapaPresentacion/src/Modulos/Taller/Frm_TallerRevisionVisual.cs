/*
 * Edits a single visual vehicle inspection, either as a new record or an existing one loaded by
 * its id. The constructor picks insert or update mode, the Load event fills the fields from the
 * stored inspection, and Aceptar writes them back through the business layer and closes the form.
 * Code fields for vehicle, driver and fault origin are checked against the database when focus
 * leaves them, and matching descriptions are filled in. In update mode the form can also create a
 * workshop order linked to the inspection, open that order, and manage the inspection's documents
 * in a grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerRevisionVisual : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE". It is set only in the constructors, and every load, save and
        /// document action branches on it.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Set only after a successful save, to the id of the inserted or updated inspection, so
        /// the caller can read it once the form has closed.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;
        /// <summary>
        /// Id of the inspection being edited. It is set only by the update constructor, and
        /// documents are keyed on it.
        /// </summary>
        private int ID_REV_VISUAL;
        /// <summary>
        /// Code of the workshop order linked to the inspection, with 0 meaning none. It is loaded
        /// from the record, set when an order is generated, and saved back by Aceptar.
        /// </summary>
        private int CodTallerOrdenTrabajo = 0;

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first because every
        /// later call works on the controls it creates.
        /// </summary>
        private void Frm_InicializarForm()
        {
            //Metodo para inicializar el diseño visual del form
            InitializeComponent();

            //Metodos que se deben repetir siempre que se cree un formulario aqui porque no estan heredados
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The full type name of the form, kept as a public label of where an error came from.
            sOrigenError = this.GetType().ToString();
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtCierreFecha);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            // The description boxes are locked because they only show values looked up from the
            // code fields beside them.
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDescOrigenAveria);
        }

        #region Constructores de Formulario
        public Frm_TallerRevisionVisual()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";   //Indica el estado inicial del mantenimiento cuando se abre el form
        }
        /// <summary>
        /// Opens an existing inspection. The id is stored here and read later by LoadDatos and the
        /// document methods.
        /// </summary>
        public Frm_TallerRevisionVisual(int ID_REV_VISUAL)
        {
            Frm_InicializarForm();
            this.ID_REV_VISUAL = ID_REV_VISUAL;
            _sEstado = "UPDATE";   //Indica el estado inicial del mantenimiento cuando se abre el form
        }
        #endregion

        #region Eventos de Formulario
        private void Frm_TallerRevisionVisual_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        #endregion

        #region Metodos de Formulario
        /// <summary>
        /// In insert mode it only fills the state combo. In update mode it reads the stored
        /// inspection and copies each field into the controls, looking up the vehicle plate, driver
        /// name and fault origin description for any codes present. It then shows the order button
        /// that matches whether an order is linked, and loads the documents grid. It is called
        /// again after the linked order form closes, so the fields are refreshed from the database.
        /// </summary>
        private void LoadDatos()
        {           
            // A new inspection starts with the state combo preselected to the value "P".
            if (_sEstado == "INSERT")
            {
                //Rellenamos los combos del form, tipido Diccionario
                Utilidades.CargarComboValoresFijos(CboEstado, ImgList, 0,"P","TALLERREVVISESTADO");                
            }
            else if (_sEstado == "UPDATE")
            {
                //Cargamos los datos de la revisión visual, según ID_REV_VISUAL
                VehiculoRevisionVisual ficha= new ConsultaVehiculoRevisionVisual().CargarFicha(ID_REV_VISUAL);
                // A vehicle code of 0 or less means none is stored, so both vehicle fields are
                // left empty. The driver code at 764 is handled the same way.
                if (ficha.COD_VEHICULO > 0)
                {
                    TxtCodVehiculo.Text = ficha.COD_VEHICULO.ToString();
                    Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(ficha.COD_VEHICULO);
                    TxtDesVehiculo.Text = vehiculo.MATRICULA;
                }
                if (ficha.COD_CONDUCTOR > 0)
                {
                    TxtCodConductor.Text = ficha.COD_CONDUCTOR.ToString();
                    Conductor conductor = new ConsultaConductor().CargarNombre(ficha.COD_CONDUCTOR);
                    TxtDesConductor.Text = conductor.NOMBRE;
                }
                TxtFecha.EditValue = ficha.FECHA;
                TxtNotas.Text = ficha.NOTAS;
                // Reloads the state combo with the stored state selected instead of the insert
                // default.
                Utilidades.CargarComboValoresFijos(CboEstado, ImgList, 0, ficha.ESTADO, "TALLERREVVISESTADO");
                // A close date not later than DateTime.MinValue counts as no close date, so the
                // editor stays empty.
                if (ficha.CIERRE_FECHA>DateTime.MinValue)
                    TxtCierreFecha.EditValue = ficha.CIERRE_FECHA;
                TxtAcciones.Text = ficha.ACCIONES;
                ChkUrgente.Checked = ficha.URGENTE;

                // An empty fault origin code leaves both origin fields blank and skips the lookup.
                if(ficha.COD_TALLER_ORIGEN_AVERIA.Length > 0)
                {
                    TxtCodOrigenAveria.Text = ficha.COD_TALLER_ORIGEN_AVERIA;
                    TxtDescOrigenAveria.Text = new ConsultaTallerOrigenAveria().CargarFicha(ficha.COD_TALLER_ORIGEN_AVERIA).DESCRIPCION;
                }

                //Logica de botones segun la orden de taller asociada
                CodTallerOrdenTrabajo = ficha.COD_TALLER_ORDEN_TRABAJO;
                // The two buttons share the same position in the designer, so exactly one of them
                // is shown. Both start hidden and are made visible only here, in update mode.
                if(CodTallerOrdenTrabajo > 0)
                {
                    BtGenerarOrdenTaller.Visible = false;
                    BtVerOrdenTaller.Visible = true;
                }
                else
                {
                    BtGenerarOrdenTaller.Visible = true;
                    BtVerOrdenTaller.Visible = false;
                }

                CargarDatosDocumentos();
            }
        }

        #endregion

        #region Eventos de Controles Genericos
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        /// <summary>
        /// Validates the listed controls, builds a VehiculoRevisionVisual from every field, and
        /// calls Insert or Update depending on the mode. On success it records the id and closes
        /// the form. On a return of -1 it shows an error and leaves the form open.
        /// </summary>
        private void Aceptar()
        {
            //Rellenando la lista de controles a validar
            List<String> listaControles = new List<string>();
            // Only these five controls are passed by name to the validator. The state, close date,
            // actions and urgent flag are saved without being checked.
            listaControles.Add(TxtCodConductor.Name.ToString());
            listaControles.Add(TxtCodVehiculo.Name.ToString());
            listaControles.Add(TxtFecha.Name.ToString());
            listaControles.Add(TxtCodOrigenAveria.Name);
            listaControles.Add(TxtNotas.Name.ToString());

            //Validando el formulario
            if (!ValidarFormularios.ValidarForm(this, listaControles.ToArray()))
                return;

            VehiculoRevisionVisual ficha = new VehiculoRevisionVisual();
            ConsultaVehiculoRevisionVisual consulta = new ConsultaVehiculoRevisionVisual();

            // This conversion relies on the earlier validation and on the numeric mask. The
            // designer's maximum length of 9 digits keeps the value inside the int range.
            ficha.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            ficha.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);
            ficha.FECHA = TxtFecha.DateTime;
            ficha.NOTAS = TxtNotas.Text;
            ficha.ESTADO = Convert.ToString(CboEstado.EditValue);
            // The close date is saved as whatever the editor's DateTime returns, and LoadDatos
            // treats DateTime.MinValue as no date.
            ficha.CIERRE_FECHA = TxtCierreFecha.DateTime;
            ficha.ACCIONES = TxtAcciones.Text;
            // Carrying the linked order code into the record keeps the link to the order when the
            // inspection is saved.
            ficha.COD_TALLER_ORDEN_TRABAJO = CodTallerOrdenTrabajo;
            ficha.URGENTE=ChkUrgente.Checked;
            ficha.COD_TALLER_ORIGEN_AVERIA = TxtCodOrigenAveria.Text;


            if (_sEstado == "INSERT")
            {
                int a = ficha.Insert();
                if (a == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // The new id is read from the record object after Insert returns.
                    iUltimoIdInsertado = ficha.ID_REV_VISUAL;
                    this.Close();
                }
            }
            else if (_sEstado == "UPDATE")
            {
                ficha.ID_REV_VISUAL = ID_REV_VISUAL;

                int a = ficha.Update();
                if (a == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = ID_REV_VISUAL;
                    this.Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            //Cerrar FORM
            this.Close();
        }
        #endregion

        #region Eventos de Controles Particulares
        #region VEHICULO
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        private void TxtCodVehiculo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Abrimos el formulario de busqueda con mejorado
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        /// <summary>
        /// Looks up the typed vehicle code. If it exists, the plate is shown. If not, it alerts the
        /// user, clears both boxes and returns focus so another code can be entered. Emptying the
        /// code also clears the plate.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;
            if (textEdit.Text != string.Empty)
            {
                int iCodVehiculo = Convert.ToInt32(textEdit.Text); ;
                ConsultaVehiculo consulta = new ConsultaVehiculo();

                if (consulta.Existe(iCodVehiculo))
                {
                    Vehiculo ficha = consulta.CargarFicha(iCodVehiculo);
                    TxtDesVehiculo.Text = ficha.MATRICULA;
                }
                else
                {
                    //Error por código no encontrado
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    textEdit.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    textEdit.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = string.Empty;
        }
        #endregion
        #region CONDUCTOR

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            //Abrimos el formulario de busqueda con mejorado
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        /// <summary>
        /// Works the same way as the vehicle check but shows the driver's name. An empty code
        /// leaves the description box as it is.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;
            if (textEdit.Text != string.Empty)
            {
                int iCodConductor = Convert.ToInt32(textEdit.Text);
                ConsultaConductor consulta = new ConsultaConductor();

                if (consulta.Existe(iCodConductor))
                {
                    Conductor ficha = consulta.CargarFicha(iCodConductor);
                    TxtDesConductor.Text = ficha.NOMBRE;
                }
                else
                {
                    //Error por código no encontrado
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    textEdit.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    textEdit.Focus();
                }
            }
        }
        #endregion

        #region  ACCIONES
        /// <summary>
        /// Creates a workshop order from this inspection, links it, and saves the inspection. The
        /// button is shown only in update mode, so the save at 991 goes through the update path. It
        /// returns without doing anything when no vehicle code has been entered.
        /// </summary>
        private void BtGenerarOrdenTaller_Click(object sender, EventArgs e)
        {
            //Necesita tener un vehiculo
            if (TxtCodVehiculo.Text.Length == 0) return;

            // An order already generated here whose inspection was not saved is reused, not inserted again.
            if (CodTallerOrdenTrabajo > 0)
            {
                // Aceptar saves the inspection with the already stored order code, so no second
                // order is created.
                Aceptar();
                return;
            }

            // The inspection must be valid before the order is inserted.
            if (!ValidarFormularios.ValidarForm(this, new string[] { TxtCodConductor.Name, TxtCodVehiculo.Name, TxtFecha.Name, TxtCodOrigenAveria.Name, TxtNotas.Name }))
                return;

            TallerOrdenTrabajo ordenTrabajo = new TallerOrdenTrabajo();

            // The new order code is one more than the value RecuperaId returns, so 41 gives 42.
            ordenTrabajo.COD_TALLER_ORDEN_TRABAJO = new ConsultaTallerOrdenTrabajo().RecuperaId() + 1;
            ordenTrabajo.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            ordenTrabajo.MANTENIMIENTO_DESCRIPCION = TxtNotas.Text;
            // The entry date and time are taken from the moment of generation, not from the
            // inspection date.
            ordenTrabajo.FECHA_ENTRADA = DateTime.Today;
            ordenTrabajo.HORA_ENTRADA = DateTime.Now;
            // The state, workshop type, priority and origin are fixed values for every order
            // generated from an inspection.
            ordenTrabajo.ESTADO = "N";
            ordenTrabajo.OBSERVACIONES = TxtNotas.Text;
            ordenTrabajo.TIPO_TALLER = "I";
            ordenTrabajo.PRIORIDAD = "N";
            ordenTrabajo.ORIGEN = "CORRECTIVO";
            ordenTrabajo.COD_TALLER_ORIGEN_AVERIA = TxtCodOrigenAveria.Text;


            int v = ordenTrabajo.Insert();
            // Only a return of exactly 1 counts as success here, while Aceptar treats only -1 as
            // failure.
            if (v != 1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                //Cambiamos el estado de este formulario automaticamente a taller
                Utilidades.SeleccionarItemCombo(CboEstado, "T");
                // The code is stored before Aceptar runs so that the saved inspection links to the
                // new order. If that save fails, a later click reuses this order through the
                // branch at 958.
                CodTallerOrdenTrabajo = ordenTrabajo.COD_TALLER_ORDEN_TRABAJO;
                // On success Aceptar closes this form, and the confirmation about opening the
                // order appears after it closes.
                Aceptar();

                if (Uc_MessageBox.Confirm("tAtencion", "MDeseaAbrirLaOrdenDeTallerGenerada"))
                {
                    Frm_TallerOrdenTrabajo frm = new Frm_TallerOrdenTrabajo(ordenTrabajo.COD_TALLER_ORDEN_TRABAJO);
                    frm.ShowDialog();
                }
            }
        }
        private void TxtCodOrigenAveria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 opens the generic search for the fault origin catalog, which fills the code
                // and description boxes, just like the search button at 1034.
                Utilidades.FormBuscar(TxtCodOrigenAveria, TxtDescOrigenAveria, "TALLER_ORIGEN_AVERIA");
            }
        }
        private void TxtCodOrigenAveria_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit textEdit = (DevExpress.XtraEditors.TextEdit)sender;
            if (textEdit.Text != string.Empty)
            {
                // Fault origin codes are strings of up to 3 characters, per the designer, so
                // unlike the vehicle and driver checks there is no numeric conversion.
                string sCOD = textEdit.Text;
                ConsultaTallerOrigenAveria consulta = new ConsultaTallerOrigenAveria();

                if (consulta.Existe(sCOD))
                {
                    TallerOrigenAveria ficha = consulta.CargarFicha(sCOD);
                    TxtDescOrigenAveria.Text = ficha.DESCRIPCION;
                }
                else
                {
                    //Error por código no encontrado
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    textEdit.Text = string.Empty;
                    TxtDescOrigenAveria.Text = string.Empty;
                    textEdit.Focus();
                }
            }
            else
                TxtDescOrigenAveria.Text = string.Empty;
        }
        private void BtBuscarOrigenAveria_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodOrigenAveria, TxtDescOrigenAveria, "TALLER_ORIGEN_AVERIA");
        }

        private void BtVerOrdenTaller_Click(object sender, EventArgs e)
        {
            Frm_TallerOrdenTrabajo frm = new Frm_TallerOrdenTrabajo(CodTallerOrdenTrabajo);
            frm.ShowDialog();
            // The order form may have changed the linked data, so the whole inspection is reloaded
            // from the database afterwards.
            LoadDatos();
        }

        #endregion

        #region Documentación VehiculoRevisionVisualDocumento

        /// <summary>
        /// Rebuilds the grid columns and then binds the documents for the current vehicle and
        /// inspection. The results pass through Utilidades.AplicarPermisosCategorias before
        /// binding. Clearing the columns first keeps repeated calls from adding duplicate columns.
        /// </summary>
        private void CargarDatosDocumentos()
        {
            //Si es formulario nuevo no se realiza la carga
            if (_sEstado == "INSERT") return;
            try
            {
                gvDocumentacion.Columns.Clear();
                int i = 0;

                Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), i++, 20,false);
                Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", i++, 20,false);
                Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), i++, 80);
                Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcionDocumento"), i++, 150);
                Utilidades.AnadirColumna(gvDocumentacion, "DESC_CAT", Utilidades.Traducir("tCategoria"), i++, 100);

                ConsultaVehiculoRevisionVisualDocumento consulta = new ConsultaVehiculoRevisionVisualDocumento();
                // The vehicle code is read from the text box, so the documents shown are those for
                // the vehicle code currently displayed together with ID_REV_VISUAL.
                int codvehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
                GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(consulta.ConsultaGrid(codvehiculo, ID_REV_VISUAL));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Moves focus to the grid row whose COD_DOCUMENTO matches. When no row matches,
        /// LocateByValue returns InvalidRowHandle and the focus is left unchanged.
        /// </summary>
        private void GridDocumentos_PosicionaRegistro(int COD_DOCUMENTO)
        {
            int HandleFila = gvDocumentacion.LocateByValue("COD_DOCUMENTO", COD_DOCUMENTO);
            if (HandleFila != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentacion.FocusedRowHandle = HandleFila;
                gvDocumentacion.Focus();
            }
        }

        private void BtNuevoDocumentacion_Click(object sender, EventArgs e)
        {
            // Documents are keyed on the inspection id, which exists only in update mode, so the
            // button does nothing on a new inspection.
            if (_sEstado == "INSERT") return;

            int codVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            // The document dialog receives the vehicle code and inspection id as its two keys.
            // After it closes, the grid is reloaded and the row with the code RecuperaId returns
            // is focused.
            Comunes.Frm_Documento frm = new Comunes.Frm_Documento("VEHICULO_REVISION_VISUAL", "VRV_")
            {
                iCod1 = codVehiculo,
                iCod2 = ID_REV_VISUAL
            };
            frm.ShowDialog();
            CargarDatosDocumentos();

            //Buscamos el registro introducido
            GridDocumentos_PosicionaRegistro(new ConsultaVehiculoRevisionVisualDocumento().RecuperaId(codVehiculo, ID_REV_VISUAL));
        }

        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }
        /// <summary>
        /// Doble click modificar
        /// </summary>
        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        /// <summary>
        /// Shared by the modify button and a double click on the grid. It opens the document dialog
        /// for the first selected row, then reloads the grid and focuses the same document again.
        /// </summary>
        private void ModificarDocumento()
        {
            if (_sEstado == "INSERT") return;

            int[] rowHandle = gvDocumentacion.GetSelectedRows();
            if (rowHandle.Length == 0) return;
            // The auto-filter row can be selected but holds no document, so it is skipped.
            if (rowHandle[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                int CodDocumento = (int)(gvDocumentacion.GetRowCellValue(rowHandle[0], "COD_DOCUMENTO"));

                Comunes.Frm_Documento frm = new Comunes.Frm_Documento("VEHICULO_REVISION_VISUAL", CodDocumento, "VRV_");
                int codvehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
                frm.iCod1 = codvehiculo;
                frm.iCod2 = ID_REV_VISUAL;
                frm.ShowDialog();
                CargarDatosDocumentos();
                GridDocumentos_PosicionaRegistro(CodDocumento);
            }
        }

        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            // Deletion runs only when exactly one row is selected, and only after the user answers
            // Yes to the warning.
            if (gvDocumentacion.SelectedRowsCount == 1)
            {
                string sCaption = Utilidades.Traducir("MAtencion");
                string sMessage = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult iRes = DevExpress.XtraEditors.XtraMessageBox.Show(sMessage, sCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (iRes == DialogResult.Yes)
                {
                    VehiculoRevisionVisualDocumento o = new VehiculoRevisionVisualDocumento();
                    int[] rowHandle = gvDocumentacion.GetSelectedRows();
                    o.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
                    o.ID_REV_VISUAL= ID_REV_VISUAL;
                    o.COD_DOCUMENTO = (int)(gvDocumentacion.GetRowCellValue(rowHandle[0], "COD_DOCUMENTO"));
                    o.ID_GUID = (string)(gvDocumentacion.GetRowCellValue(rowHandle[0], "ID_GUID"));

                    // The database row is deleted first. The stored file is removed only when
                    // Delete does not return -1.
                    int i = o.Delete();
                    if (i == -1)
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        //Eliminamos el documento
                        string fullDocumentLocation = Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + o.ID_GUID;
                        try
                        {
                            // The file is removed by its GUID under the "VRV_" prefix. An
                            // exception thrown here does not stop the grid reload that follows.
                            Capa_Negocio.Documentos.GestionArchivos.Eliminar("VRV_", o.ID_GUID);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // The grid is reloaded after either outcome, so it matches the database even
                    // when the delete reported an error.
                    CargarDatosDocumentos();
                }

            }
        }
        #endregion
        #endregion
    }
}
