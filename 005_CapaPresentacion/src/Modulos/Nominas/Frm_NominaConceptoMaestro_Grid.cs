/*
 * Lists records from ConsultaNominaConceptoMaestro().ConsultaGrid() in the inherited grid and
 * answers the base form's delete, open and new actions. The hidden PERMITIR_MODIFICAR column does
 * two jobs: it picks the lock icon drawn in each row, and it blocks deleting a locked row. Delete,
 * open and new each work on one record, store its code in the base field _RegistroActual, and then
 * call Refrescar.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Nominas
{
    public class Frm_NominaConceptoMaestro_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_NominaConceptoMaestro_Grid()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so it replaces the designer's Tag value.
            Tag = "tConceptoNomina";
            Utilidades.AplicarIdiomaFormulario(this);
            _columnaID = "COD_NOMINA_CONCEPTO";
            // Only the second panel of the inherited splitter is shown.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            // Fills the unbound image column added in Base_Inicializar_gvConsulta.
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
            Load += Frm_NominaConceptoMaestro_Grid_Load;
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            int indiceColumna = 0;
            // Added with width 0 so its value stays in the grid for the lock icon and the delete
            // check.
            Utilidades.AnadirColumna(gvConsulta, "PERMITIR_MODIFICAR", string.Empty, 0, 0, false);
            // indiceColumna is post-incremented, so the columns get positions 0 to 3: image, code,
            // description, concept.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_PERMITIR_MODIFICAR", Utilidades.Traducir("tBloqueado"), indiceColumna++, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_NOMINA_CONCEPTO", Utilidades.Traducir("tCodigo"), indiceColumna++, 90);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indiceColumna++, 400);
            Utilidades.AnadirColumna(gvConsulta, "DES_GASTO_CONCEPTO", Utilidades.Traducir("tConcepto"), indiceColumna++, 150);
        }

        /// <summary>
        /// Runs per row for unbound columns. For the image column it reads PERMITIR_MODIFICAR from
        /// the underlying list row, so it works even when the grid is sorted or filtered. True
        /// gives no image; false gives the lock icon.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_PERMITIR_MODIFICAR")
            {
                bool PERMITIR_MODIFICAR = Convert.ToBoolean(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "PERMITIR_MODIFICAR"));
                e.Value = PERMITIR_MODIFICAR ? null : ImgColumnas.Images["lock_16px.png"];
            }
        }

        private void Frm_NominaConceptoMaestro_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void CargarDatos()
        {
            gridControl.DataSource = new ConsultaNominaConceptoMaestro().ConsultaGrid();
        }

        /// <summary>
        /// Acts only when exactly one row is selected and that row is not the auto-filter row.
        /// </summary>
        protected override void Base_Eliminar()
        {
            int[] filasSelecionadas = gridConsulta.GetSelectedRows();

            if (filasSelecionadas.Length != 1) return;
            if (filasSelecionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            bool PERMITIR_MODIFICAR = Convert.ToBoolean(gridConsulta.GetRowCellValue(filasSelecionadas[0], "PERMITIR_MODIFICAR"));
            // A locked row only shows a warning and is never deleted.
            if (PERMITIR_MODIFICAR == false)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MNoPuedeEliminarEsteConceptoPorqueEstaBloqueado", UserControls.Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                int codNominaConcepto = Convert.ToInt32(gridConsulta.GetRowCellValue(filasSelecionadas[0], "COD_NOMINA_CONCEPTO"));
                _RegistroActual = codNominaConcepto;

                NominaConceptoMaestro Concepto = new NominaConceptoMaestro();
                Concepto.COD_NOMINA_CONCEPTO = codNominaConcepto;
                int resultado = Concepto.Delete();

                // A result of -1 shows the could-not-delete message; any other value reloads the
                // grid.
                if (resultado == -1) Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else Refrescar();
            }
        }

        protected override void Base_AbrirFicha()
        {
            int[] filasSelecionadas = gridConsulta.GetSelectedRows();
            if (filasSelecionadas.Length != 1) return;
            if (filasSelecionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int codNominaConcepto = Convert.ToInt32(gridConsulta.GetRowCellValue(filasSelecionadas[0], "COD_NOMINA_CONCEPTO"));

            _RegistroActual = codNominaConcepto;

            // Opens the record in a modal dialog, then refreshes after the dialog closes, whatever
            // the dialog's outcome.
            Frm_NominaConceptoMaestro frm = new Frm_NominaConceptoMaestro(codNominaConcepto);
            frm.ShowDialog();

            Refrescar();
        }

        protected override void Base_Nuevo()
        {
            Frm_NominaConceptoMaestro frm = new Frm_NominaConceptoMaestro();
            frm.ShowDialog();

            // The code is read from the dialog after it closes, so the new record can be tracked
            // after Refrescar.
            _RegistroActual = frm.codNominaConcepto;
            Refrescar();
        }
        #region código

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release its own resources.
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
        /// Método necesario para admitir el Diseñador. 
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Frm_NominaConceptoMaestro_Grid";
            this.Tag = "tConceptoNominas";
            this.Text = "tConceptoNominas";
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
