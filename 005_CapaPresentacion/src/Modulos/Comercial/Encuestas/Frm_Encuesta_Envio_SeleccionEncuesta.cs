/*
 * A picker form that lists surveys in a grid and returns the code of the one chosen in the public
 * field CodEncuesta. On load, a non-empty language code from the constructor filters the query; if
 * that filter returns no rows, every survey is listed instead. If the caller set Seleccion before
 * the form loads, that survey's row is focused, but only when the filtered list has rows.
 * Double-click, Return and the accept button all set Seleccionada and then read the selected row.
 * FormClosing resets CodEncuesta to -1 when no selection path ran, so callers can treat -1 as
 * cancel.
 */
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Imaging;
using DevExpress.Office.Utils;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public class Frm_Encuesta_Envio_SeleccionEncuesta : DevExpress.XtraEditors.XtraForm
    {
        private GridControl GridEncuestas;
        private GridView gvEncuestas;
        private SimpleButton BtAceptar;
        private ImageCollection ImgListIdiomaComunicacion;
        private string CodIdioma = string.Empty;
        /// <summary>
        /// Survey code to preselect when the grid loads; -1 means no preselection.
        /// </summary>
        public int Seleccion = -1;
        /// <summary>
        /// Result read by the caller after the form closes; it stays or becomes -1 when the user
        /// closes without choosing.
        /// </summary>
        public int CodEncuesta = -1;
        /// <summary>
        /// Set before SeleccionarEncuesta calls Close, so FormClosing keeps the chosen code instead
        /// of resetting it.
        /// </summary>
        private bool Seleccionada = false;
        private System.ComponentModel.IContainer components = null;

        public Frm_Encuesta_Envio_SeleccionEncuesta(string CodIdioma)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodIdioma = CodIdioma;
            //No quitar. Hay que añadirla antes que el resto
            Utilidades.AnadirColumna(gvEncuestas, "IMG_COMBO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvEncuestas, "COD_ENCUESTA", Utilidades.Traducir("tCodigo"), 10, 85);
            Utilidades.AnadirColumna(gvEncuestas, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 100);
            Utilidades.AnadirColumna(gvEncuestas, "DESCRIPCION", Utilidades.Traducir("tIdioma"), 30, 85);
            gvEncuestas.CustomUnboundColumnData += gvEncuestas_CustomUnboundColumnData;
        }

        /// <summary>
        /// For the column named colIMG_IDIOMA, uses the row's IMG_COMBO value as an index into the
        /// image collection, so a value of 2 shows the third image. Negative values leave the cell
        /// empty.
        /// </summary>
        void gvEncuestas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_IDIOMA")
            {
                object ImgCombo = gvEncuestas.GetListSourceRowCellValue(e.ListSourceRowIndex, "IMG_COMBO");
                if (Convert.ToInt32(ImgCombo) > -1)
                {
                    e.Value = ImgListIdiomaComunicacion.Images[Convert.ToInt32(ImgCombo)];
                }
            }
        }

        private void Frm_Encuesta_Envio_SeleccionEncuesta_Load(object sender, EventArgs e)
        {
            Capa_Negocio.ConsultaEncuesta Consulta = new Capa_Negocio.ConsultaEncuesta();
            // An empty language code skips filtering and lists every survey.
            if (CodIdioma == string.Empty)
            {
              GridEncuestas.DataSource = Consulta.ConsultaGrid();
            }
            else
            {
                DataTable dt = Consulta.ConsultaGrid(CodIdioma);
                if (dt.Rows.Count > 0)
                {
                  GridEncuestas.DataSource = dt;
                  if (Seleccion != -1)
                  {
                    PosicionarRegistro();
                  }
                }
                else
                {
                  // The language filter found nothing, so the full list is shown and no row is
                  // preselected.
                  GridEncuestas.DataSource = Consulta.ConsultaGrid();
                }
            }
        }

        private void PosicionarRegistro()
        {

            // LocateByValue returns int.MinValue when no row matches, and the focus is then left
            // unchanged.
            int r = gvEncuestas.LocateByValue("COD_ENCUESTA", Seleccion);
            if (r != int.MinValue)
            {
                gvEncuestas.FocusedRowHandle = r;
                gvEncuestas.Focus();
            }
        }

        private void GridEncuestas_DoubleClick(object sender, EventArgs e)
        {
          Seleccionada = true;
          SeleccionarEncuesta();
        }

        private void SeleccionarEncuesta()
        {
          int[] rowHandles = gvEncuestas.GetSelectedRows();
          // The form stays open unless exactly one valid row is selected.
          if (rowHandles.Length != 1) return;
          if (rowHandles[0] == GridControl.InvalidRowHandle) return;
          CodEncuesta = Convert.ToInt32(gvEncuestas.GetRowCellValue(rowHandles[0], "COD_ENCUESTA"));
          Close();
        }

        private void GridEncuestas_KeyDown(object sender, KeyEventArgs e)
        {
          if (e.KeyCode == Keys.Return)
          {
            Seleccionada = true;
            SeleccionarEncuesta();
          }
        }

        private void Frm_Encuesta_Envio_SeleccionEncuesta_FormClosing(object sender, FormClosingEventArgs e)
        {
          // This runs on every close, including the Close call in SeleccionarEncuesta.
          if (!Seleccionada) CodEncuesta = -1;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
          Seleccionada = true;
          SeleccionarEncuesta();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Encuesta_Envio_SeleccionEncuesta));
            this.GridEncuestas = new DevExpress.XtraGrid.GridControl();
            this.gvEncuestas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListIdiomaComunicacion = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).BeginInit();
            this.SuspendLayout();
            // 
            // GridEncuestas
            // 
            this.GridEncuestas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridEncuestas.Location = new System.Drawing.Point(0, 0);
            this.GridEncuestas.MainView = this.gvEncuestas;
            this.GridEncuestas.Name = "GridEncuestas";
            this.GridEncuestas.Size = new System.Drawing.Size(587, 255);
            this.GridEncuestas.TabIndex = 4;
            this.GridEncuestas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEncuestas});
            this.GridEncuestas.DoubleClick += new System.EventHandler(this.GridEncuestas_DoubleClick);
            this.GridEncuestas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridEncuestas_KeyDown);
            // 
            // gvEncuestas
            // 
            this.gvEncuestas.Appearance.EvenRow.Options.UseImage = true;
            this.gvEncuestas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEncuestas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEncuestas.GridControl = this.GridEncuestas;
            this.gvEncuestas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEncuestas.Name = "gvEncuestas";
            this.gvEncuestas.OptionsBehavior.Editable = false;
            this.gvEncuestas.OptionsCustomization.AllowGroup = false;
            this.gvEncuestas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEncuestas.OptionsView.ShowAutoFilterRow = true;
            this.gvEncuestas.OptionsView.ShowGroupPanel = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(477, 259);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListIdiomaComunicacion
            // 
            this.ImgListIdiomaComunicacion.ImageSize = new System.Drawing.Size(16, 13);
            this.ImgListIdiomaComunicacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion.ImageStream")));
            this.ImgListIdiomaComunicacion.Images.SetKeyName(0, "Spain.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(1, "catalan.gif");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(2, "France.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(3, "United States of America.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(4, "gallega.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(5, "Portugal.png");
            // 
            // Frm_Encuesta_Envio_SeleccionEncuesta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 293);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridEncuestas);
            this.Name = "Frm_Encuesta_Envio_SeleccionEncuesta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tSeleccioneLaEncuesta";
            this.Text = "tSeleccioneLaEncuesta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Encuesta_Envio_SeleccionEncuesta_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Encuesta_Envio_SeleccionEncuesta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
