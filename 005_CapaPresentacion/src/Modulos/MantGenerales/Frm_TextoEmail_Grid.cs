/*
 * List screen for email texts built on Frm_Grid_MantGenerales. The constructor names the key
 * column, shows only one panel of the split container and loads the rows on Load. The delete, open
 * and new hooks of the base are overridden here. Delete and open act only when exactly one real
 * row is selected, as found by CodigoSeleccionado. Open and new show Frm_TextoEmail modally, store
 * the affected code in _RegistroActual and then call Refrescar. Delete calls Refrescar only when
 * it succeeds.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Textos de emails de la empresa (ConsultaTextoEmail); cada uno se edita en Frm_TextoEmail.
    /// </summary>
    public class Frm_TextoEmail_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_TextoEmail_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Same field name as the key column added to the grid and read by CodigoSeleccionado.
            _columnaID = "COD_TEXTO_EMAIL";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            // Data loads in the Load event, after the constructor has finished setting up the
            // form.
            Load += (s, e) => CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // Post-increment gives the three columns positions 0, 1 and 2 in the order written.
            int indiceColumna = 0;
            Utilidades.AnadirColumna(gvConsulta, "COD_TEXTO_EMAIL", Utilidades.Traducir("tCodigo"), indiceColumna++, 90);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indiceColumna++, 300);
            Utilidades.AnadirColumna(gvConsulta, "ASUNTO", Utilidades.Traducir("tAsunto"), indiceColumna++, 300);
        }

        protected override void CargarDatos()
        {
            gridControl.DataSource = new ConsultaTextoEmail().ConsultaGrid();
        }

        /// <summary>
        /// Código de la única fila seleccionada, o -1 (ninguna, varias o la fila de filtro).
        /// </summary>
        private int CodigoSeleccionado()
        {
            int[] filas = gridConsulta.GetSelectedRows();
            if (filas.Length != 1 || filas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return -1;
            // The code is read from the COD_TEXTO_EMAIL cell of the one selected row and converted
            // to int.
            return Convert.ToInt32(gridConsulta.GetRowCellValue(filas[0], "COD_TEXTO_EMAIL"));
        }

        protected override void Base_Eliminar()
        {
            int codigo = CodigoSeleccionado();
            // With no row, several rows or the filter row selected, nothing is deleted.
            if (codigo == -1) return;
            TextoEmail texto = new TextoEmail();
            texto.COD_TEXTO_EMAIL = codigo;
            // -1 from Delete means the record could not be removed. The base's message is shown
            // and the grid is not refreshed.
            if (texto.Delete() == -1) Mostrar_Mensaje_Imposible_Eliminar_Registro();
            else Refrescar();
        }

        protected override void Base_AbrirFicha()
        {
            int codigo = CodigoSeleccionado();
            if (codigo == -1) return;
            // Stored before the dialog opens, so it holds the opened record whether or not the
            // dialog saves anything.
            _RegistroActual = codigo;
            new Frm_TextoEmail(codigo).ShowDialog();
            Refrescar();
        }

        protected override void Base_Nuevo()
        {
            Frm_TextoEmail frm = new Frm_TextoEmail();
            frm.ShowDialog();
            // Read after the modal dialog has closed, so it holds whatever Frm_TextoEmail left in
            // iUltimoIdInsertado.
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; the base dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Frm_TextoEmail_Grid";
            this.Tag = "tTextosDeEmails";
            this.Text = "tTextosDeEmails";
            this.ResumeLayout(false);
        }
    }
}
