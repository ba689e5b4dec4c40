/*
 * Shows a read-only grid of user data exports. The constructor translates the form, names the key
 * column, hides the split container's first panel and hooks Load. Load hides the create button and
 * the per-row open and delete columns, then loads the data. The Base_Inicializar_gvConsulta
 * override defines the visible columns, and the CargarDatos override binds the rows returned by
 * ConsultaExportacionUsuario.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.Sistema
{
    /// <summary>
    /// Exportaciones de datos hechas por los usuarios de la empresa (las mil últimas que registra
    /// Utilidades.GuardarInfoExportacion), sólo consulta.
    /// </summary>
    public class Frm_ExportacionUsuario_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_ExportacionUsuario_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Set in the constructor so the key column name is already in place when Load first
            // fetches data.
            _columnaID = "ID_EXPORTACION";
            // Only Panel2, which holds the grid, stays visible; Panel1 is hidden for this screen.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            Load += Frm_ExportacionUsuario_Grid_Load;
        }

        private void Frm_ExportacionUsuario_Grid_Load(object sender, EventArgs e)
        {
            // Sólo consulta: ni alta ni botones de abrir y eliminar en las filas.
            panel.BtCrear.Visible = false;
            // The BTN_ABRIR and BTN_ELIMINAR columns must exist by the time Load runs. A missing
            // name gives a null column and the Visible assignment throws.
            gvConsulta.Columns["BTN_ABRIR"].Visible = false;
            gvConsulta.Columns["BTN_ELIMINAR"].Visible = false;
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // The post-increment gives the columns consecutive positions: FECHA_HORA is 0,
            // NOMBRE_USUARIO is 1, and so on up to RUTA_EXPORTACION at 7. The last argument is
            // each column's width.
            int indiceColumna = 0;
            Utilidades.AnadirColumnaFechaYHoraCompleta(gvConsulta, "FECHA_HORA", Utilidades.Traducir("tFecha"), indiceColumna++, 120);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_USUARIO", Utilidades.Traducir("tUsuario"), indiceColumna++, 150);
            Utilidades.AnadirColumna(gvConsulta, "EQUIPO", Utilidades.Traducir("tEquipo"), indiceColumna++, 120);
            Utilidades.AnadirColumna(gvConsulta, "PANTALLA_ACTIVA", Utilidades.Traducir("tPantalla"), indiceColumna++, 150);
            Utilidades.AnadirColumna(gvConsulta, "FORMATO_EXPORTACION", Utilidades.Traducir("tFormato"), indiceColumna++, 80);
            Utilidades.AnadirColumna(gvConsulta, "NUMERO_REGISTROS", Utilidades.Traducir("tRegistros"), indiceColumna++, 80);
            Utilidades.AnadirColumna(gvConsulta, "MOTIVO", Utilidades.Traducir("tMotivo"), indiceColumna++, 200);
            Utilidades.AnadirColumna(gvConsulta, "RUTA_EXPORTACION", Utilidades.Traducir("tRuta"), indiceColumna++, 200);
        }

        protected override void CargarDatos()
        {
            // Each call replaces the whole DataSource with a fresh query result, so a reload shows
            // current rows and keeps nothing from before.
            gridControl.DataSource = new ConsultaExportacionUsuario().ConsultaGrid();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, and the base class
            // always gets to release its own.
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
            this.Name = "Frm_ExportacionUsuario_Grid";
            this.Tag = "tExportaciones";
            this.Text = "tExportaciones";
            this.ResumeLayout(false);
        }
    }
}
