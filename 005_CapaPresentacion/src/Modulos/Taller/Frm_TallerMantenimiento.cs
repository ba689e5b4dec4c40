/*
 * Edits one workshop maintenance record (description, repeat-by-kilometres and repeat-by-days
 * intervals, estimated time) and the set of operations linked to it. The constructor chosen sets
 * _sEstado to INSERT or UPDATE, and Load_Formulario fills the fields and two grids only in UPDATE
 * mode: the left grid lists the operations linked to the record and the right grid lists all
 * system operations. Adding or removing operations calls ConsultaTallerMantenimiento and then
 * ActualizarGrids, which rebinds both grids. Rebinding the left grid fires its DataSourceChanged
 * handler, which reloads the stored hours and minutes. Accepting in INSERT mode inserts the
 * record, switches to UPDATE and reloads the form, while accepting in UPDATE mode saves and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Data.SqlTypes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace Capa_Presentacion.Modulos.Taller
{
    /// Formulario de mantenimiento de opciones del taller. 
    public partial class Frm_TallerMantenimiento : DevExpress.XtraEditors.XtraForm
    {
        // #### ATRIBUTOS Y PROPIEDADES ####
        // Definicion de atributos
        public String _sEstado;
        /// <summary>
        /// Key of the record being edited, set by the id constructor or after a successful insert;
        /// every operation query on this form passes it.
        /// </summary>
        public Int32 _idMantenimiento;
        /// <summary>
        /// Holds the COD_TALLER_OPERACION of the operation last added or removed.
        /// </summary>
        public int _RegistroActual = 0;
        /// <summary>
        /// Data-source row index of the system grid, taken in Anadir_Operacion before the grids are
        /// rebound and reapplied as FocusedRowHandle by ActualizarGrids, so focus stays on that
        /// position.
        /// </summary>
        public int v_IndexFocus = 0;
        //Tratamiento de errores
        public String sErrorAlCargar = string.Empty;
        /// <summary>
        /// Set to the runtime type name in InicializarForm and prefixed to any exception message
        /// stored in sErrorAlCargar.
        /// </summary>
        public String sOrigenError = string.Empty;

        // ### CONSTRUCTORES Y MÉTODOS ####
        private void InicializarForm()
        {
            // Lanzar el WaitingForm
            Utilidades.MostrarWaitingForm();

            // Configuración inicial de componentes en tiempo de diseño
            InitializeComponent();

            // Aplicar idioma a los componentes
            Utilidades.AplicarIdiomaFormulario(this);

            // Activar el borde amarillo al tener el foco en los cuadros de texto
            Utilidades.EstiloFocus(this, false);

            // Se bloquean los campos de tiempo
            Utilidades.BloquearTxt(txtHoras);
            // Hours and minutes are read-only because their values always come from the stored
            // record, which is reloaded each time the revision grid is rebound.
            Utilidades.BloquearTxt(txtMinutos);

            // Iniciar máscaras
            Utilidades.AplicarMascaraNumerico(txtKms, 20);
            // Only the kilometre boxes get the numeric mask of length 20; TxtValorRepeticionDias
            // keeps the regex mask set in the designer.
            Utilidades.AplicarMascaraNumerico(TxtValorRepeticion, 20);

            // Asigno los nombre del formulario y el método donde estoy, para que en caso de excepción sea útil
            sOrigenError = this.GetType().ToString();

            // Centrar texto de los textboxes en tiempo
            txtHoras.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            txtMinutos.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;


            // These handlers supply the values for the columns whose names they test (colR, colI,
            // colIMG), which are added to both views in Load_Formulario.
            gvOperacionesSistema.CustomUnboundColumnData += gvOperacionesSistema_CustomUnboundColumnData;
            gvOperacionesRevision.CustomUnboundColumnData += gvOperacionesRevision_CustomUnboundColumnData;

        }

        /// Constructor del formulario. 
        public Frm_TallerMantenimiento()
        {
            // Both constructors share this setup, including InitializeComponent and the waiting
            // form, and differ only in the mode and id set afterwards.
            this.InicializarForm();
            // In INSERT mode no record exists yet, so Load_Formulario hides the operation buttons
            // and leaves both grids unbound.
            this._sEstado = "INSERT";
        }

        /// Constructor del formulario con id. 
        public Frm_TallerMantenimiento(int id)
        {
            this.InicializarForm();
            // UPDATE mode: Load_Formulario loads the record with this id and its linked
            // operations.
            this._sEstado = "UPDATE";
            this._idMantenimiento = id;
        }

        /// Evento de apertura del formulario.
        private void Frm_TallerMantenimiento_Load(object sender, EventArgs e)
        {
            // Data is loaded before the form is resized; Load_Formulario also closes the waiting
            // form opened in InicializarForm.
            Load_Formulario();

            // Adaptar el tamaño del formulario a la resolución
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromPoint(this.Location);

            // Si la resolucion que tiene el usuario es menor o igual a 1366 maximizar el tamaño del formulario 
            if (screen.WorkingArea.Width <= 1366)
            {
                // Working areas up to 1366 pixels wide get a maximized form.
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                // Cambiar el tamaño del formulario respecto a la resolucion
                this.Size = new Size((int)(screen.WorkingArea.Width * 0.9), (int)(screen.WorkingArea.Height * 0.95));
                // For wider screens the form takes 90% of the working width and 95% of its height;
                // for a 1920x1040 working area that gives 1728x988 at (96, 26).
                this.Location = new Point((screen.WorkingArea.Width - this.Width) / 2, (screen.WorkingArea.Height - this.Height) / 2);
                // CenterToScreen then centers the form on its screen, overriding the position
                // computed on the line above.
                this.CenterToScreen();
            }
        }

        // Métodos
        /// Cargar el formulario con los datos. 
        private void Load_Formulario()
        {
            // Without a record id no operation can be linked, so the four operation buttons stay
            // hidden until the first successful save.
            if (this._sEstado == "INSERT")
            {
                BtQuitar.Visible = false;
                BtQuitarTodo.Visible = false;
                BtAnadir.Visible = false;
                BtPonerTodo.Visible = false;
            }
            else if (this._sEstado == "UPDATE")
            {
                ConsultaTallerMantenimiento consulta = new ConsultaTallerMantenimiento();
                // The stored record is loaded once here, and its fields fill both the visible and
                // the hidden text boxes.
                TallerMantenimiento Mantenimiento = consulta.CargarFicha(this._idMantenimiento);
                TxtDescripcion.Text = Mantenimiento.DESCRIPCION;

                //Datos Sistema
                txtKms.Text = Convert.ToString(Mantenimiento.INTERVALO_KMS_PRO);
                // txtKms and txtDias are hidden in the designer; they receive the same interval
                // values as TxtValorRepeticion and TxtValorRepeticionDias.
                txtDias.Text = Convert.ToString(Mantenimiento.INTERVALO_DIAS_PRO);
                txtHoras.Text = Convert.ToString(Mantenimiento.TIEMPO_HORA);
                txtMinutos.Text = Convert.ToString(Mantenimiento.TIEMPO_MIN);

                // Each checkbox takes the record's flag, and its interval box is filled even when
                // the flag is off.
                ChkCadaXKms.Checked = Mantenimiento.INTERVALO_KMS;
                TxtValorRepeticion.Text = Convert.ToString(Mantenimiento.INTERVALO_KMS_PRO);

                ChkCadaXDias.Checked = Mantenimiento.INTERVALO_DIAS;
                TxtValorRepeticionDias.Text = Convert.ToString(Mantenimiento.INTERVALO_DIAS_PRO);

                //Centro texto de kms
                txtKms.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;

                //Grid Tareas realizadas
                Utilidades.AnadirColumna(gvOperacionesRevision, "COD_TALLER_OPERACION", "", 0, 0, false);

                // COD_TALLER_OPERACION and OPERACION_VISUAL are added with empty captions and
                // false as the last argument; Quitar_Operacion and the unbound handlers read these
                // fields by name.
                Utilidades.AnadirColumna(gvOperacionesRevision, "OPERACION_VISUAL", "", 0, 0, false);
                // The unbound handler fills this column with the same check image for every row,
                // since every row in this grid is an operation linked to the record.
                Utilidades.AnadirColumnaImagen(gvOperacionesRevision, "I", Utilidades.Traducir("tActivo"), 0, 32);
                // The IMG column shows one of two images chosen by OPERACION_VISUAL.
                Utilidades.AnadirColumnaImagen(gvOperacionesRevision, "IMG", Utilidades.Traducir("tOperacion"), 1, 30);
                Utilidades.AnadirColumna(gvOperacionesRevision, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 300);
                Utilidades.AnadirColumna(gvOperacionesRevision, "TIEMPO_HORA", Utilidades.Traducir("tHoras"), 3, 65, true);
                Utilidades.AnadirColumna(gvOperacionesRevision, "TIEMPO_MIN", Utilidades.Traducir("tMinutos"), 4, 65, true);



                //Grid Todas las tareas
                Utilidades.AnadirColumna(gvOperacionesSistema, "COD_TALLER_OPERACION", "", 0, 0, false);

                Utilidades.AnadirColumna(gvOperacionesSistema, "OPERACION_VISUAL", "", 0, 0, false);
                // R marks with a check image each system operation that is already linked to this
                // record.
                Utilidades.AnadirColumnaImagen(gvOperacionesSistema, "R", Utilidades.Traducir("tAsignado"), 0, 32);
                Utilidades.AnadirColumnaImagen(gvOperacionesSistema, "IMG", Utilidades.Traducir("tOperacion"), 1, 30);
                Utilidades.AnadirColumna(gvOperacionesSistema, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 300);
                Utilidades.AnadirColumna(gvOperacionesSistema, "TIEMPO_HORA", Utilidades.Traducir("tHoras"), 3, 65, true);
                Utilidades.AnadirColumna(gvOperacionesSistema, "TIEMPO_MIN", Utilidades.Traducir("tMinutos"), 4, 65, true);


                // Only the grid loads and the counter are guarded; an exception is kept in
                // sErrorAlCargar instead of being shown, and the form stays open.
                try
                {
                    //bindingsource mantenimiento
                    ConsultaTallerMantenimiento consultaRev = new ConsultaTallerMantenimiento();
                    // Setting DataSource fires gridOperacionesRevision_DataSourceChanged, which
                    // refreshes txtHoras and txtMinutos from the stored record.
                    gridOperacionesRevision.DataSource = consultaRev.ListarOperaciones(this._idMantenimiento);

                    ConsultaTallerOperacion consultaOpe = new ConsultaTallerOperacion();
                    //bindingsource operaciones
                    gridOperacionesSistema.DataSource = consultaOpe.CargarGrid();

                    // Counts the rows currently in the revision view; with three linked operations
                    // the label reads the translated total followed by 3.
                    lbContador.Text = Utilidades.Traducir("tTotal") + " " + Convert.ToString(gvOperacionesRevision.RowCount);
                }
                catch (Exception exc)
                {
                    // The type name and the message are joined with no separator.
                    sErrorAlCargar = sOrigenError + exc.Message;
                }

            }
            //Desactiva el WaitingForm
            Utilidades.CerrarWaitingForm();
        }

        /// Evento click en el botón cancelar. 
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Nothing is saved on cancel; links already added or removed were written when the
            // buttons were pressed.
            this.Close();
        }

        /// Evento click en el botón aceptar. 
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Names of the controls ValidarForm must check: the description always, and each
            // interval box only when its checkbox is on. With only kilometres checked, the list is
            // TxtDescripcion and TxtValorRepeticion.
            List<string> ctrls = new List<string>();
            ctrls.Add(TxtDescripcion.Name.ToString());
            if (ChkCadaXKms.Checked) ctrls.Add(TxtValorRepeticion.Name);
            if (ChkCadaXDias.Checked) ctrls.Add(TxtValorRepeticionDias.Name);

            // A failed validation returns before anything is built or saved.
            bool isValido = ValidarFormularios.ValidarForm(this, ctrls.ToArray());

            if (!isValido)
                return;

            //Instanciar Mantenimiento
            TallerMantenimiento Mantenimiento = new TallerMantenimiento();
            // In UPDATE mode the stored record is reloaded, so fields not shown on the form keep
            // their stored values.
            ConsultaTallerMantenimiento consulta = new ConsultaTallerMantenimiento();

            if (this._sEstado == "UPDATE")
                Mantenimiento = consulta.CargarFicha(this._idMantenimiento);

            // Elementos del formulario
            Mantenimiento.DESCRIPCION = TxtDescripcion.Text;
            Mantenimiento.INTERVALO_KMS = ChkCadaXKms.Checked;
            Mantenimiento.INTERVALO_DIAS = ChkCadaXDias.Checked;

            // An interval is written only when its flag is on, so an unchecked interval keeps its
            // stored value (UPDATE) or its default (INSERT). Convert.ToInt32 throws on text that
            // is not a whole number.
            if (ChkCadaXDias.Checked)
            {
                Mantenimiento.INTERVALO_DIAS_PRO = Convert.ToInt32(TxtValorRepeticionDias.Text);
            }
            if (ChkCadaXKms.Checked)
            {
                Mantenimiento.INTERVALO_KMS_PRO = Convert.ToInt32(TxtValorRepeticion.Text);
            }

            if (this._sEstado == "INSERT")
            {
                // Insert signals failure with -1; any other result is taken as success.
                int intResult = Mantenimiento.Insert();

                if (intResult == -1)
                {
                    // Mostrar mensaje de error
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // The new key is read back from the object after Insert and becomes the id
                    // used by every later operation call.
                    this._idMantenimiento = Mantenimiento.COD_TALLER_MANTENIMIENTO;
                    this._sEstado = "UPDATE";
                    BtQuitar.Visible = true;
                    BtQuitarTodo.Visible = true;
                    BtAnadir.Visible = true;
                    BtPonerTodo.Visible = true;
                    // Rerunning Load_Formulario in UPDATE mode adds the grid columns, binds both
                    // grids and leaves the form open so operations can be attached.
                    this.Load_Formulario();

                }
            }
            else if (this._sEstado == "UPDATE")
            {
                //Elementos del formulario
                Mantenimiento.COD_TALLER_MANTENIMIENTO = this._idMantenimiento;
                Mantenimiento.DESCRIPCION = TxtDescripcion.Text;
                // Hours and minutes are copied from the read-only boxes, which hold the stored
                // totals; Convert.ToInt32 throws if either is empty.
                Mantenimiento.TIEMPO_HORA = Convert.ToInt32(txtHoras.Text);
                Mantenimiento.TIEMPO_MIN = Convert.ToInt32(txtMinutos.Text);
                //Se guarda el registro
                int intResult = Mantenimiento.Update();

                if (intResult == -1)
                {
                    // Mostrar mensaje de error
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    this._idMantenimiento = Convert.ToInt32(Mantenimiento.COD_TALLER_MANTENIMIENTO);
                }

                // The form closes after either outcome, so a failed save closes once the alert is
                // dismissed.
                this.Close();
            }
        }

        /// Evento click en el botón añadir. 
        private void BtAnadir_Click(object sender, EventArgs e)
        {
            Anadir_Operacion();
        }

        /// Evento de doble click en el grid de operaciones del sistema. 
        private void gridOperacionesSistema_DoubleClick(object sender, EventArgs e)
        {
            Anadir_Operacion();
        }

        /// Añade una operación de forma individual.
        private void Anadir_Operacion()
        {
            Utilidades.MostrarWaitingForm();
            int intResult;

            // Exactly one selected row is required; with none or several, nothing is linked, but
            // the waiting form is still closed.
            if (gvOperacionesSistema.SelectedRowsCount == 1)
            {
                int[] vSelectedRows = gvOperacionesSistema.GetSelectedRows();
                // The system grid's rows are TallerOperacion objects, so the selected row is cast
                // and its code read directly.
                TallerOperacion Operacion = (TallerOperacion)gvOperacionesSistema.GetRow(vSelectedRows[0]);
                int idob = Operacion.COD_TALLER_OPERACION;
                _RegistroActual = idob;

                ConsultaTallerMantenimiento consulta = new ConsultaTallerMantenimiento();
                TallerOperacion ope = new TallerOperacion();
                ope.COD_TALLER_OPERACION = idob;

                // Writes the link between this record and the operation; the result is not checked
                // before the grids are refreshed.
                intResult = consulta.InsertarOperacion(_idMantenimiento, idob);
                // The focused index is taken before ActualizarGrids rebinds the grid, which would
                // otherwise reset the focus.
                v_IndexFocus = gvOperacionesSistema.GetFocusedDataSourceRowIndex();
                ActualizarGrids();
            }
            Utilidades.CerrarWaitingForm();
        }

        /// Añade todas las operaciones.
        private void BtPonerTodo_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            int intResult;
            // The waiting form is already shown when the confirmation appears, and it is closed
            // whichever answer is given.
            bool v_Respuesta = Uc_MessageBox.Confirm("tAtencion", "MDeseaAnadirTodasLasOperaciones");
            if (v_Respuesta)
            {

                // The record's links are emptied before InsertarTodasLasOperaciones runs;
                // QuitarTodo shows and closes its own waiting form and rebinds the grids, which
                // are rebound again after the insert.
                QuitarTodo();

                ConsultaTallerMantenimiento consulta = new ConsultaTallerMantenimiento();
                intResult = consulta.InsertarTodasLasOperaciones(_idMantenimiento);
                ActualizarGrids();
            }

            Utilidades.CerrarWaitingForm();
        }

        /// Evento click en el botón quitar operación.
        private void BtQuitar_Click(object sender, EventArgs e)
        {
            Quitar_Operacion();
        }

        /// Evento de doble click en el grid de operaciones de la revisión. 
        private void gridOperacionesRevision_DoubleClick(object sender, EventArgs e)
        {
            Quitar_Operacion();
        }

        /// Elimina de la operación en base al registro seleccionado.
        private void Quitar_Operacion()
        {
            Utilidades.MostrarWaitingForm();
            int Operacion;

            // Same single-selection rule as adding: with zero or several selected rows nothing is
            // removed.
            if (gvOperacionesRevision.SelectedRowsCount == 1)
            {
                int[] vSelectedRows = gvOperacionesRevision.GetSelectedRows();

                // The cell is unboxed straight to int, so it must hold an integer code.
                int ope = (int)gvOperacionesRevision.GetRowCellValue(vSelectedRows[0], "COD_TALLER_OPERACION");
                _RegistroActual = ope;
                ConsultaTallerMantenimiento consulta = new ConsultaTallerMantenimiento();

                TallerOperacion DeleteOperacion = new TallerOperacion();
                DeleteOperacion.COD_TALLER_OPERACION = ope;

                // Removes only the link identified by this record's id and the operation code.
                Operacion = consulta.DeleteOperacion(_idMantenimiento, ope);

                ActualizarGrids();
            }
            Utilidades.CerrarWaitingForm();
        }

        /// Evento click en el botón quitar todas las oeraciones.
        private void BtQuitarTodo_Click(object sender, EventArgs e)
        {
            // No waiting form is opened here because QuitarTodo opens one itself.
            bool v_Respuesta = Uc_MessageBox.Confirm("tAtencion", "MDeseaQuitarTodasLasOperaciones");
            if (v_Respuesta)
            {
                QuitarTodo();
            }
        }

        /// Quita todas las operaciones de la revisión.
        private void QuitarTodo()
        {
            Utilidades.MostrarWaitingForm();
            int intResult;

            ConsultaTallerMantenimiento consulta = new ConsultaTallerMantenimiento();
            TallerMantenimiento TallerMantenimiento = consulta.CargarFicha(_idMantenimiento);
            // Removes every link of this record; the rebind below then reloads the stored hours
            // and minutes through DataSourceChanged.
            intResult = consulta.VaciarOperaciones(_idMantenimiento);
            TallerMantenimiento.TIEMPO_HORA = 0;
            TallerMantenimiento.TIEMPO_MIN = 0;

            ActualizarGrids();
            Utilidades.CerrarWaitingForm();
        }

        /// Actualiza los grids.
        public void ActualizarGrids()
        {
            //bindingsource mantenimiento
            ConsultaTallerMantenimiento consultaRev = new ConsultaTallerMantenimiento();
            // Rebinding fires gridOperacionesRevision_DataSourceChanged, so the time boxes follow
            // each change to the links.
            gridOperacionesRevision.DataSource = consultaRev.ListarOperaciones(_idMantenimiento);

            ConsultaTallerOperacion consultaOpe = new ConsultaTallerOperacion();
            //bindingsource operaciones
            gridOperacionesSistema.DataSource = consultaOpe.CargarGrid();

            // Restores the focus captured in Anadir_Operacion; v_IndexFocus starts at 0 and is
            // only updated there.
            gvOperacionesSistema.FocusedRowHandle = v_IndexFocus;
        }

        /// Evento para personalizar los campos del grid de operaciones del sistema.
        private void gvOperacionesSistema_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // For each system row, the revision grid's rows are scanned for the same operation
            // code, and a match sets the check image (index 4). With no match, e.Value is left
            // unset and the cell stays empty. For a system row with code 7 and revision rows 3 and
            // 7, the check is set when the second revision row is reached.
            if (e.Column.Name == "colR")
            {
                // Lista todos los registros del grid de mantenimiento
                for (int i = 0; i <= gvOperacionesRevision.RowCount; i++)
                {
                    // The code is read by list-source index, so the lookup follows the data row
                    // whatever the view's sorting.
                    object v_VALUE = gvOperacionesSistema.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_TALLER_OPERACION");
                    object vHijo = gvOperacionesRevision.GetRowCellValue(i, "COD_TALLER_OPERACION");

                    if (v_VALUE != null && vHijo != null)
                    {
                        // Si hay alguna coincidencia marca la tilde en el grid
                        if ((int)vHijo == (int)v_VALUE)
                        {
                            e.Value = ImgColumnas.Images[4];
                        }

                    }
                }
            }
            else if (e.Column.Name == "colIMG")
            {
                object v_Val = gvOperacionesSistema.GetListSourceRowCellValue(e.ListSourceRowIndex, "OPERACION_VISUAL");
                // OPERACION_VISUAL equal to "S" gives image 8; any other value gives image 9. The
                // revision grid uses the same rule.
                if (v_Val.ToString() == "S")
                    e.Value = ImgColumnas.Images[8];
                else
                    e.Value = ImgColumnas.Images[9];
            }

        }

        /// Evento para personalizar los campos del grid de operaciones de la revisión.
        private void gvOperacionesRevision_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Every linked operation gets the check image, with no lookup.
            if (e.Column.Name == "colI")
            {
                e.Value = ImgColumnas.Images[4];
            }
            else if (e.Column.Name == "colIMG")
            {
                object v_Val = gvOperacionesRevision.GetListSourceRowCellValue(e.ListSourceRowIndex, "OPERACION_VISUAL");
                if (v_Val.ToString() == "S")
                    e.Value = ImgColumnas.Images[8];
                else
                    e.Value = ImgColumnas.Images[9];
            }
        }

        /// Evento cuando cambia la fuente de datos del grid de operaciones de la revisión. 
        private void gridOperacionesRevision_DataSourceChanged(object sender, EventArgs e)
        {
            // The record is reloaded on each rebind, so the time boxes show whatever totals are
            // stored after the links change.
            ConsultaTallerMantenimiento consulta = new ConsultaTallerMantenimiento();

            TallerMantenimiento TallerMantenimiento = consulta.CargarFicha(_idMantenimiento);

            txtHoras.Text = Convert.ToString(TallerMantenimiento.TIEMPO_HORA);
            txtMinutos.Text = Convert.ToString(TallerMantenimiento.TIEMPO_MIN);
        }

        //Eventos
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // Leaving the Cancel button sends focus back to the description box.
            TxtDescripcion.Focus();
        }

        private void ChkCadaXDias_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ChkCadaXKms_CheckedChanged(object sender, EventArgs e)
        {

        }

        // Evento que se activa cuando cambia el tamaño della fromulario
        private void Frm_TallerMantenimiento_SizeChanged(object sender, EventArgs e)
        {

            // Movemos el divisor a la mitad
            splitContainerControl1.SplitterPosition = (splitContainerControl1.ClientSize.Width / 2);

            // The splitter is set to half the container width, and the second grid's icon and
            // title are placed after it with a 20-pixel gap. For a 1100-pixel container, the
            // splitter is at 550, pictureEdit5 at X 570, and labelControl3 at 570 + 32 + 20 = 622.
            int dato = 20;
            pictureEdit5.Location = new Point((splitContainerControl1.ClientSize.Width / 2) + dato, pictureEdit5.Location.Y);
            labelControl3.Location = new Point(pictureEdit5.Location.X + pictureEdit5.Size.Width + dato, labelControl3.Location.Y);

            // Recolocar los botones del grid de revision
            int dato2 = 10;
            // The two remove buttons are right-aligned to the revision grid with a 10-pixel gap.
            // For a 550-pixel grid and 96-pixel buttons, BtQuitar goes to 550 - (96 + 96 + 10) =
            // 348 and BtQuitarTodo to 348 + 106 = 454, ending at 550.
            BtQuitar.Location = new Point(gridOperacionesRevision.Width - (BtQuitar.Size.Width + BtQuitarTodo.Size.Width + dato2), BtQuitar.Location.Y);
            BtQuitarTodo.Location = new Point(BtQuitar.Location.X + (BtQuitarTodo.Size.Width + dato2), BtQuitar.Location.Y);

        }
    }
}
