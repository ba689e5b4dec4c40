/*
 * Shows the amount concepts of one budget service in a grid and lets the user tick which of them
 * are grouped. Load queries the rows for the budget and service pair, adds an integer SELECCIONADO
 * column seeded from CONCEPTO_AGRUPADO, and binds the grid. Accept reloads each concept's record
 * by its code, writes the tick back as CONCEPTO_AGRUPADO, saves it and closes. Cancel closes
 * without writing anything.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial
{
    public class Frm_PresupuestoItinerario_SeleccionConceptosAgrupados : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key pair of the service being edited, set once in the constructor and used by both the
        /// Load query and the per-row reload in Accept.
        /// </summary>
        readonly int codPresupuesto, codServicio;

        DevExpress.XtraEditors.SimpleButton BtAceptar;
        DevExpress.XtraEditors.SimpleButton BtCancelar;
        DevExpress.XtraGrid.GridControl GridFacturacionCliente;
        DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionCliente;
        DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private IContainer components = null;

        public Frm_PresupuestoItinerario_SeleccionConceptosAgrupados(int codPresupuesto, int codServicio)
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);

            this.codPresupuesto = codPresupuesto;
            this.codServicio = codServicio;

            // Opened here and closed only in the Shown handler, so the Load query runs while it is
            // visible; keep the two calls paired.
            Utilidades.MostrarWaitingForm();

            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvFacturacionCliente, "COD_CONCEPTO", "", 0, 3, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO_AGRUPADO", "", 0, 3, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(gvFacturacionCliente, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvFacturacionCliente, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaCheckBox(GridFacturacionCliente, gvFacturacionCliente, "SELECCIONADO", Capa_Presentacion.Utiles.Utilidades.Traducir("tSeleccionado"), 1, 0, 3, 24);

            // SELECCIONADO is the only column passed here, and besides COD_CONCEPTO it is the only
            // grid value Accept reads back.
            List<string> columnasEditables = new List<string>();
            columnasEditables.Add("SELECCIONADO");
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gvFacturacionCliente, columnasEditables);
        }

        private void Frm_PresupuestoItinerario_SeleccionConceptosAgrupados_Load(object sender, EventArgs e)
        {
            DataTable consultaFacturacion = new ConsultaPresupuestoServicioImporte().ConsultaGrid(codPresupuesto, codServicio);
            // Typed int rather than bool: the checkbox column and Accept both work with 1 and 0.
            consultaFacturacion.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow fila in consultaFacturacion.Rows)
            {
                // Convert.ToString turns a true bool into "True", so only that text gives 1; false
                // or DBNull (empty string) gives 0.
                var aux = Convert.ToString(fila["CONCEPTO_AGRUPADO"]);
                if (aux == "True")
                    fila["SELECCIONADO"] = 1;
                else
                    fila["SELECCIONADO"] = 0;
            }
            GridFacturacionCliente.DataSource = consultaFacturacion;
        }

        private void Frm_PresupuestoItinerario_SeleccionConceptosAgrupados_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to save, so the form just closes.
            if (gvFacturacionCliente.DataController.ListSourceRowCount == 0)
            {
                Close();
            }
            else
            {
                // ListSourceRowCount counts every row of the bound table, so rows hidden by the
                // auto-filter row are saved too.
                for (int fila = 0; fila < gvFacturacionCliente.DataController.ListSourceRowCount; fila++)
                {
                    PresupuestoServicioImporte ficha = new PresupuestoServicioImporte();
                    int codConcepto = Convert.ToInt32(gvFacturacionCliente.GetListSourceRowCellValue(fila, "COD_CONCEPTO"));
                    // The record is reloaded from the budget, service and concept code, and only
                    // CONCEPTO_AGRUPADO is set on it before saving.
                    ficha = new ConsultaPresupuestoServicioImporte().CargarFicha(codPresupuesto, codServicio, codConcepto);
                    if (Convert.ToInt32(gvFacturacionCliente.GetListSourceRowCellValue(fila, "SELECCIONADO")) == 1)
                        ficha.CONCEPTO_AGRUPADO = true;
                    else
                        ficha.CONCEPTO_AGRUPADO = false;
                    // Runs for every row, ticked or not, so unticking a grouped concept stores
                    // false.
                    ficha.Update();
                }
                Close();
            }
        }
        #region FORM
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Texts and Tags hold keys such as tAceptar; the constructor calls this before
        /// AplicarIdiomaFormulario and before the grid columns are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoItinerario_SeleccionConceptosAgrupados));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.GridFacturacionCliente = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(567, 179);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 76;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(461, 179);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 77;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // GridFacturacionCliente
            // 
            this.GridFacturacionCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridFacturacionCliente.Location = new System.Drawing.Point(0, 0);
            this.GridFacturacionCliente.MainView = this.gvFacturacionCliente;
            this.GridFacturacionCliente.Name = "GridFacturacionCliente";
            this.GridFacturacionCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridFacturacionCliente.Size = new System.Drawing.Size(679, 173);
            this.GridFacturacionCliente.TabIndex = 75;
            this.GridFacturacionCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionCliente});
            // 
            // gvFacturacionCliente
            // 
            this.gvFacturacionCliente.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionCliente.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionCliente.GridControl = this.GridFacturacionCliente;
            this.gvFacturacionCliente.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionCliente.Name = "gvFacturacionCliente";
            this.gvFacturacionCliente.OptionsBehavior.Editable = false;
            this.gvFacturacionCliente.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionCliente.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacionCliente.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // Frm_PresupuestoItinerario_SeleccionConceptosAgrupados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 210);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.GridFacturacionCliente);
            this.Name = "Frm_PresupuestoItinerario_SeleccionConceptosAgrupados";
            this.Tag = "tUnificarConceptos";
            this.Text = "tUnificarConceptos";
            this.Load += new System.EventHandler(this.Frm_PresupuestoItinerario_SeleccionConceptosAgrupados_Load);
            this.Shown += new System.EventHandler(this.Frm_PresupuestoItinerario_SeleccionConceptosAgrupados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
