using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.Trafico.CierreJornadas
{
    /// <summary>
    /// Cierre de jornadas: los conductores que han trabajado el día (CierreJornada) con sus cierres de
    /// kilómetros y de servicios; cada uno se cierra en Frm_CierreJornada_Conductor. Ayer y mañana
    /// cambian el día.
    /// </summary>
    public class Frm_CierreJornada_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;
        private DateTime Dia = DateTime.Today;

        public Frm_CierreJornada_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            _columnaID = "COD_CONDUCTOR";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            Load += Frm_CierreJornada_Grid_Load;
        }

        private void Frm_CierreJornada_Grid_Load(object sender, EventArgs e)
        {
            // Los conductores del día salen de sus servicios: ni alta ni baja.
            panel.BtCrear.Visible = false;
            gvConsulta.Columns["BTN_ELIMINAR"].Visible = false;
            panel.LbFecha.Visible = true;
            panel.BtAyer.Visible = true;
            panel.BtManyana.Visible = true;
            panel.BtAyer.Click += (s, a) => { Dia = Dia.AddDays(-1); CargarDatos(); };
            panel.BtManyana.Click += (s, a) => { Dia = Dia.AddDays(1); CargarDatos(); };
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            int indiceColumna = 0;
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), indiceColumna++, 60);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tConductor"), indiceColumna++, 250);
            Utilidades.AnadirColumnaCheckBox(gridControl, gvConsulta, "CIERRE_KMS", Utilidades.Traducir("tCierreKMS"), 1, 0, indiceColumna++, 90);
            Utilidades.AnadirColumnaCheckBox(gridControl, gvConsulta, "CIERRE_SERVICIOS", Utilidades.Traducir("tCierreServicios"), 1, 0, indiceColumna++, 90);
        }

        protected override void CargarDatos()
        {
            panel.LbFecha.Text = Utilidades.FechaToString(Dia);
            gridControl.DataSource = new CierreJornada().ObtenerConductoresQueHanTrabajadoElDia(Dia, false);
        }

        protected override void Base_AbrirFicha()
        {
            int[] filas = gridConsulta.GetSelectedRows();
            if (filas.Length != 1 || filas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            _RegistroActual = Convert.ToInt32(gridConsulta.GetRowCellValue(filas[0], "COD_CONDUCTOR"));
            new Frm_CierreJornada_Conductor(Dia, _RegistroActual).ShowDialog();
            Refrescar();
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
            this.Name = "Frm_CierreJornada_Grid";
            this.Tag = "tCierreJornada";
            this.Text = "tCierreJornada";
            this.ResumeLayout(false);
        }
    }
}
