/*
 * Shows the services of one day returned by ObtenerServiciosConDocumentos, lists the documents of
 * the chosen service, and either opens one document or emails up to three of them to the service's
 * driver. The constructor stores the day and sets the grid columns, and the Load event fills the
 * services grid. Each change of focused service refills the documents grid. Both actions read the
 * service key (COD_SERV_DISCRE plus SERIE_FACT) from the selected service row, load each document
 * record, download it, and then open the file or attach it to a mail form.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public class Frm_Seleccion_Documentos : DevExpress.XtraEditors.XtraForm
    {
        #region Declaraciones
        /// <summary>
        /// Set once in the constructor and read only by LoadDatos, so the form always shows the day
        /// it was created for.
        /// </summary>
        private DateTime DiaDietario;
        #endregion

        #region Inicialización
        public Frm_Seleccion_Documentos(DateTime Dia)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            DiaDietario = Dia;
            // InitializeComponent has already run and turned the auto-filter row on; this line
            // turns it off again.
            gvServicios.OptionsView.ShowAutoFilterRow = false;
            // SERIE_FACT has no caption but must be a column, because every handler reads it with
            // COD_SERV_DISCRE to identify the service.
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 20, 10);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 30, 200, true, true);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), 40, 10);
            Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utilidades.Traducir("tConductor"), 50, 10);

            gvDocumentos.OptionsView.ShowAutoFilterRow = false;
            Utilidades.AnadirColumna(gvDocumentos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 50);
            Utilidades.AnadirColumna(gvDocumentos, "CATEGORIA", Utilidades.Traducir("tCategoria"), 1, 50);
            Utilidades.AnadirColumnaFecha(gvDocumentos, "FECHA", Utilidades.Traducir("tFecha"), 2, 50);
            // COD_DOCUMENTO has no caption but must be a column, because both document actions
            // read it from the row.
            Utilidades.AnadirColumna(gvDocumentos, "COD_DOCUMENTO", "", 10, 10, false);
            Utilidades.AnadirColumna(gvDocumentos, "ID_GUID", "", 1, 1, false);
        }
        private void Frm_Seleccion_Documentos_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }
        #endregion

        private void LoadDatos()
        {
            GridServicios.DataSource = new Capa_Negocio.Dietario().ObtenerServiciosConDocumentos(DiaDietario);
        }

        /// <summary>
        /// Does nothing unless exactly one row is selected in each grid and neither is the
        /// auto-filter row. With no selection or several selected rows, the call returns silently.
        /// </summary>
        private void MostrarDocumento()
        {
            int[] rowHandlesDocumentos = gvDocumentos.GetSelectedRows();
            if (rowHandlesDocumentos.Length == 1 && rowHandlesDocumentos[0] != GridControl.AutoFilterRowHandle)
            {
                int[] rowHandlesServicio = gvServicios.GetSelectedRows();
                if (rowHandlesServicio.Length == 1 && rowHandlesServicio[0] != GridControl.AutoFilterRowHandle)
                {
                    // The waiting form opens before the folder check, so CerrarWaitingForm is
                    // reached on both branches.
                    Utilidades.MostrarWaitingForm();
                    string strPath = Globals.TEMP_PATH_IMPRESIONES;
                    if (Directory.Exists(strPath))
                    {
                        int CodServDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(rowHandlesServicio[0], "COD_SERV_DISCRE"));
                        string SerieFactura = Convert.ToString(gvServicios.GetRowCellValue(rowHandlesServicio[0], "SERIE_FACT"));

                        int CodDocumento = Convert.ToInt32(gvDocumentos.GetRowCellValue(rowHandlesDocumentos[0], "COD_DOCUMENTO"));
                        ServicioDiscrecionalDocumento Ficha = new ConsultaServicioDiscrecionalDocumento().CargarFicha(CodServDiscre, SerieFactura, CodDocumento);

                        Capa_Negocio.Documentos.GestionArchivos.Download("SER_", Ficha.ID_GUID, Ficha.NOMBRE);
                        // Process.Start with a bare path uses the shell, so the file opens in
                        // whatever application the system links to its type.
                        System.Diagnostics.Process.Start(strPath + Ficha.NOMBRE);
                    }
                    else
                        Uc_MessageBox.Alert("tError", "MNoExisteDirectorioTemporal " + strPath, Uc_MessageBox.Tipo.Error);

                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        private void BtMostrarDocumentos_Click(object sender, EventArgs e)
        {
            MostrarDocumento();
        }
        private void GridDocumentos_DoubleClick(object sender, EventArgs e)
        {
            MostrarDocumento();
        }

        /// <summary>
        /// Reads the selected rows rather than e.FocusedRowHandle. For example, with two services
        /// selected, Length is 2 and the documents grid is cleared.
        /// </summary>
        private void gvServicios_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int[] rowHandlesServicio = gvServicios.GetSelectedRows();
            if (rowHandlesServicio.Length == 1)
            {
                int CodServDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(rowHandlesServicio[0], "COD_SERV_DISCRE"));
                string SerieFactura = Convert.ToString(gvServicios.GetRowCellValue(rowHandlesServicio[0], "SERIE_FACT"));
                ConsultaServicioDiscrecionalDocumento Consulta = new ConsultaServicioDiscrecionalDocumento();
                GridDocumentos.DataSource = Consulta.ConsultaGrid(CodServDiscre, SerieFactura);
            }
            else
                GridDocumentos.DataSource = null;
        }

        /// <summary>
        /// Builds a mail to the email address of the service's first driver (COD_CONDUCTOR_1). The
        /// subject is the translated "tDocumentos" text followed by the service description.
        /// </summary>
        private void BtEnviar_Click(object sender, EventArgs e)
        {
            int[] rowHandlesServicio = gvServicios.GetSelectedRows();
            if (rowHandlesServicio.Length == 1)
            {
                int CodServDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(rowHandlesServicio[0], "COD_SERV_DISCRE"));
                string SerieFactura = Convert.ToString(gvServicios.GetRowCellValue(rowHandlesServicio[0], "SERIE_FACT"));

                ServicioDiscrecional ServicioDiscrecional = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFactura);
                Conductor Conductor = new ConsultaConductor().CargarFicha(ServicioDiscrecional.COD_CONDUCTOR_1);
                Frm_EnvioMail_MailBee Frm = new Frm_EnvioMail_MailBee(Conductor.E_MAIL, Utilidades.Traducir("tDocumentos") + " " + ServicioDiscrecional.DESCRIPCION);
                Utilidades.MostrarWaitingForm();
                string strPath = Globals.TEMP_PATH_IMPRESIONES;
                // Attaches documents by grid row handle 0 to 2, in display order, whatever rows
                // are selected. With five documents, only the first three are attached, in slots 1
                // to 3. With two documents, slots 1 and 2 are filled and slot 3 is left empty.
                for (int i = 0; i < 3; i++)
                {
                    if (i < gvDocumentos.RowCount)
                    {
                        int CodDocumento = Convert.ToInt32(gvDocumentos.GetRowCellValue(i, "COD_DOCUMENTO"));
                        ServicioDiscrecionalDocumento Documento = new ConsultaServicioDiscrecionalDocumento().CargarFicha(CodServDiscre, SerieFactura, CodDocumento);
                        Capa_Negocio.Documentos.GestionArchivos.Download("SER_", Documento.ID_GUID, Documento.NOMBRE);
                        string rutaCompleta = strPath + Documento.NOMBRE;
                        // The slot numbers are 1-based, so row i goes into slot i + 1.
                        Frm.AdjuntarArchivo(i + 1, rutaCompleta);
                    }
                }

                // Closed before ShowDialog, which blocks until the user dismisses the mail form.
                Utilidades.CerrarWaitingForm();
                Frm.ShowDialog();
            }
            else
                GridDocumentos.DataSource = null;

        }

        #region Diseñador
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
        private DevExpress.XtraEditors.SimpleButton BtMostrarDocumentos;
        private DevExpress.XtraEditors.SimpleButton BtEnviar;
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the two grids, their views and the buttons, and wires the Load,
        /// FocusedRowChanged, DoubleClick and Click handlers. It must run first in the constructor,
        /// because the column setup works on these views.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Seleccion_Documentos));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridDocumentos = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtMostrarDocumentos = new DevExpress.XtraEditors.SimpleButton();
            this.BtEnviar = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.GridServicios)).BeginInit();
            ((ISupportInitialize)(this.gvServicios)).BeginInit();
            ((ISupportInitialize)(this.GridDocumentos)).BeginInit();
            ((ISupportInitialize)(this.gvDocumentos)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(4, 1);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 30);
            this.labelControl5.TabIndex = 682;
            this.labelControl5.Tag = "tServicios";
            this.labelControl5.Text = "tServicios";
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(1, 37);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(904, 222);
            this.GridServicios.TabIndex = 683;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvServicios_FocusedRowChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 265);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(305, 30);
            this.labelControl1.TabIndex = 684;
            this.labelControl1.Tag = "tDocumentacionAsociadaAlServicio";
            this.labelControl1.Text = "tDocumentacionAsociadaAlServicio";
            // 
            // GridDocumentos
            // 
            this.GridDocumentos.Location = new System.Drawing.Point(1, 301);
            this.GridDocumentos.MainView = this.gvDocumentos;
            this.GridDocumentos.Name = "GridDocumentos";
            this.GridDocumentos.Size = new System.Drawing.Size(904, 143);
            this.GridDocumentos.TabIndex = 685;
            this.GridDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentos});
            this.GridDocumentos.DoubleClick += new System.EventHandler(this.GridDocumentos_DoubleClick);
            // 
            // gvDocumentos
            // 
            this.gvDocumentos.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentos.GridControl = this.GridDocumentos;
            this.gvDocumentos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentos.Name = "gvDocumentos";
            this.gvDocumentos.OptionsBehavior.Editable = false;
            this.gvDocumentos.OptionsCustomization.AllowGroup = false;
            this.gvDocumentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentos.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentos.OptionsView.ShowGroupPanel = false;
            // 
            // BtMostrarDocumentos
            // 
            this.BtMostrarDocumentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarDocumentos.ImageOptions.Image")));
            this.BtMostrarDocumentos.Location = new System.Drawing.Point(706, 450);
            this.BtMostrarDocumentos.Name = "BtMostrarDocumentos";
            this.BtMostrarDocumentos.Size = new System.Drawing.Size(187, 23);
            this.BtMostrarDocumentos.TabIndex = 706;
            this.BtMostrarDocumentos.Tag = "tMostrarDocumentos";
            this.BtMostrarDocumentos.Text = "tMostrarDocumentos";
            this.BtMostrarDocumentos.Click += new System.EventHandler(this.BtMostrarDocumentos_Click);
            // 
            // BtEnviar
            // 
            this.BtEnviar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtEnviar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEnviar.Appearance.Options.UseBackColor = true;
            this.BtEnviar.Appearance.Options.UseForeColor = true;
            this.BtEnviar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEnviar.ImageOptions.Image")));
            this.BtEnviar.Location = new System.Drawing.Point(12, 450);
            this.BtEnviar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEnviar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnviar.Name = "BtEnviar";
            this.BtEnviar.Size = new System.Drawing.Size(107, 24);
            this.BtEnviar.TabIndex = 707;
            this.BtEnviar.Tag = "tEnviar";
            this.BtEnviar.Text = "tEnviar";
            this.BtEnviar.Click += new System.EventHandler(this.BtEnviar_Click);
            // 
            // Frm_Seleccion_Documentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 481);
            this.Controls.Add(this.BtEnviar);
            this.Controls.Add(this.BtMostrarDocumentos);
            this.Controls.Add(this.GridDocumentos);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.labelControl5);
            this.Name = "Frm_Seleccion_Documentos";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "tDocumentos";
            this.Text = "tDocumentos";
            this.Load += new System.EventHandler(this.Frm_Seleccion_Documentos_Load);
            ((ISupportInitialize)(this.GridServicios)).EndInit();
            ((ISupportInitialize)(this.gvServicios)).EndInit();
            ((ISupportInitialize)(this.GridDocumentos)).EndInit();
            ((ISupportInitialize)(this.gvDocumentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
