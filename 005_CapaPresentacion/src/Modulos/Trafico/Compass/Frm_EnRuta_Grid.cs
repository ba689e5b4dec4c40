/*
 * Lists en-route records in a grid and lets the user add, open and delete them. On Load,
 * CargarDatos fills gridControlConsulta from ConsultaEnRuta.ConsultaGrid(), and
 * Base_Inicializar_gvConsulta sets up three columns: code, description and information. Adding and
 * opening show Frm_EnRuta as a modal dialog (opening passes the selected COD_ENRUTA) and call
 * Refrescar once it closes. Opening and deleting act only when exactly one row is selected, and
 * both store that row's code in _RegistroActual.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Wizard;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Base;

namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public class Frm_EnRuta_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;
        public Frm_EnRuta_Grid()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            this.Text = Capa_Presentacion.Utiles.Utilidades.Traducir("tEnRuta");
            // Only Panel2 of the split container is shown.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            // Data is loaded on the Load event, after the constructor has finished.
            this.Load += new EventHandler(Frm_EnRuta_Grid_Load);
        }

        private void Frm_EnRuta_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            // The post-increment gives the columns positions 0, 1 and 2 in the order they are
            // added.
            int i = 0;
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_ENRUTA", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), i++, 10);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), i++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsulta, "INFORMACION", Capa_Presentacion.Utiles.Utilidades.Traducir("tInformacion"), i++, 150);
        }

        protected override void CargarDatos()
        {
            Capa_Negocio.ConsultaEnRuta ruta = new Capa_Negocio.ConsultaEnRuta();
            gridControlConsulta.DataSource = ruta.ConsultaGrid();
        }

        protected override void Base_Nuevo()
        {
            Frm_EnRuta frm_enruta = new Frm_EnRuta();
            frm_enruta.ShowDialog();

            Refrescar();
        }

        protected override void Base_AbrirFicha()
        {
            // With zero rows or several rows selected, nothing happens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] indice = gridConsulta.GetSelectedRows();

                // The cast requires the COD_ENRUTA cell to hold a boxed int.
                int id = (int)gridConsulta.GetRowCellValue(indice[0], "COD_ENRUTA");

                _RegistroActual = id;

                // ShowDialog blocks until the form closes, so Refrescar runs after any edits.
                Frm_EnRuta frm_enruta = new Frm_EnRuta(id);
                frm_enruta.ShowDialog();

                Refrescar();
            }
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] indice = gridConsulta.GetSelectedRows();

                int id = (int)gridConsulta.GetRowCellValue(indice[0], "COD_ENRUTA");
                _RegistroActual = id;
                Capa_Negocio.EnRuta en = new Capa_Negocio.EnRuta();
                en.COD_ENRUTA = id;
                // Delete's return value picks the outcome: -1 shows the cannot-delete message, 1
                // confirms and refreshes, and any other value does nothing.
                int n = en.Delete();
                if (n == -1) Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (n == 1){
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        /// Clean up any resources being used.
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_EnRuta_Grid";
        }
    }
}
