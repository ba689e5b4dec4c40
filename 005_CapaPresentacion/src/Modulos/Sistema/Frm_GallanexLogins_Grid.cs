/*
 * Shows a read-only grid of the latest program logins. It follows the same flow as the exports
 * grid: the constructor sets the key column and hides Panel1, and Load hides the create button and
 * the row buttons and then binds the rows from GALLANEX_Logins.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.Sistema
{
    /// <summary>
    /// Últimos accesos al programa de la empresa (GALLANEX_Logins, uno por entrada en Frm_Main), sólo consulta.
    /// </summary>
    public class Frm_GallanexLogins_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_GallanexLogins_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // The key column is the user code rather than a per-login identifier.
            _columnaID = "COD_USUARIO";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            Load += Frm_GallanexLogins_Grid_Load;
        }

        private void Frm_GallanexLogins_Grid_Load(object sender, EventArgs e)
        {
            // Sólo consulta: ni alta ni botones de abrir y eliminar en las filas.
            panel.BtCrear.Visible = false;
            // These columns must exist when Load runs; a missing one yields null and the
            // assignment throws.
            gvConsulta.Columns["BTN_ABRIR"].Visible = false;
            gvConsulta.Columns["BTN_ELIMINAR"].Visible = false;
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            int indiceColumna = 0;
            // There are five columns, at positions 0 to 4. The MAC caption is passed as a literal
            // and is not translated.
            Utilidades.AnadirColumnaFechaYHoraCompleta(gvConsulta, "FECHA_HORA", Utilidades.Traducir("tFecha"), indiceColumna++, 120);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_USUARIO", Utilidades.Traducir("tUsuario"), indiceColumna++, 200);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_PC", Utilidades.Traducir("tEquipo"), indiceColumna++, 150);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indiceColumna++, 200);
            Utilidades.AnadirColumna(gvConsulta, "MAC", "MAC", indiceColumna++, 120);
        }

        protected override void CargarDatos()
        {
            // Each call fetches a fresh result and replaces the previous DataSource.
            gridControl.DataSource = new GALLANEX_Logins().ConsultaGrid();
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Frm_GallanexLogins_Grid";
            this.Tag = "tUltimosAccesos";
            this.Text = "tUltimosAccesos";
            this.ResumeLayout(false);
        }
    }
}
