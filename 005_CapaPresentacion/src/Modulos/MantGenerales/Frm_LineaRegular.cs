/*
 * Lets the user create or edit one regular line record, with an optional fomento section for the
 * VAC text, the fomento company and a grid of child fomento routes. Each constructor sets
 * _sEstado, and the Load handler and the Aceptar handler branch on it to fill the fields or to
 * save with insert or update. After a successful insert the form stays open and switches to
 * UPDATE, so child routes can be added under the new code. iUltimoIdInsertado carries the parent
 * code that every grid action (load, new, edit, delete) passes on. Per-company access checks
 * decide whether the line id field and the fomento button are shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_LineaRegular : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE". Each constructor sets it, and a successful insert turns it
        /// into "UPDATE". The Load and Aceptar handlers act only on these two values.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// True while the fomento section is shown. It starts false, so the first call to
        /// MostrarInfoFomento expands the form.
        /// </summary>
        private Boolean mostrarInfoFomento;
        /// <summary>
        /// Code of the parent record as saved in storage. It is set by Load in UPDATE mode and
        /// after each successful save. It stays 0 in INSERT mode until the insert succeeds, which
        /// is why the route buttons start disabled.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;
        /// <summary>
        /// Key of the record to edit, given by the second constructor and read by Load through
        /// CargarFicha.
        /// </summary>
        public int id;

        /// <summary>
        /// Shared setup for both constructors. The waiting form it opens is closed at the end of
        /// Frm_LineaRegular_Load.
        /// </summary>
        private void Frm_InicializarForm()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();

            // Collapses the form so only the code and description rows show. MostrarInfoFomento
            // switches between this height of 140 and 510.
            this.Size = new System.Drawing.Size(768, 140);

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Runs after InitializeComponent, because the designer controls exist only from that
            // point on.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodEmpresaFomento, 20);

            Utilidades.BloquearTxt(TxtEmpresaFomentoDesc);

            sOrigenError = this.GetType().ToString();

            // The line id label and field are hidden in the designer and shown only with this
            // access. The fomento button needs its own access.
            ConsultaModulosAcceso cMA = new ConsultaModulosAcceso();
            if (cMA.TieneAcceso(Capa_Negocio.Modulos.MODULO.LINEAS_REGULARES_SERVICIOS_VER_IDLINEA, Globals.ID_COMPANY))
            {
                LblIdLinea.Visible = true;
                TxtIdLinea.Visible = true;
            }

            if (cMA.TieneAcceso(Capa_Negocio.Modulos.MODULO.LINEAS_REGULARES_SERVICIOS_FOMENTO_VER, Globals.ID_COMPANY))
            {
                BtFomento.Visible = true;
            }

            //Las columnas del grid son para todas las fichas
            AnadirColumnasRutasFomento();

        }
        /// <summary>
        /// New-record mode: Load proposes the next code and keeps the route buttons disabled.
        /// </summary>
        public Frm_LineaRegular()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";

        }
        /// <summary>
        /// Edit mode for the record with this key.
        /// </summary>
        public Frm_LineaRegular(int id)
        {
            Frm_InicializarForm();

            _sEstado = "UPDATE";
            this.id = id;
        }

        /// <summary>
        /// Builds the screen for the mode chosen by the constructor.
        /// </summary>
        private void Frm_LineaRegular_Load(object sender, EventArgs e)
        {
            ConsultaServRutaLineaRegular CServCity = new ConsultaServRutaLineaRegular();

            if (_sEstado == "INSERT")
            {

                // Proposes the next code as RecuperaId() + 1, so a result of 41 shows 42. Aceptar
                // still checks Existe, so a code taken in the meantime is rejected on save.
                TxtCodigo.Text = (CServCity.RecuperaId() + 1).ToString();

                //Los botones de lineas de fomento deben estar deshabilitados en el nuevo
                BtNuevoRutaFomento.Enabled = false;
                BtModificarRutaFomento.Enabled = false;
                BtEliminarRutaFomento.Enabled = false;

            }
            else if (_sEstado == "UPDATE")
            {
                ServRutaLineaRegular SServCity = CServCity.CargarFicha(id);

                TxtCodigo.Text = Convert.ToString(SServCity.COD_SERV_RUTA_LINEA_REGULAR);
                iUltimoIdInsertado = SServCity.COD_SERV_RUTA_LINEA_REGULAR;
                TxtDescripcion.Text = SServCity.DESCRIPCION;
                TxtVac.Text = SServCity.VAC;
                TxtIdLinea.Text = SServCity.ID_LINEA;
                // A stored company code of 0 is shown as an empty field. Aceptar maps an empty
                // field back to 0.
                TxtCodEmpresaFomento.Text = SServCity.COD_EMPRESA_FOMENTO == 0 ? string.Empty : Convert.ToString(SServCity.COD_EMPRESA_FOMENTO);

                //Empresa
                Empresa CEmpresa = new ConsultaEmpresa().CargarFicha(SServCity.COD_EMPRESA_FOMENTO);

                TxtEmpresaFomentoDesc.Text = CEmpresa.NOMBRE;

                //Lineas de fomento por linea regular, solo si tiene acceso
                ConsultaModulosAcceso cMA = new ConsultaModulosAcceso();
                // The route grid is loaded only with fomento access. The section opens on its own
                // only when VAC has text; otherwise the user opens it with BtFomento, which the
                // same access makes visible.
                if (cMA.TieneAcceso(Capa_Negocio.Modulos.MODULO.LINEAS_REGULARES_SERVICIOS_FOMENTO_VER, Globals.ID_COMPANY))
                {

                    GridRutasFomento_CargarDatos();

                    //Si hay datos de fomento mostramos los campos y ajustamos el tamaño
                    if (!string.IsNullOrEmpty(SServCity.VAC))
                        MostrarInfoFomento();

                }

                // The code is locked when editing.
                Utilidades.BloquearTxt(TxtCodigo);

            }

            Utilidades.CerrarWaitingForm();

        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks that the code and description are filled. It then copies the fields into a new
        /// entity and saves it according to _sEstado.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Controles del formulario que deben contener datos
            List<String> lObligatorios = new List<string>();
            lObligatorios.Add(TxtCodigo.Name.ToString());
            lObligatorios.Add(TxtDescripcion.Name.ToString());

            //Validar los controles
            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, lObligatorios.ToArray()))
                return;

            //Namespace Clases - El nombre debe ser el mismo que la tabla
            ServRutaLineaRegular SServCity = new ServRutaLineaRegular();
            ConsultaServRutaLineaRegular CServCity = new ConsultaServRutaLineaRegular();

            //Asignar valores

            SServCity.COD_SERV_RUTA_LINEA_REGULAR = Convert.ToInt32(TxtCodigo.Text);
            SServCity.DESCRIPCION = TxtDescripcion.Text;
            SServCity.VAC = TxtVac.Text;
            SServCity.ID_LINEA = TxtIdLinea.Text;
            SServCity.COD_EMPRESA_FOMENTO = TxtCodEmpresaFomento.Text.Length > 0 ? Convert.ToInt32(TxtCodEmpresaFomento.Text) : 0;

            if (_sEstado == "UPDATE")
            {
                int iResultado;

                // A result of -1 means the save failed, and the form stays open. On success the
                // code is kept in iUltimoIdInsertado so the caller can read it after the form
                // closes.
                iResultado = SServCity.Update();

                if (iResultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = SServCity.COD_SERV_RUTA_LINEA_REGULAR;                    
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                ////Comprobar que no se inserte un codigo repetido
                if (CServCity.Existe(SServCity.COD_SERV_RUTA_LINEA_REGULAR))
                {
                    // A code that already exists is rejected, and the form stays open so the user
                    // can change it.
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                        return;
                    
                }
                else
                {
                    int iResultado;

                    // Same -1 failure rule as the update path.
                    iResultado = SServCity.Insert();

                    if (iResultado == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertarRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        // The state changes to UPDATE so that a second Aceptar updates this record
                        // instead of inserting it again. The route buttons are enabled now that a
                        // parent code exists.
                        iUltimoIdInsertado = SServCity.COD_SERV_RUTA_LINEA_REGULAR;

                        //Mantener la ficha abierta para poder insertar lineas de fomento.
                        _sEstado = "UPDATE";

                        BtNuevoRutaFomento.Enabled = true;
                        BtModificarRutaFomento.Enabled = true;
                        BtEliminarRutaFomento.Enabled = true;
                    }
                }
            }
        }

        private void Frm_LineaRegular_KeyDown(object sender, KeyEventArgs e)
        {

            // This works from any control because the designer sets KeyPreview on the form.
            if (e.KeyCode == Keys.Escape)
                this.Close();

        }


        //Buscar empresa
        private void BuscarEmpresa()
        {
            // Opens the shared search form for companies, which fills both the code field and the
            // description field. It is reached through F3 or through BtBuscarEmpresa.
            Utilidades.FormBuscar(TxtCodEmpresaFomento, TxtEmpresaFomentoDesc, "EMPRESA");
        }

        /// <summary>
        /// Checks a typed company code when the field loses focus. A known code fills the
        /// description. An unknown code shows an error, clears both fields and returns focus so the
        /// user must correct it. An empty field clears the description.
        /// </summary>
        private void TxtCodEmpresaFomento_Leave(object sender, EventArgs e)
        {
            TextEdit objTexto = (TextEdit)sender;

            if (objTexto.Text != string.Empty)
            {
                int id = Convert.ToInt32(objTexto.Text);
                ConsultaEmpresa CEmpresa = new ConsultaEmpresa();

                if (CEmpresa.Existe(id))
                {
                    Empresa SEmpresa = CEmpresa.CargarFicha(id);
                    
                    TxtEmpresaFomentoDesc.Text = SEmpresa.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    objTexto.Text = string.Empty;
                    TxtEmpresaFomentoDesc.Text = string.Empty;
                    objTexto.Focus();
                }
            }

            else
                TxtEmpresaFomentoDesc.Text = string.Empty;
        }

        private void TxtCodEmpresaFomento_KeyDown(object sender, KeyEventArgs e)
        {
            ///Con tecla F3 llamar al Form de Buscar
            if (e.KeyCode == Keys.F3)
                BuscarEmpresa();

        }

        private void BtBuscarEmpresa_Click(object sender, EventArgs e)
        {
            BuscarEmpresa();
        }

        private void BtFomento_Click(object sender, EventArgs e)
        {
            MostrarInfoFomento();
        }

        //Si es la primera vez que se muestra el campo se amplia el tamaño del formulario, posteriormente solo se (des)ocultarán.
        private void MostrarInfoFomento()
        {

            if (mostrarInfoFomento)
            {
                mostrarInfoFomento = false;

                //Se modifica el tamaño del form
                this.Size = new System.Drawing.Size(768, 140);

                //Ocultar campos
                LblVac.Visible = false;
                LblEmpresa.Visible = false;
                TxtVac.Visible = false;
                TxtCodEmpresaFomento.Visible = false;
                TxtEmpresaFomentoDesc.Visible = false;
                BtBuscarEmpresa.Visible = false;
                GridRutasFomento.Visible = false;
                BtEliminarRutaFomento.Visible = false;
                BtModificarRutaFomento.Visible = false;
                BtNuevoRutaFomento.Visible = false;

            }
            else
            {
                mostrarInfoFomento = true;

                //Se modifica el tamaño del form
                this.Size = new System.Drawing.Size(768, 510);

                //Mostrar campos
                LblVac.Visible = true;
                LblEmpresa.Visible = true;
                TxtVac.Visible = true;
                TxtCodEmpresaFomento.Visible = true;
                TxtEmpresaFomentoDesc.Visible = true;
                BtBuscarEmpresa.Visible = true;
                GridRutasFomento.Visible = true;
                BtEliminarRutaFomento.Visible = true;
                BtModificarRutaFomento.Visible = true;
                BtNuevoRutaFomento.Visible = true;

            }

        }

        ///Grid rutas de fomento _RUTAS_FOMENTO

        private void AnadirColumnasRutasFomento()
        {

            // The key column has width 0 and is not visible. It still exists so that LocateByValue
            // and GetRowCellValue can read the child code.
            gvRutasFomento.OptionsView.ColumnAutoWidth = true;
            //Namespace Utiles
            Utilidades.AnadirColumna(gvRutasFomento, "COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvRutasFomento, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 100);

        }

        /// <summary>
        /// Reads the child routes of iUltimoIdInsertado, rebuilds the columns, binds the table and
        /// fits column widths. Any exception is caught and discarded.
        /// </summary>
        private void GridRutasFomento_CargarDatos()
        {
            try
            {
                //Leer datos del CN
                ConsultaServRutaLineaRegularRutaFomento CServCity = new ConsultaServRutaLineaRegularRutaFomento();
                System.Data.DataTable dtDatosGrid = CServCity.ConsultaGrid(iUltimoIdInsertado);
                //Leer estructura
                gvRutasFomento.Columns.Clear();
                AnadirColumnasRutasFomento();
                //Enlazar grid con datos
                GridRutasFomento.DataSource = dtDatosGrid;
                gvRutasFomento.BestFitColumns();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Refocuses the row with the given child code after a reload. If the code is not found,
        /// nothing changes.
        /// </summary>
        private void GridRutasFomento_PosicionaRegistro(int CodServRutaLineaRegularRutaFomento)
        {
            int RowHandle = gvRutasFomento.LocateByValue("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", CodServRutaLineaRegularRutaFomento);

            if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvRutasFomento.FocusedRowHandle = RowHandle;
                gvRutasFomento.Focus();
            }

        }

        /// <summary>
        /// Opens the child form modally with the parent code, then reloads the grid whatever the
        /// dialog returned.
        /// </summary>
        private void GridRutasFomento_Nuevo()
        {
            //Abrir ventana Frm nuevo ... con el id de la ruta.
            Frm_LineaRegularFomento formRuta = new Frm_LineaRegularFomento(iUltimoIdInsertado);

            formRuta.ShowDialog();
            GridRutasFomento_CargarDatos();
        }

        /// <summary>
        /// Edits the first selected row. This is shared by the Modificar button and a double-click
        /// on the grid.
        /// </summary>
        private void GridRutasFomento_AbrirFicha()
        {

            int[] SeleccionadosGrid;

            SeleccionadosGrid = gvRutasFomento.GetSelectedRows();
            //Comprobar que no esté vacío el grid
            if (SeleccionadosGrid.Length == 0)
            {
                return;
            }

            int CodSeleccionado;

            // The auto-filter row can be the selected handle, and it carries no record, so it is
            // skipped.
            if (SeleccionadosGrid[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                CodSeleccionado = (int)gvRutasFomento.GetRowCellValue(SeleccionadosGrid[0], "COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO");
                // Passes the parent and child codes so the child form opens the existing route.
                // The grid is then reloaded and the same row is refocused.
                Frm_LineaRegularFomento formRuta = new Frm_LineaRegularFomento(iUltimoIdInsertado, CodSeleccionado);

                formRuta.ShowDialog();
                GridRutasFomento_CargarDatos();
                GridRutasFomento_PosicionaRegistro(CodSeleccionado);
            }

        }

        /// <summary>
        /// Deletes the first selected route after a Yes/No confirmation. The delete uses both the
        /// parent code and the child code as the key.
        /// </summary>
        private void GridRutasFomento_Eliminar()
        {

            int[] SeleccionadosGrid;

            SeleccionadosGrid = gvRutasFomento.GetSelectedRows();
            //Comprobar que no esté vacío el grid
            if (SeleccionadosGrid.Length == 0)
            {
                return;
            }

            int CodSeleccionado;

            if (SeleccionadosGrid[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                string Titulo = Utilidades.Traducir("MAtencion");
                string Mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult Opcion;

                Opcion = XtraMessageBox.Show(Mensaje, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (Opcion == DialogResult.Yes)
                {
                    CodSeleccionado = (int)gvRutasFomento.GetRowCellValue(SeleccionadosGrid[0], "COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO");
                    //Nombre del namespace en la capa CN
                    ServRutaLineaRegularRutaFomento SServ = new ServRutaLineaRegularRutaFomento();

                    SServ.COD_SERV_RUTA_LINEA_REGULAR = iUltimoIdInsertado;
                    SServ.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = CodSeleccionado;

                    SServ.Delete();
                }
            }

            // The grid is reloaded once a row is selected, whether the user confirmed the delete
            // or not.
            GridRutasFomento_CargarDatos();
        }

        private void BtNuevoRutaFomento_Click(object sender, EventArgs e)
        {
            GridRutasFomento_Nuevo();
        }

        private void BtModificarRutaFomento_Click(object sender, EventArgs e)
        {
            GridRutasFomento_AbrirFicha();
        }

        private void GridRutasFomento_DoubleClick(object sender, EventArgs e)
        {
            GridRutasFomento_AbrirFicha();
        }

        private void BtEliminarRutaFomento_Click(object sender, EventArgs e)
        {
            GridRutasFomento_Eliminar();
        }
    }
}
