/*
 * Shows a dialog for creating or editing one stop of a route service and the people assigned to
 * that stop. The two constructors choose INSERT or UPDATE mode in Estado. On Load, LoadDatos fills
 * the fields and the people grid from storage in UPDATE mode. Accept validates the fields and
 * builds a ServRutaParada. An insert takes the next stop number and keeps the form open in UPDATE
 * mode, while an update closes the form. The people panel is revealed by growing the form. The map
 * and import dialogs fill in the description and coordinates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public class FrmRutasParadas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key of the route service; with NumParada it identifies the stop for CargarFicha, Update
        /// and the people grid query.
        /// </summary>
        public int CodServRuta = 0;
        /// <summary>
        /// Stays 0 in INSERT mode until an insert succeeds and stores the new stop number here.
        /// </summary>
        public int NumParada = 0;
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and selects the branch in LoadDatos, BtAceptar_Click and
        /// BtAnadir_Click; a successful insert switches it to "UPDATE".
        /// </summary>
        private string Estado = string.Empty;
        /// <summary>
        /// Only passed on to Frm_ServRutaParadaAlumno when adding a person.
        /// </summary>
        public int CodCliente = 0;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtDescripcionParada;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtCoordX;
        private DevExpress.XtraEditors.TextEdit TxtCoordY;
        private DevExpress.XtraEditors.SimpleButton BtVerMapa;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl GridPersonas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPersonas;
        private DevExpress.XtraEditors.SimpleButton BtAnadir;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        /// <summary>
        /// True while the form is expanded to show the people grid; it also sets the visibility of
        /// the Add and Delete buttons.
        /// </summary>
        private bool PersonasVisibles = false;
        private DevExpress.XtraEditors.SimpleButton BtPersonasParada;
        private DevExpress.Utils.ImageCollection ImgUpDown;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtKMSEntreParada;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtPlazas;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtPlazasAdaptadas;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        /// <summary>
        /// Not assigned in this class; BtVerMapa_Click uses this and LongitudUltimaParada as the
        /// map's starting point when this stop has no coordinates yet.
        /// </summary>
        public string LatitudUltimaParada = string.Empty;
        public string LongitudUltimaParada = string.Empty;
        private DevExpress.XtraEditors.LabelControl lblCodParada;
        private DevExpress.XtraEditors.TextEdit TxtCodParada;
        private DevExpress.XtraEditors.CheckEdit ChkVisibleEnAppSchools;

        /// <summary>
        /// Form heights for the expanded and collapsed states; at 260 the people grid, which starts
        /// at y 276, lies below the visible area.
        /// </summary>
        int alturaMaxima = 612;
        int alturaMinima = 260;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens the dialog for a new stop; NumParada stays 0 until the first save.
        /// </summary>
        public FrmRutasParadas(int CodServRuta, int CodCliente)
        {
            InitForm();

            this.CodServRuta = CodServRuta;
            this.CodCliente = CodCliente;

            this.Estado = "INSERT";
        }

        /// <summary>
        /// Opens the dialog for an existing stop, which LoadDatos loads by CodServRuta and
        /// NumParada.
        /// </summary>
        public FrmRutasParadas(int CodServRuta, int NumParada, int CodCliente)
        {
            InitForm();

            this.CodServRuta = CodServRuta;
            this.NumParada = NumParada;
            this.CodCliente = CodCliente;

            this.Estado = "UPDATE";
        }

        /// <summary>
        /// Setup shared by both constructors; it must run before any field is assigned because
        /// InitializeComponent creates the controls.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();

            this.BtAnadir.Visible = this.BtEliminar.Visible = true;  // shown while it shrinks: Mono moves only visible anchored controls
            this.Height = this.alturaMinima;
            // Restores the buttons to PersonasVisibles (false at this point), so they stay hidden
            // in the collapsed form.
            this.BtAnadir.Visible = this.BtEliminar.Visible = PersonasVisibles;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Hidden key columns; BtEliminar_Click reads NUM_PARADA and COD_USUARIO from the
            // selected row, so they must exist even though they are not shown.
            Utilidades.AnadirColumna(gvPersonas, "COD_SERV_RUTA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvPersonas, "NUM_PARADA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvPersonas, "COD_USUARIO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvPersonas, "NOMBRE", Utilidades.Traducir("tNombre"), 0, 50);
            Utilidades.AnadirColumna(gvPersonas, "COLEGIO", Utilidades.Traducir("tColegio"), 0, 50);
            Utilidades.AnadirColumna(gvPersonas, "CURSO", Utilidades.Traducir("tCurso"), 0, 50);
            Utilidades.AnadirColumna(gvPersonas, "NOTAS", Utilidades.Traducir("tNotas"), 0, 50);
            Utilidades.SetContainsFilter(gvPersonas);

            // The numeric masks limit what BtAceptar_Click later passes to Convert.ToInt32.
            Utilidades.AplicarMascaraHora(TxtHora);
            Utilidades.AplicarMascaraNumerico(TxtKMSEntreParada, 20);
            Utilidades.AplicarMascaraNumerico(TxtPlazas, 20);
            Utilidades.AplicarMascaraNumerico(TxtPlazasAdaptadas, 20);

            // Index 0 holds the down arrow for the collapsed state; MostrarPersonas_Click switches
            // to index 1, the up arrow, when expanded.
            BtPersonasParada.Image = ImgUpDown.Images[0];

            // The designer hides the stop code label and box; they are shown only when the company
            // has this module.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_RUTAS_CODIGO_PARADA, Globals.ID_COMPANY) == true)
            {
                lblCodParada.Visible = true;
                TxtCodParada.Visible = true;
            }
        }

        private void FrmRutasParadas_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Runs on Load, after a successful insert and after the add-person dialog closes. It
        /// resets the app-visibility box to its module default first, and in UPDATE mode the stored
        /// value then overwrites it.
        /// </summary>
        private void LoadDatos()
        {
            if(new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_RUTAS_SERVICIOS_PERSONAS_EN_PARADA, Globals.ID_COMPANY) == true)
            {
                ChkVisibleEnAppSchools.Visible = true;
                ChkVisibleEnAppSchools.Checked = true;
            } else
            {
                ChkVisibleEnAppSchools.Visible = false;
                ChkVisibleEnAppSchools.Checked = false;
            }

            if (Estado == "INSERT")
            {
                // A new stop has no number yet, so people cannot be attached to it.
                BtPersonasParada.Visible = false;
            }

            if (Estado == "UPDATE")
            {
                ConsultaServRutaParada Consulta = new ConsultaServRutaParada();
                ServRutaParada Parada = Consulta.CargarFicha(CodServRuta, NumParada);

                TxtCodParada.Text = Parada.COD_PARADA;
                TxtHora.Time= Parada.HORA_PARADA;
                TxtDescripcionParada.Text= Parada.LUGAR_PARADA;
                TxtPoblacion.Text=Parada.POBLACION;
                // Null coordinates become empty text, so the length checks in BtVerMapa_Click and
                // BtAceptar_Click work on them.
                TxtCoordX.Text=Parada.COOR_X??"";
                TxtCoordY.Text=Parada.COOR_Y??"";
                TxtKMSEntreParada.Text = Parada.KMS_ENTRE_PARADA.ToString();
                TxtPlazas.Text= Parada.NUM_PLAZAS.ToString();
                TxtPlazasAdaptadas.Text=Parada.NUM_PLAZAS_DIS.ToString();
                ChkVisibleEnAppSchools.Checked=Parada.VISIBLE_ENRUTA;
                BtPersonasParada.Visible = true;
                CargarGridPersonas();
            }
        }

        /// <summary>
        /// Any exception from the query is caught and ignored, so on failure the grid keeps its
        /// previous DataSource.
        /// </summary>
        private void CargarGridPersonas()
        {
            try
            {
                ConsultaServRutaParadaAlumno Consulta = new ConsultaServRutaParadaAlumno();
                GridPersonas.DataSource = Consulta.ConsultaGrid(CodServRuta, NumParada);
            }
            catch (Exception)
            {
            
            }
        }

        /// <summary>
        /// Hour, description and town are always required; the coordinates are added only in the
        /// case below.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> Controles = new List<string>();
            Controles.Add(TxtHora.Name.ToString());
            Controles.Add(TxtDescripcionParada.Name.ToString());
            Controles.Add(TxtPoblacion.Name.ToString());

            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_RUTAS_SERVICIOS_PERSONAS_EN_PARADA, Globals.ID_COMPANY) == true)
            {
                if(ChkVisibleEnAppSchools.Checked == true)
                {
                    // A "0" or empty coordinate is set to empty before both names are passed for
                    // validation, so "0" is handled the same as no value.
                    if (TxtCoordX.Text == "0" || TxtCoordX.Text.Length < 1) TxtCoordX.Text = String.Empty;
                    if (TxtCoordY.Text == "0" || TxtCoordY.Text.Length < 1) TxtCoordY.Text = String.Empty;
                    Controles.Add(TxtCoordX.Name);
                    Controles.Add(TxtCoordY.Name);
                }    
            }

            // When validation fails, nothing is saved and the form stays open.
            if (!Utiles.ValidarFormularios.ValidarForm(this, Controles.ToArray()))
                return;

            ServRutaParada Parada = new ServRutaParada();
            Parada.COD_SERV_RUTA = CodServRuta;
            Parada.COD_PARADA = TxtCodParada.Text;
            Parada.HORA_PARADA = TxtHora.Time;
            Parada.LUGAR_PARADA = TxtDescripcionParada.Text;
            Parada.POBLACION = TxtPoblacion.Text;
            Parada.COOR_X = TxtCoordX.Text;
            Parada.COOR_Y = TxtCoordY.Text;
            Parada.VISIBLE_ENRUTA = ChkVisibleEnAppSchools.Checked;
            // An empty box skips the assignment and leaves the property at its ServRutaParada
            // default; Convert.ToInt32 throws on text that is not an integer.
            if (TxtPlazas.Text.Length > 0) Parada.NUM_PLAZAS = Convert.ToInt32(TxtPlazas.Text);
            if (TxtPlazasAdaptadas.Text.Length > 0) Parada.NUM_PLAZAS_DIS = Convert.ToInt32(TxtPlazasAdaptadas.Text);
            if (TxtKMSEntreParada.Text.Length > 0) Parada.KMS_ENTRE_PARADA = Convert.ToInt32(TxtKMSEntreParada.Text);

            if (Estado == "INSERT")
            {
                ConsultaServRutaParada Cons = new ConsultaServRutaParada();
                // The new stop number is one above the value RecuperaId returns for the service,
                // e.g. a returned 4 gives stop 5.
                int NumeroId = Cons.RecuperaId(Parada.COD_SERV_RUTA) + 1;
                Parada.NUM_PARADA = NumeroId;

                int Resultado = Parada.Insert();
                // A result of -1 shows an error and leaves Estado as INSERT, so the next Accept
                // tries the insert again.
                if (Resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // On success the form stays open in UPDATE mode; LoadDatos reloads the stop
                    // and shows the people button now that the stop has a number.
                    Estado = "UPDATE";
                    NumParada = NumeroId;
                    LoadDatos();
                }
            }

            else if (Estado == "UPDATE")
            {
                // An update reuses the stop number given to the constructor or set by the earlier
                // insert; on success the form closes.
                Parada.NUM_PARADA = NumParada;

                int Resultado = Parada.Update();
                if (Resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAnadir_Click(object sender, EventArgs e)
        {
            // Only an existing stop can take people. After the dialog closes, LoadDatos reloads
            // all the fields as well as the grid, so unsaved edits in the form are replaced by the
            // stored values.
            if(Estado=="UPDATE")
            {
                Frm_ServRutaParadaAlumno frm = new Frm_ServRutaParadaAlumno(CodCliente, CodServRuta, TxtHora.Time, NumParada);
                frm.ShowDialog();

                LoadDatos();
            }
        }

        private void BtEliminar_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected and the user confirms with Yes.
            if (gvPersonas.SelectedRowsCount == 1)
            {
                string Titulo = Utiles.Utilidades.Traducir("MAtencion");
                string Mensaje = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");
                var r = DevExpress.XtraEditors.XtraMessageBox.Show(Mensaje, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (r == DialogResult.Yes)
                {
                    ServRutaParadaAlumno Parada = new ServRutaParadaAlumno();
                    int Resultado;

                    int[] aSeleccion = gvPersonas.GetSelectedRows();

                    Parada.COD_SERV_RUTA = CodServRuta;
                    // The stop number and person come from the hidden grid columns, and the
                    // service comes from CodServRuta.
                    Parada.NUM_PARADA =(int)gvPersonas.GetRowCellValue(aSeleccion[0], "NUM_PARADA");
                    Parada.COD_USUARIO = (int)gvPersonas.GetRowCellValue(aSeleccion[0], "COD_USUARIO");

                    Resultado = Parada.Delete();
                    if (Resultado == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }

                    // The grid is reloaded whether or not the delete succeeded.
                    CargarGridPersonas();
                }
            }
        }

        private void BtVerMapa_Click(object sender, EventArgs e)
        {
            Compass.Frm_Mapa frm = new Compass.Frm_Mapa("GEOPOSICION");
            frm.mostrarBuscador = true;
            // The map starts at this stop's coordinates if both are filled, otherwise at the last
            // stop's, and otherwise with no position. X holds the latitude and Y holds the
            // longitude.
            if (TxtCoordX.Text.Length > 0 && TxtCoordY.Text.Length > 0)
            {
                frm.Latitud = TxtCoordX.Text;
                frm.Longitud = TxtCoordY.Text;
            } else if (LatitudUltimaParada.Length > 0 && LongitudUltimaParada.Length > 0)
            {
                frm.Latitud = LatitudUltimaParada;
                frm.Longitud = LongitudUltimaParada;
            }
            frm.ShowDialog();

            // The coordinates are copied back only when the map returns both values.
            if (frm.Latitud != String.Empty && frm.Longitud != String.Empty)
            {
                TxtCoordX.Text = frm.Latitud;
                TxtCoordY.Text = frm.Longitud;
            }
        }

        private void MostrarPersonas_Click(object sender, EventArgs e)
        {
            // Expanding from 260 to 612 reveals the grid and the bottom-anchored Add and Delete
            // buttons; collapsing reverses this. Either way the form is re-centred for its new
            // height.
            if (!PersonasVisibles)
            {
                this.Height = alturaMaxima;
                this.BtPersonasParada.Image = ImgUpDown.Images[1];
                PersonasVisibles = true;
                this.BtEliminar.Visible = PersonasVisibles;
                this.BtAnadir.Visible = PersonasVisibles;
                this.CenterToScreen();
            }
            else
            {
                this.Height = alturaMinima;
                this.BtPersonasParada.Image = ImgUpDown.Images[0];
                PersonasVisibles = false;
                this.BtEliminar.Visible = PersonasVisibles;
                this.BtAnadir.Visible = PersonasVisibles;
                this.CenterToScreen();
            }
        }

        private void BtImportar_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar Frm = new Comunes.Frm_Buscar("SERVICIO_ORIGEN_DESTINO");
            Frm.ShowDialog();

            // An empty sCodigo leaves every field unchanged; otherwise the selected code becomes
            // the stop description.
            if (Frm.sCodigo == String.Empty) return;

            this.TxtDescripcionParada.Text = Frm.sCodigo;
            this.TxtPoblacion.Text = Frm.sPoblacion;
            this.TxtCoordX.Text = Frm.sCoorX;
            this.TxtCoordY.Text = Frm.sCoorY;
        }

        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // Moves focus back to the hour box (TabIndex 0), so tabbing past Cancel starts again
            // at the first field.
            TxtHora.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns ImgUpDown, so disposing it also frees the image list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Accept, Cancel, Add and Delete are anchored to the bottom so they
        /// follow height changes. The stop code controls and the Add and Delete buttons start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {

            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRutasParadas));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionParada = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCoordX = new DevExpress.XtraEditors.TextEdit();
            this.TxtCoordY = new DevExpress.XtraEditors.TextEdit();
            this.BtVerMapa = new DevExpress.XtraEditors.SimpleButton();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.GridPersonas = new DevExpress.XtraGrid.GridControl();
            this.gvPersonas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAnadir = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtPersonasParada = new DevExpress.XtraEditors.SimpleButton();
            this.ImgUpDown = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKMSEntreParada = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPlazas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPlazasAdaptadas = new DevExpress.XtraEditors.TextEdit();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.lblCodParada = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodParada = new DevExpress.XtraEditors.TextEdit();
            this.ChkVisibleEnAppSchools = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionParada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPersonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKMSEntreParada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasAdaptadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodParada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnAppSchools.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(126, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Tag = "tHora";
            this.labelControl1.Text = "tHora";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(61, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Tag = "tDescripcionParada";
            this.labelControl2.Text = "tDescripcionParada";
            // 
            // TxtDescripcionParada
            // 
            this.TxtDescripcionParada.Location = new System.Drawing.Point(163, 38);
            this.TxtDescripcionParada.Name = "TxtDescripcionParada";
            this.TxtDescripcionParada.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescripcionParada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionParada.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionParada.Properties.MaxLength = 150;
            this.TxtDescripcionParada.Size = new System.Drawing.Size(458, 20);
            this.TxtDescripcionParada.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(104, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Tag = "tPoblacion";
            this.labelControl3.Text = "tPoblacion";
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Location = new System.Drawing.Point(163, 64);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Properties.MaxLength = 100;
            this.TxtPoblacion.Size = new System.Drawing.Size(458, 20);
            this.TxtPoblacion.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(163, 133);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Tag = "tCoordenadaX";
            this.labelControl4.Text = "tCoordenadaX";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(270, 133);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Tag = "tCoordenadaY";
            this.labelControl5.Text = "tCoordenadaY";
            // 
            // TxtCoordX
            // 
            this.TxtCoordX.Location = new System.Drawing.Point(163, 152);
            this.TxtCoordX.Name = "TxtCoordX";
            this.TxtCoordX.Properties.Mask.BeepOnError = true;
            this.TxtCoordX.Properties.MaxLength = 50;
            this.TxtCoordX.Size = new System.Drawing.Size(101, 20);
            this.TxtCoordX.TabIndex = 6;
            // 
            // TxtCoordY
            // 
            this.TxtCoordY.Location = new System.Drawing.Point(270, 152);
            this.TxtCoordY.Name = "TxtCoordY";
            this.TxtCoordY.Properties.Mask.BeepOnError = true;
            this.TxtCoordY.Properties.MaxLength = 50;
            this.TxtCoordY.Size = new System.Drawing.Size(101, 20);
            this.TxtCoordY.TabIndex = 7;
            // 
            // BtVerMapa
            // 
            this.BtVerMapa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerMapa.ImageOptions.Image")));
            this.BtVerMapa.Location = new System.Drawing.Point(380, 150);
            this.BtVerMapa.Name = "BtVerMapa";
            this.BtVerMapa.Size = new System.Drawing.Size(98, 23);
            this.BtVerMapa.TabIndex = 8;
            this.BtVerMapa.Tag = "tVerMapa";
            this.BtVerMapa.Text = "tVerMapa";
            this.BtVerMapa.Click += new System.EventHandler(this.BtVerMapa_Click);
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 5, 9, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(163, 12);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHora.Size = new System.Drawing.Size(69, 20);
            this.TxtHora.TabIndex = 0;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(521, 550);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 11;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(415, 550);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 12;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(68, 240);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 19);
            this.label1.TabIndex = 0;
            this.label1.Tag = "tPersonasRecogerParada";
            this.label1.Text = "tPersonasRecogerParada";
            // 
            // GridPersonas
            // 
            this.GridPersonas.Location = new System.Drawing.Point(12, 276);
            this.GridPersonas.MainView = this.gvPersonas;
            this.GridPersonas.Name = "GridPersonas";
            this.GridPersonas.Size = new System.Drawing.Size(611, 257);
            this.GridPersonas.TabIndex = 13;
            this.GridPersonas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPersonas});
            // 
            // gvPersonas
            // 
            this.gvPersonas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPersonas.GridControl = this.GridPersonas;
            this.gvPersonas.Name = "gvPersonas";
            this.gvPersonas.OptionsBehavior.Editable = false;
            this.gvPersonas.OptionsCustomization.AllowGroup = false;
            this.gvPersonas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPersonas.OptionsView.ShowAutoFilterRow = true;
            this.gvPersonas.OptionsView.ShowGroupPanel = false;
            // 
            // BtAnadir
            // 
            this.BtAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAnadir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadir.ImageOptions.Image")));
            this.BtAnadir.Location = new System.Drawing.Point(135, 551);
            this.BtAnadir.Name = "BtAnadir";
            this.BtAnadir.Size = new System.Drawing.Size(115, 23);
            this.BtAnadir.TabIndex = 2;
            this.BtAnadir.Tag = "tAnadir";
            this.BtAnadir.Text = "tAnadir";
            this.BtAnadir.Visible = false;
            this.BtAnadir.Click += new System.EventHandler(this.BtAnadir_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.ImageOptions.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(12, 551);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(115, 23);
            this.BtEliminar.TabIndex = 3;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Visible = false;
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // BtPersonasParada
            // 
            this.BtPersonasParada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPersonasParada.ImageOptions.Image")));
            this.BtPersonasParada.Location = new System.Drawing.Point(12, 182);
            this.BtPersonasParada.Name = "BtPersonasParada";
            this.BtPersonasParada.Size = new System.Drawing.Size(212, 24);
            this.BtPersonasParada.TabIndex = 10;
            this.BtPersonasParada.Tag = "tPersonasRecogerParada";
            this.BtPersonasParada.Text = "tPersonasRecogerParada";
            this.BtPersonasParada.Click += new System.EventHandler(this.MostrarPersonas_Click);
            // 
            // ImgUpDown
            // 
            this.ImgUpDown.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgUpDown.ImageStream")));
            this.ImgUpDown.InsertGalleryImage("movedown_16x16.png", "images/arrows/movedown_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/movedown_16x16.png"), 0);
            this.ImgUpDown.Images.SetKeyName(0, "movedown_16x16.png");
            this.ImgUpDown.InsertGalleryImage("moveup_16x16.png", "images/arrows/moveup_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/moveup_16x16.png"), 1);
            this.ImgUpDown.Images.SetKeyName(1, "moveup_16x16.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(5, 7);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(45, 47);
            this.pictureEdit1.TabIndex = 19;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(5, 223);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit2.TabIndex = 667;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(166, 94);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 13);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Tag = "tKMSEntreParada";
            this.labelControl6.Text = "tKMSEntreParada";
            // 
            // TxtKMSEntreParada
            // 
            this.TxtKMSEntreParada.Location = new System.Drawing.Point(163, 111);
            this.TxtKMSEntreParada.Name = "TxtKMSEntreParada";
            this.TxtKMSEntreParada.Properties.Mask.BeepOnError = true;
            this.TxtKMSEntreParada.Properties.MaxLength = 100;
            this.TxtKMSEntreParada.Size = new System.Drawing.Size(101, 20);
            this.TxtKMSEntreParada.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(270, 93);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Tag = "tPlazas";
            this.labelControl7.Text = "tPlazas";
            // 
            // TxtPlazas
            // 
            this.TxtPlazas.Location = new System.Drawing.Point(270, 111);
            this.TxtPlazas.Name = "TxtPlazas";
            this.TxtPlazas.Properties.Mask.BeepOnError = true;
            this.TxtPlazas.Properties.MaxLength = 100;
            this.TxtPlazas.Size = new System.Drawing.Size(101, 20);
            this.TxtPlazas.TabIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(380, 94);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(86, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Tag = "tPlazasAdaptadas";
            this.labelControl8.Text = "tPlazasAdaptadas";
            // 
            // TxtPlazasAdaptadas
            // 
            this.TxtPlazasAdaptadas.Location = new System.Drawing.Point(377, 111);
            this.TxtPlazasAdaptadas.Name = "TxtPlazasAdaptadas";
            this.TxtPlazasAdaptadas.Properties.Mask.BeepOnError = true;
            this.TxtPlazasAdaptadas.Properties.MaxLength = 100;
            this.TxtPlazasAdaptadas.Size = new System.Drawing.Size(101, 20);
            this.TxtPlazasAdaptadas.TabIndex = 5;
            // 
            // BtImportar
            // 
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(239, 182);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(100, 24);
            this.BtImportar.TabIndex = 9;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // lblCodParada
            // 
            this.lblCodParada.Location = new System.Drawing.Point(500, 133);
            this.lblCodParada.Name = "lblCodParada";
            this.lblCodParada.Size = new System.Drawing.Size(71, 13);
            this.lblCodParada.TabIndex = 669;
            this.lblCodParada.Tag = "tCodigoParada";
            this.lblCodParada.Text = "tCodigoParada";
            this.lblCodParada.Visible = false;
            // 
            // TxtCodParada
            // 
            this.TxtCodParada.Location = new System.Drawing.Point(500, 152);
            this.TxtCodParada.Name = "TxtCodParada";
            this.TxtCodParada.Properties.Mask.BeepOnError = true;
            this.TxtCodParada.Properties.MaxLength = 50;
            this.TxtCodParada.Size = new System.Drawing.Size(118, 20);
            this.TxtCodParada.TabIndex = 668;
            this.TxtCodParada.Visible = false;
            // 
            // ChkVisibleEnAppSchools
            // 
            this.ChkVisibleEnAppSchools.EditValue = true;
            this.ChkVisibleEnAppSchools.Location = new System.Drawing.Point(380, 12);
            this.ChkVisibleEnAppSchools.Name = "ChkVisibleEnAppSchools";
            this.ChkVisibleEnAppSchools.Properties.Caption = "tVisibleVolcanoEnRuta";
            this.ChkVisibleEnAppSchools.Size = new System.Drawing.Size(243, 19);
            this.ChkVisibleEnAppSchools.TabIndex = 670;
            this.ChkVisibleEnAppSchools.Tag = "tVisibleVolcanoEnRuta";
            // 
            // FrmRutasParadas
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 580);
            this.Controls.Add(this.ChkVisibleEnAppSchools);
            this.Controls.Add(this.lblCodParada);
            this.Controls.Add(this.TxtCodParada);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtPlazasAdaptadas);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtPlazas);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtKMSEntreParada);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVerMapa);
            this.Controls.Add(this.BtPersonasParada);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCoordY);
            this.Controls.Add(this.BtEliminar);
            this.Controls.Add(this.TxtCoordX);
            this.Controls.Add(this.BtAnadir);
            this.Controls.Add(this.TxtDescripcionParada);
            this.Controls.Add(this.GridPersonas);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtPoblacion);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRutasParadas";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tParadaDeLaRuta";
            this.Text = "tParadaDeLaRuta";
            this.Load += new System.EventHandler(this.FrmRutasParadas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionParada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPersonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKMSEntreParada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasAdaptadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodParada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnAppSchools.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
