using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Taller
{
    /// <summary>
    /// Búsqueda de la orden de taller de un gasto entre las órdenes de sus vehículos
    /// (ConsultaTallerOrdenTrabajo.ConsultaOrdenesTallerVehiculo). CodTallerOrdenTrabajo queda a -1
    /// si se cierra sin elegir.
    /// </summary>
    public class Frm_TallerOrdenTrabajo_Buscar : XtraForm
    {
        public int CodTallerOrdenTrabajo = -1;

        private GridControl GridOrdenes;
        private GridView gvOrdenes;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        public Frm_TallerOrdenTrabajo_Buscar(int COD_GASTO, int COD_EMPRESA)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            int i = 0;
            Utilidades.AnadirColumna(gvOrdenes, "COD_TALLER_ORDEN_TRABAJO", Utilidades.Traducir("tCodigo"), i++, 60);
            Utilidades.AnadirColumnaFecha(gvOrdenes, "FECHA_ENTRADA", Utilidades.Traducir("tFechaEntrada"), i++, 90);
            Utilidades.AnadirColumnaFecha(gvOrdenes, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), i++, 90);
            Utilidades.AnadirColumna(gvOrdenes, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 80);
            Utilidades.AnadirColumna(gvOrdenes, "NOMBRE_PROVEEDOR", Utilidades.Traducir("tProveedor"), i++, 150);
            Utilidades.AnadirColumna(gvOrdenes, "MANTENIMIENTO_DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 200);
            Utilidades.AnadirColumna(gvOrdenes, "ESTADO_DESCRIPCION", Utilidades.Traducir("tEstado"), i++, 90);
            GridOrdenes.DataSource = new ConsultaTallerOrdenTrabajo().ConsultaOrdenesTallerVehiculo(COD_GASTO, COD_EMPRESA);
        }

        private void InitializeComponent()
        {
            this.GridOrdenes = new GridControl();
            this.gvOrdenes = new GridView();
            this.BtAceptar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.SuspendLayout();
            this.GridOrdenes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridOrdenes.Location = new System.Drawing.Point(12, 12);
            this.GridOrdenes.MainView = this.gvOrdenes;
            this.GridOrdenes.Name = "GridOrdenes";
            this.GridOrdenes.Size = new System.Drawing.Size(776, 444);
            this.gvOrdenes.OptionsBehavior.Editable = false;
            this.gvOrdenes.DoubleClick += new System.EventHandler(this.BtAceptar_Click);
            this.BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAceptar.Location = new System.Drawing.Point(598, 464);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.BtCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtCancelar.Location = new System.Drawing.Point(698, 464);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 26);
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "Cancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.GridOrdenes, this.BtAceptar, this.BtCancelar });
            this.Name = "Frm_TallerOrdenTrabajo_Buscar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tOrdenesTaller";
            this.Text = "Órdenes de taller";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (gvOrdenes.FocusedRowHandle < 0) return;
            CodTallerOrdenTrabajo = Convert.ToInt32(gvOrdenes.GetRowCellValue(gvOrdenes.FocusedRowHandle, "COD_TALLER_ORDEN_TRABAJO"));
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
