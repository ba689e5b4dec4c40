/*
 * Loads, edits and saves a lost-object claim, with grids for its linked lost objects and attached
 * documents. The constructor used sets `estado` to "INSERT" or "UPDATE", and the Load handler and
 * the accept button branch on it. In insert mode only the header and notes can be filled. After
 * the first successful save the form switches to UPDATE, reloads itself, and enables the object,
 * document and delivery tabs. The delivery button closes the stored claim, delivers its objects
 * with today's date, and shows a generated PDF in the chosen language.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    public partial class Frm_ObjetoPerdidoReclamacion : XtraForm
    {
        /// <summary>
        /// Either "INSERT" or "UPDATE". The constructors set it, and BtAceptar_Click switches it
        /// from INSERT to UPDATE after a successful insert so later saves update the same record.
        /// </summary>
        String estado;
        /// <summary>
        /// The same dictionary instance is passed to AsignarFiltro and ConsultaGrid on every reload
        /// of the lost-object grid.
        /// </summary>
        Dictionary<String, Object> Filtros = new Dictionary<String, Object>();
        /// <summary>
        /// Key of the claim being edited. It is set by the second constructor or after a successful
        /// insert, and stays 0 for a new, unsaved claim. Document queries, child forms and delivery
        /// all use it.
        /// </summary>
        int codObjetoPerdidoReclamacion;
        
        /// <summary>
        /// These three fields hold the linked service. Only loading an existing claim or
        /// BuscarServicio changes them, and BtAceptar_Click copies them into the saved entity. A
        /// `codServicio` of 0 means no service is linked.
        /// </summary>
        String tipoServicio = String.Empty;
        int codServicio = 0;
        String serieFact = String.Empty;

        /// <summary>
        /// Opens the form for a new claim.
        /// </summary>
        public Frm_ObjetoPerdidoReclamacion()
        {
            Init();

            estado = "INSERT";
        }

        /// <summary>
        /// Opens the form for an existing claim. The key is stored here and read in the Load
        /// handler.
        /// </summary>
        public Frm_ObjetoPerdidoReclamacion(int codObjetoPerdidoReclamacion)
        {
            Init();

            estado = "UPDATE";
            this.codObjetoPerdidoReclamacion = codObjetoPerdidoReclamacion;
        }

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first because every
        /// later step uses the designer controls.
        /// </summary>
        private void Init()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The same instant seeds both the date and time editors. Loading an existing claim
            // overwrites them only if it has a stored date.
            DateTime fecha = DateTime.Now;

            TxtFecha.DateTime = fecha;

            TxtHora.Time = fecha;

            Utilidades.AplicarMascaraFecha(TxtFecha);

            Utilidades.AplicarMascaraHora(TxtHora);

            // The claim code and both description boxes are locked. They are filled by code: the
            // next id, the type lookup, or the service search.
            Utilidades.BloquearTxt(TxtCodigo);

            Utilidades.BloquearTxt(TxtTipoObjetoPerdido_Desc);

            Utilidades.BloquearTxt(TxtServicio_Cod);
            Utilidades.BloquearTxt(TxtServicio_Desc);


            // The lost-object type code is restricted to numbers, so the Convert.ToInt32 calls on
            // its text in Leave, accept and add-object can parse it.
            Utilidades.AplicarMascaraNumerico(TxtTipoObjetoPerdido_Cod, 20);

            // Cargar columnas
            AnadirColumnasObjetosPerdidos();
            // Columns are defined once here. Later reloads only replace the DataSource.
            AnadirColumnasDocumento();
        }

        /// <summary>
        /// COD_OBJETO_PERDIDO gets width 0 but is still read by the delete and open actions as the
        /// row key. The last column is a button whose repository item is found by field name and
        /// wired to open the selected object.
        /// </summary>
        private void AnadirColumnasObjetosPerdidos()
        {
            int col = 0;

            Utilidades.AnadirColumna(gvObjetosPerdidos, "COD_OBJETO_PERDIDO", Utilidades.Traducir("tCodigo"), col++, 0, false);
            Utilidades.AnadirColumnaImagen(gvObjetosPerdidos, "IMG_FECHA", Utilidades.Traducir("tLiteralVacio"), col++, 20);
            Utilidades.AnadirColumnaFecha(gvObjetosPerdidos, "FECHA", Utilidades.Traducir("tFecha"), col++, 80);
            Utilidades.AnadirColumnaImagen(gvObjetosPerdidos, "IMG_ESTADO", Utilidades.Traducir("tLiteralVacio"), col++, 20);
            Utilidades.AnadirColumna(gvObjetosPerdidos, "ESTADO_DESC", Utilidades.Traducir("tEstado"), col++, 100);
            Utilidades.AnadirColumna(gvObjetosPerdidos, "TIPO_DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 100);
            Utilidades.AnadirColumna(gvObjetosPerdidos, "NOTAS", Utilidades.Traducir("tNotas"), col++, 150);
            Utilidades.AnadirColumnaBoton(gridObjetosPerdidos, gvObjetosPerdidos, "BTN_ABRIROBJETOSPERDIDOS_GRID", Utilidades.Traducir("tAbrirInformacion"), col++, 20, imgObjetosPerdidos.Images["folder.png"]);
            List<String> columnasEditables = new List<String>();
            columnasEditables.Add("BTN_ABRIROBJETOSPERDIDOS_GRID");
            columnasEditables.Add("COD_OBJETO_PERDIDO");

            Utilidades.ColumnasEditables(gvObjetosPerdidos, columnasEditables);
            gridObjetosPerdidos.RepositoryItems["BTN_ABRIROBJETOSPERDIDOS_GRID"].Click += new System.EventHandler(Frm_ObjetoPerdidoReclamacion_Click);

            // Supplies the images for the two unbound icon columns.
            this.gvObjetosPerdidos.CustomUnboundColumnData += GvObjetosPerdidos_CustomUnboundColumnData;
        }

        /// <summary>
        /// Every row gets the same icon, whatever its data: a task image in the state column and a
        /// calendar image in the date column.
        /// </summary>
        private void GvObjetosPerdidos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
                e.Value = imgObjetosPerdidos.Images["task.png"];
            else if (e.Column.FieldName == "IMG_FECHA")
                e.Value = imgObjetosPerdidos.Images["calendario.png"];
        }

        /// <summary>
        /// Defines the document grid. COD_DOCUMENTO has width 0 and is used as the key for edit,
        /// delete and refocus.
        /// </summary>
        private void AnadirColumnasDocumento()
        {
            int col = 0;

            Utilidades.AnadirColumna(gvDocumento, "COD_DOCUMENTO", String.Empty, col++, 0, false);
            Utilidades.AnadirColumna(gvDocumento, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 150);
            Utilidades.AnadirColumna(gvDocumento, "DESC_DOCUMENTO", Utilidades.Traducir("tCategoria"), col++, 100);
            Utilidades.AnadirColumna(gvDocumento, "AUTOR", Utilidades.Traducir("tAutor"), col++, 100);
            Utilidades.AnadirColumnaImagen(gvDocumento, "IMG_FECHA", Utilidades.Traducir("tLiteralVacio"), col++, 20);
            Utilidades.AnadirColumnaFecha(gvDocumento, "FECHA", Utilidades.Traducir("tFecha"), col++, 80);
            gvDocumento.CustomUnboundColumnData += GvDocumento_CustomUnboundColumnData;
        }

        /// <summary>
        /// The document grid shows the same calendar icon on every row.
        /// </summary>
        private void GvDocumento_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_FECHA")
                e.Value = imgObjetosPerdidos.Images["calendario.png"];
        }

        /// <summary>
        /// Runs after the constructor, so `estado` and the claim key are already set.
        /// </summary>
        private void Frm_ObjetoPerdidoReclamacion_Load(object sender, EventArgs e)
        {
            CargarObjetoPerdidoReclamacion();
        }

        /// <summary>
        /// Fills the whole form from `estado`. It also runs after a first insert and after delivery
        /// to refresh the screen, so it resets the state and language combos each time.
        /// </summary>
        private void CargarObjetoPerdidoReclamacion()
        {
            // The communication-language combo starts at the application's default language.
            Utilidades.CargarIdiomasComunicacion(CmbIdioma, ImgListIdiomaComunicacion_Flechitas, Globals.AppIdiomaDefecto);

            ConsultaObjetoPerdidoReclamacion consulta = new ConsultaObjetoPerdidoReclamacion();

            if (estado == "INSERT")
            {
                // Proposes the next code as the current id plus one. For example, if RecuperaId
                // returns 41 the box shows 42, and BtAceptar_Click inserts with that value.
                TxtCodigo.Text = Convert.ToString(consulta.RecuperaId() + 1);
                // A new claim starts in state "A".
                Utilidades.CargarComboValoresFijos(CmbEstado, imgComboEstado, 0, "A", "OBJRECLAMACIONESTADO");

                // Child tabs and delivery stay disabled until the claim exists, because they all
                // need its key.
                TabObjetoPerdido.PageEnabled = false;
                TabDocumento.PageEnabled = false;
                BtDocumento.Enabled = false;
                CmbIdioma.Visible = false;
                BtDocumento.Visible = false;
                TabEntrega.PageEnabled = false;

            }
            else if (estado == "UPDATE")
            {
                TabObjetoPerdido.PageEnabled = true;
                TabDocumento.PageEnabled = true;
                BtDocumento.Enabled = true;
                CmbIdioma.Visible = true;
                BtDocumento.Visible = true;
                TabEntrega.PageEnabled = true;

                // Loads the stored claim by key and copies each field into its editor.
                ObjetoPerdidoReclamacion objetoPerdidoReclamacion = consulta.CargarFicha(codObjetoPerdidoReclamacion);

                TxtCodigo.Text = Convert.ToString(objetoPerdidoReclamacion.COD_OBJETO_PERDIDO_RECLAMACION);
                TxtNombre.Text = objetoPerdidoReclamacion.NOMBRE;
                TxtDescripcion.Text = objetoPerdidoReclamacion.DESCRIPCION;
                TxtNIF.Text = objetoPerdidoReclamacion.NIF;
                Utilidades.CargarComboValoresFijos(CmbEstado, imgComboEstado, 0, objetoPerdidoReclamacion.ESTADO, "OBJRECLAMACIONESTADO");
                TxtMail.Text = objetoPerdidoReclamacion.MAIL;
                TxtMovil.Text = objetoPerdidoReclamacion.MOVIL;

                // DateTime.MinValue means no stored date, so the date and time from Init stay in
                // place.
                if (objetoPerdidoReclamacion.FECHA_HORA != DateTime.MinValue)
                    TxtFecha.DateTime = objetoPerdidoReclamacion.FECHA_HORA;

                if (objetoPerdidoReclamacion.FECHA_HORA != DateTime.MinValue)
                    TxtHora.Time = objetoPerdidoReclamacion.FECHA_HORA;

                TxtDireccion.Text = objetoPerdidoReclamacion.DIRECCION;
                TxtCodigoPostal.Text = objetoPerdidoReclamacion.COD_POSTAL;
                TxtPoblacion.Text = objetoPerdidoReclamacion.POBLACION;
                TxtProvincia.Text = objetoPerdidoReclamacion.PROVINCIA;
                // A type code of 0 leaves the box empty, but the type description lookup below
                // still runs with that code.
                if (objetoPerdidoReclamacion.COD_OBJETO_PERDIDO_TIPO > 0)
                    TxtTipoObjetoPerdido_Cod.Text = Convert.ToString(objetoPerdidoReclamacion.COD_OBJETO_PERDIDO_TIPO);

                ConsultaObjetoPerdidoTipo consultaTipo = new ConsultaObjetoPerdidoTipo();
                ObjetoPerdidoTipo objetoPerdidoTipo = consultaTipo.CargarFicha(objetoPerdidoReclamacion.COD_OBJETO_PERDIDO_TIPO);
                TxtTipoObjetoPerdido_Desc.Text = objetoPerdidoTipo.DESCRIPCION;
                TxtNotas.Text = objetoPerdidoReclamacion.NOTAS;
                TxtNotasInternas.Text = objetoPerdidoReclamacion.NOTAS_INTERNAS;
                TxtNotasImpresion.Text = objetoPerdidoReclamacion.NOTAS_IMPRESION;


                //Servicio
                if (objetoPerdidoReclamacion.COD_SERVICIO != 0)
                {

                    // The code box shows the service code with its type, for example "123 (D)".
                    // Type "D" takes its description from the discretionary service loaded with
                    // state "A". Types "R" and "L" go through the reiteration record to its route
                    // service and show that route's description. Other types leave the description
                    // empty.
                    tipoServicio = objetoPerdidoReclamacion.SERVICIO_TIPO;
                    codServicio = objetoPerdidoReclamacion.COD_SERVICIO;
                    serieFact = objetoPerdidoReclamacion.SERIE_FACT;
                    TxtServicio_Cod.Text = Convert.ToString(codServicio) + " (" + tipoServicio + ")";

                    if (objetoPerdidoReclamacion.SERVICIO_TIPO == "D")
                    {                      
                        ConsultaServicioDiscrecional consultaDiscrecional = new ConsultaServicioDiscrecional();
                        String estadoDiscrecional = "A";
                        ServicioDiscrecional objetoPerdidoDiscrecional = consultaDiscrecional.CargarFicha(objetoPerdidoReclamacion.COD_SERVICIO, estadoDiscrecional);
                        TxtServicio_Desc.Text = objetoPerdidoDiscrecional.DESCRIPCION;
                    }
                    else if (objetoPerdidoReclamacion.SERVICIO_TIPO == "R" ||      objetoPerdidoReclamacion.SERVICIO_TIPO == "L")
                    {
                        ConsultaServReiteracion consultaReiteracion = new ConsultaServReiteracion();
                        int codiServRuta =   consultaReiteracion.CargarFicha(objetoPerdidoReclamacion.COD_SERVICIO).COD_SERV_RUTA;
                       
                        ConsultaServicioRuta consultaServRuta = new ConsultaServicioRuta();                        
                        ServicioRuta servRuta = consultaServRuta.CargarFicha(codiServRuta);
                        TxtServicio_Desc.Text = servRuta.DESCRIPCION;
                    }
                }
            }

            // Both grids reload in either mode. In insert mode the object filter uses the proposed
            // code and the document query uses key 0.
            CargarObjetosPerdidos();
            CargarDocumento();

        }

        /// <summary>
        /// Validates, builds a claim from the editors and either inserts it or updates it.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // validamos los controles
            List<String> dtv = new List<String>();

            // The names of the controls that ValidarForm must check. The save stops if it returns
            // false.
            dtv.Add(Convert.ToString(TxtDescripcion.Name));    //Texto Descripción
            dtv.Add(Convert.ToString(TxtNombre.Name));         //Texto Nombre
            dtv.Add(Convert.ToString(TxtNIF.Name));            //TxtNIF
            dtv.Add(Convert.ToString(TxtMovil.Name));          //Movil
            dtv.Add(Convert.ToString(TxtFecha.Name));          //Fecha
            dtv.Add(Convert.ToString(TxtHora.Name));           //Hora

            if (!ValidarFormularios.ValidarForm(this, dtv.ToArray()))
                return;

            // The waiting form is shown before saving, and each outcome branch below closes it.
            Utilidades.MostrarWaitingForm("tGuardando");

            ObjetoPerdidoReclamacion objetoPerdidoReclamacion = new ObjetoPerdidoReclamacion();
            objetoPerdidoReclamacion.COD_OBJETO_PERDIDO_RECLAMACION = Convert.ToInt32(TxtCodigo.Text);
            objetoPerdidoReclamacion.NOMBRE = TxtNombre.Text;
            objetoPerdidoReclamacion.DESCRIPCION = TxtDescripcion.Text;
            objetoPerdidoReclamacion.NIF = TxtNIF.Text;
            // State is copied only when a combo item is selected; otherwise the entity keeps its
            // default.
            if (!(CmbEstado.SelectedIndex == -1))
                objetoPerdidoReclamacion.ESTADO = CmbEstado.EditValue.ToString();
            objetoPerdidoReclamacion.MOVIL = TxtMovil.Text;
            objetoPerdidoReclamacion.MAIL = TxtMail.Text;
            // Date and time editors are merged into one value.
            objetoPerdidoReclamacion.FECHA_HORA = Utilidades.JuntarDateAndTime(TxtFecha, TxtHora);
            objetoPerdidoReclamacion.DIRECCION = TxtDireccion.Text;
            objetoPerdidoReclamacion.COD_POSTAL = TxtCodigoPostal.Text;
            objetoPerdidoReclamacion.POBLACION = TxtPoblacion.Text;
            objetoPerdidoReclamacion.PROVINCIA = TxtProvincia.Text;
            // An empty type box leaves the entity's default type code.
            if (TxtTipoObjetoPerdido_Cod.Text.Length > 0)
                objetoPerdidoReclamacion.COD_OBJETO_PERDIDO_TIPO = Convert.ToInt32(TxtTipoObjetoPerdido_Cod.Text);
            objetoPerdidoReclamacion.NOTAS = TxtNotas.Text;
            objetoPerdidoReclamacion.NOTAS_INTERNAS = TxtNotasInternas.Text;
            objetoPerdidoReclamacion.NOTAS_IMPRESION = TxtNotasImpresion.Text;
            objetoPerdidoReclamacion.COD_SERVICIO = codServicio;
            // The stored field holds one character, so a longer type such as "RX" is cut to "R".
            objetoPerdidoReclamacion.SERVICIO_TIPO = tipoServicio.Length > 1 ? tipoServicio.Substring(0, 1) : tipoServicio;      //El campo tiene tamaño 1
            objetoPerdidoReclamacion.SERIE_FACT = serieFact;


            if (estado == "INSERT")
            {
                // On a result of 1 the key comes from the code box. The form moves to UPDATE mode
                // and reloads to enable the tabs, and it stays open for adding objects and
                // documents.
                int insert = objetoPerdidoReclamacion.Insert();
                if (insert == 1)
                {
                    codObjetoPerdidoReclamacion = objetoPerdidoReclamacion.COD_OBJETO_PERDIDO_RECLAMACION;
                    Utilidades.CerrarWaitingForm();
                    estado = "UPDATE";
                 
                    Uc_MessageBox.Alert("tAtencion", "tReclamacionRegistrada", Uc_MessageBox.Tipo.Info);
                    CargarObjetoPerdidoReclamacion();
                }
                else
                {
                    // On failure the error is shown while the waiting form is still open, then the
                    // waiting form is closed.
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (estado == "UPDATE")
            {

                // The update uses the stored key, not the text box value.
                objetoPerdidoReclamacion.COD_OBJETO_PERDIDO_RECLAMACION = this.codObjetoPerdidoReclamacion;
                int update = objetoPerdidoReclamacion.Update();
                if (update == 1)
                {
                    Utilidades.CerrarWaitingForm();
                    // A successful update closes the form. A successful insert keeps it open.
                    this.Close();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }

            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtBuscarTipoObjetoPerdido_Click(object sender, EventArgs e)
        {
            BuscarTipoObjetoPerdido();
        }

        /// <summary>
        /// F3 in the type code box opens the same search as the button.
        /// </summary>
        private void TxtTipoObjetoPerdido_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarTipoObjetoPerdido();
            }
        }

        /// <summary>
        /// When focus leaves the type code box, the typed code is checked. If it exists its
        /// description is shown. If not, an error is shown, both boxes are cleared and focus
        /// returns. An empty box only clears the description.
        /// </summary>
        private void TxtTipoObjetoPerdido_Cod_Leave(object sender, EventArgs e)
        {
            TextEdit textEdit = (TextEdit)sender;

            if (textEdit.Text != "")
            {
                int codigo = Convert.ToInt32(textEdit.Text); // Convierte el texto a int

                ConsultaObjetoPerdidoTipo consulta = new ConsultaObjetoPerdidoTipo();

                if (consulta.Existe(codigo)) // Si el tipo existe
                {
                    ObjetoPerdidoTipo objecto = consulta.CargarFicha(codigo); // Carga el registro
                    TxtTipoObjetoPerdido_Desc.Text = objecto.DESCRIPCION; // Escribe la descripcion
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    textEdit.Text = "";
                    TxtTipoObjetoPerdido_Desc.Text = "";
                    textEdit.Focus();
                }
            }
            else
                TxtTipoObjetoPerdido_Desc.Text = "";
        }


        /// <summary>
        /// Opens the type search as a modal dialog. An empty sCodigo means nothing was picked, and
        /// then both boxes keep their values.
        /// </summary>
        private void BuscarTipoObjetoPerdido()
        {
            Capa_Presentacion.Comunes.Frm_Buscar buscar = new Capa_Presentacion.Comunes.Frm_Buscar("OBJETO_PERDIDO_TIPO");
            buscar.ShowDialog();

            if (buscar.sCodigo != string.Empty)
            {
                TxtTipoObjetoPerdido_Cod.Text = buscar.sCodigo.ToString();
                TxtTipoObjetoPerdido_Desc.Text = buscar.sDescripcion.ToString();
            }
        }

        /// <summary>
        /// Filters the lost-object grid by the claim code text.
        /// </summary>
        private void CargarObjetosPerdidos()
        {
            ConsultaObjetoPerdido consulta = new ConsultaObjetoPerdido();

            Utilidades.AsignarFiltro(
               Filtros,
               Utilidades.AsignarFiltrosTipo.Texto,
               "COD_OBJETO_PERDIDO_RECLAMACION",
               TxtCodigo.Text
           );


            DataTable dt = consulta.ConsultaGrid(Filtros, "COD_OBJETO_PERDIDO", "ASC");
            this.gridObjetosPerdidos.DataSource = dt;

            // Delivery is enabled only when the grid has objects. This runs after the UPDATE
            // branch, so it overrides the tab being set enabled there.
            TabEntrega.PageEnabled = gvObjetosPerdidos.RowCount > 0;
        }

        private void BtAnadirObjetoPerdido_Click(object sender, EventArgs e)
        {
            AnadirObjetoPerdido();
        }

        /// <summary>
        /// Opens the add form with the claim key and the header's type as default, or 0 when the
        /// box is empty, then reloads the grid.
        /// </summary>
        private void AnadirObjetoPerdido()
        {
            int codTipoObjetoPerdidoDefecto = TxtTipoObjetoPerdido_Cod.Text.Length > 0 ? Convert.ToInt32(TxtTipoObjetoPerdido_Cod.Text) : 0;
            Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos form = new Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos(this.codObjetoPerdidoReclamacion, codTipoObjetoPerdidoDefecto);
            form.ShowDialog();

            CargarObjetosPerdidos();
        }

        /// <summary>
        /// Removing an object unlinks it rather than deleting it: its claim link becomes 0, its
        /// delivery date MinValue and its state "ALMACEN". The confirmation comes before the
        /// selection check. A result of -1 shows an error, 1 reloads the grid, and any other value
        /// gives no feedback.
        /// </summary>
        private void BtEliminarObjetoPerdido_Click(object sender, EventArgs e)
        {
            if (!Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
                return;

            if (gvObjetosPerdidos.SelectedRowsCount != 1)
                return;

            int[] selectedRows = gvObjetosPerdidos.GetSelectedRows();
            if (selectedRows[0] == GridControl.InvalidRowHandle)
                return;

            int codObjetoPerdido = Convert.ToInt32(gvObjetosPerdidos.GetRowCellValue(selectedRows[0], "COD_OBJETO_PERDIDO"));

            ObjetoPerdido consulta = new ConsultaObjetoPerdido().CargarFicha(codObjetoPerdido);
            consulta.COD_OBJETO_PERDIDO = codObjetoPerdido;
            consulta.COD_OBJETO_PERDIDO_RECLAMACION = 0;
            consulta.FECHA_ENTREGA = DateTime.MinValue;
            consulta.ESTADO = "ALMACEN";
            int delete = consulta.Update();
            if (delete == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Error);
            else if (delete == 1) { CargarObjetosPerdidos(); }
        }

        /// <summary>
        /// Handler for the open button column in the lost-object grid.
        /// </summary>
        private void Frm_ObjetoPerdidoReclamacion_Click(object sender, EventArgs e)
        {
            AbrirObjetoPerdidoReclamacion();
        }

        private void gvObjetosPerdidos_DoubleClick(object sender, EventArgs e)
        {
            AbrirObjetoPerdidoReclamacion();
        }

        /// <summary>
        /// Opens the single selected object modally. After the reload it refocuses the same row
        /// handle, which may point to a different object if the order changed.
        /// </summary>
        private void AbrirObjetoPerdidoReclamacion()
        {
            int[] selectedRows = gvObjetosPerdidos.GetSelectedRows();
            if (selectedRows.Length != 1)
                return;

            if (selectedRows[0] == GridControl.InvalidRowHandle)
                return;

            int codObjetoPerdido = Convert.ToInt32(gvObjetosPerdidos.GetRowCellValue(selectedRows[0], "COD_OBJETO_PERDIDO"));

            Frm_ObjetoPerdido form = new Frm_ObjetoPerdido(codObjetoPerdido);
            form.ShowDialog();

            CargarObjetosPerdidos();

            gvObjetosPerdidos.FocusedRowHandle = selectedRows[0];
        }

        /// <summary>
        /// Documents are queried by the claim key, which is 0 until the claim is saved.
        /// </summary>
        private void CargarDocumento()
        {
            ConsultaObjetoPerdidoReclamacionDocumento consulta = new ConsultaObjetoPerdidoReclamacionDocumento();

            DataTable dtDocumento = consulta.ConsultaGrid(codObjetoPerdidoReclamacion, "COD_OBJETO_PERDIDO_RECLAMACION", "ASC");
            gridDocumento.DataSource = dtDocumento;

        }

        /// <summary>
        /// Creates a document linked to this claim through iCod1, then reloads the grid and focuses
        /// the new row by its code.
        /// </summary>
        private void BtNuevoDocumento_Click(object sender, EventArgs e)
        {
            Frm_Documento form = new Frm_Documento("OBJETO_PERDIDO_RECLAMACION", "OPR_");
            form.iCod1 = codObjetoPerdidoReclamacion;
            form.ShowDialog();

            CargarDocumento();

            gvDocumento.FocusedRowHandle = gvDocumento.LocateByValue("COD_DOCUMENTO", form.CodDocumento);
        }

        private void BtModificarDocumento_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        private void gvDocumento_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        /// <summary>
        /// Edits the single selected document, then reloads and refocuses the previous row handle.
        /// </summary>
        private void ModificarDocumento()
        {
            int[] selectedRows = gvDocumento.GetSelectedRows();
            if (selectedRows.Length != 1)
                return;

            if (selectedRows[0] == GridControl.InvalidRowHandle)
                return;

            int codDocumento = Convert.ToInt32(gvDocumento.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO"));

            Frm_Documento form = new Frm_Documento("OBJETO_PERDIDO_RECLAMACION", codDocumento, "OPR_");
            form.iCod1 = codObjetoPerdidoReclamacion;

            form.ShowDialog();

            CargarDocumento();

            gvDocumento.FocusedRowHandle = selectedRows[0];
        }

        /// <summary>
        /// Here the selection is checked before the confirmation, the reverse order from removing
        /// an object. The document row is deleted by document and claim key.
        /// </summary>
        private void BtEliminarDocumento_Click(object sender, EventArgs e)
        {
            if (gvDocumento.SelectedRowsCount != 1)
                return;

            int[] selectedRows = gvDocumento.GetSelectedRows();
            if (selectedRows[0] == GridControl.InvalidRowHandle)
                return;

            if (!Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
                return;

            int codDocumento = Convert.ToInt32(gvDocumento.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO"));

            ObjetoPerdidoReclamacionDocumento consulta = new ObjetoPerdidoReclamacionDocumento();
            consulta.COD_DOCUMENTO = codDocumento;
            consulta.COD_OBJETO_PERDIDO_RECLAMACION = codObjetoPerdidoReclamacion;
            int delete = consulta.Delete();
            if (delete == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Error);
            else if (delete == 1) { CargarDocumento(); }
        }

        /// <summary>
        /// Delivery reloads the claim from storage, so any unsaved edits on screen are not
        /// included. It sets the state to "C", saves it, marks the objects delivered today, and
        /// generates the PDF in the selected language. After the report closes, the form reloads.
        /// </summary>
        private void BtDocumento_Click(object sender, EventArgs e)
        {
            Impresion print = new Impresion();

            ConsultaObjetoPerdidoReclamacion consultaObjetoPerdidoReclamacion = new ConsultaObjetoPerdidoReclamacion();
            ObjetoPerdidoReclamacion objetoPerdidoReclamacion = consultaObjetoPerdidoReclamacion.CargarFicha(codObjetoPerdidoReclamacion);
            objetoPerdidoReclamacion.ESTADO = "C";
            objetoPerdidoReclamacion.Update();
            objetoPerdidoReclamacion.EntregarObjetos(codObjetoPerdidoReclamacion, DateTime.Today);
            String pathPdf = print.ObjetoPerdidoReclamacion(codObjetoPerdidoReclamacion, Convert.ToString(CmbIdioma.EditValue));

            Frm_Report form = new Frm_Report(pathPdf);
            form.ShowDialog();
            CargarObjetoPerdidoReclamacion();
        }

        private void BtBuscarServicio_Click(object sender, EventArgs e)
        {
            BuscarServicio();
        }

        /// <summary>
        /// Opens the service picker. A `codServicio` of 0 means nothing was chosen. The code box
        /// shows the first letter of the type, while the full type is kept until the save truncates
        /// it.
        /// </summary>
        private void BuscarServicio()
        {
            Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos.Frm_ObjetoPerdido_Servicio form = new Frm_ObjetoPerdido_Servicio();
            
            form.ShowDialog();

            if (form.codServicio != 0)
            {
                tipoServicio = form.tipo;
                codServicio = form.codServicio;
                serieFact = form.serieFact;
                TxtServicio_Desc.Text = form.descripcion;
                TxtServicio_Cod.Text = Convert.ToString(codServicio) + " (" + tipoServicio.Substring(0, 1) + ")";
            }
        }



    }
}
