/*
 * Lists the company's computers in a grid and lets an administrator validate or delete them.
 * CargarDatos fills the grid from ConsultaGALLANEX_Equipos, and the base form's open and delete
 * actions are overridden to act on the chosen computer. Both actions go through
 * EquipoSeleccionado, which reloads the full record from the single selected row. After changing
 * that record, they refresh the grid.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.Sistema
{
    /// <summary>
    /// Equipos de la empresa (GALLANEX_Equipos): los que piden acceso desde Frm_SolicitudAcceso
    /// quedan sin validar hasta que un administrador los valida aquí; eliminar uno le quita el acceso.
    /// </summary>
    public class Frm_GallanexEquipos_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_GallanexEquipos_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            _columnaID = "NOMBRE_PC";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            Load += Frm_GallanexEquipos_Grid_Load;
        }

        private void Frm_GallanexEquipos_Grid_Load(object sender, EventArgs e)
        {
            // Los equipos sólo se dan de alta al pedir acceso desde el login.
            panel.BtCrear.Visible = false;
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            int indiceColumna = 0;
            // Each call uses the current index and then increments it, so the five columns appear
            // in the order listed, from 0 to 4.
            Utilidades.AnadirColumnaCheckBox(gridControl, gvConsulta, "VALIDADO", Utilidades.Traducir("tValidado"), true, false, indiceColumna++, 60);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indiceColumna++, 250);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_PC", Utilidades.Traducir("tEquipo"), indiceColumna++, 150);
            Utilidades.AnadirColumna(gvConsulta, "MAC", "MAC", indiceColumna++, 120);
            Utilidades.AnadirColumna(gvConsulta, "VERSION", Utilidades.Traducir("tVersion"), indiceColumna++, 80);
        }

        protected override void CargarDatos()
        {
            // Each call replaces the whole data source with the result of a fresh query.
            gridControl.DataSource = new ConsultaGALLANEX_Equipos().ConsultaGrid();
        }

        /// <summary>
        /// Equipo de la única fila seleccionada, o null (ninguna, varias o la fila de filtro).
        /// </summary>
        private GALLANEX_Equipos EquipoSeleccionado()
        {
            int[] filas = gridConsulta.GetSelectedRows();
            if (filas.Length != 1 || filas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return null;
            // The record is found by MAC and computer name under the current company, and both
            // cells are read from the same selected row.
            return new ConsultaGALLANEX_Equipos().CargarFicha(Globals.ID_COMPANY,
                Convert.ToString(gridConsulta.GetRowCellValue(filas[0], "MAC")), Convert.ToString(gridConsulta.GetRowCellValue(filas[0], "NOMBRE_PC")));
        }

        /// <summary>
        /// Abrir un equipo pendiente lo valida, tras confirmarlo: desde entonces entra en el programa.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            GALLANEX_Equipos equipo = EquipoSeleccionado();
            // With no selection, or a computer that is already validated, nothing happens, so
            // opening a row never removes validation.
            if (equipo == null || equipo.VALIDADO) return;
            if (!Uc_MessageBox.Confirm("tAtencion", "tValidar")) return;
            equipo.VALIDADO = true;
            // The grid is refreshed even after a failed update, so it always shows the stored
            // state.
            if (equipo.Update() == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            GALLANEX_Equipos equipo = EquipoSeleccionado();
            if (equipo == null) return;
            // When Delete returns -1, the grid is left as it was. Any other result refreshes it.
            if (equipo.Delete() == -1) Mostrar_Mensaje_Imposible_Eliminar_Registro();
            else Refrescar();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here unless something
            // else sets it.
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
            this.Name = "Frm_GallanexEquipos_Grid";
            this.Tag = "tEquipos";
            this.Text = "tEquipos";
            this.ResumeLayout(false);
        }
    }
}
