/*
 * Edits the online-payment filter and keeps a live count of the matching records. ContarRegistros
 * copies the four editors into the public Filtros dictionary and shows the count from
 * ConsultaCobroOnline.Contar. It runs when the form is shown, when any filter editor loses focus,
 * after clearing and on closing, so Filtros matches the editors whenever the caller reads it.
 * estadoCierre tells the caller whether the form was left through Mostrar.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Facturacion.CobroOnline
{
    /// <summary>
    /// Filtro de los cobros online: fecha, nombre y concepto (claves que lee ConsultaCobroOnline).
    /// estadoCierre queda a 1 al cerrar con Mostrar.
    /// </summary>
    public class Frm_CobroOnline_Filtro : XtraForm
    {
        /// <summary>
        /// Shared with the caller, which reads it after the form closes; only ContarRegistros
        /// writes to it.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Set to 0 each time the form is shown and to 1 only by Mostrar, so any other way of
        /// closing leaves 0.
        /// </summary>
        public int estadoCierre = 0;

        private LabelControl LblFechaIni;
        private LabelControl LblFechaFin;
        private LabelControl LblNombre;
        private LabelControl LblConcepto;
        private LabelControl lbNumRegistros;
        public DateEdit TxtFechaIni;
        public DateEdit TxtFechaFin;
        public Uc_TextBox TxtClienteNombre;
        public Uc_TextBox TxtConcepto;
        private SimpleButton BtLimpiarFiltros;
        private SimpleButton BtMostrar;

        public Frm_CobroOnline_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
        }

        private void InitializeComponent()
        {
            this.LblFechaIni = new LabelControl();
            this.LblFechaFin = new LabelControl();
            this.LblNombre = new LabelControl();
            this.LblConcepto = new LabelControl();
            this.lbNumRegistros = new LabelControl();
            this.TxtFechaIni = new DateEdit();
            this.TxtFechaFin = new DateEdit();
            this.TxtClienteNombre = new Uc_TextBox();
            this.TxtConcepto = new Uc_TextBox();
            this.BtLimpiarFiltros = new SimpleButton();
            this.BtMostrar = new SimpleButton();
            this.SuspendLayout();
            this.LblFechaIni.Location = new System.Drawing.Point(12, 15);
            this.LblFechaIni.Name = "LblFechaIni";
            this.LblFechaIni.Tag = "tFechaInicio";
            this.LblFechaIni.Text = "Fecha inicio";
            this.TxtFechaIni.Location = new System.Drawing.Point(100, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.Leave += new System.EventHandler(this.Filtro_Leave);
            this.LblFechaFin.Location = new System.Drawing.Point(215, 15);
            this.LblFechaFin.Name = "LblFechaFin";
            this.LblFechaFin.Tag = "tFechaFin";
            this.LblFechaFin.Text = "Fecha fin";
            this.TxtFechaFin.Location = new System.Drawing.Point(280, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.Leave += new System.EventHandler(this.Filtro_Leave);
            this.LblNombre.Location = new System.Drawing.Point(12, 41);
            this.LblNombre.Name = "LblNombre";
            this.LblNombre.Tag = "tNombre";
            this.LblNombre.Text = "Nombre";
            this.TxtClienteNombre.Location = new System.Drawing.Point(100, 38);
            this.TxtClienteNombre.Name = "TxtClienteNombre";
            this.TxtClienteNombre.Size = new System.Drawing.Size(280, 20);
            this.TxtClienteNombre.Leave += new System.EventHandler(this.Filtro_Leave);
            this.LblConcepto.Location = new System.Drawing.Point(12, 67);
            this.LblConcepto.Name = "LblConcepto";
            this.LblConcepto.Tag = "tConcepto";
            this.LblConcepto.Text = "Concepto";
            this.TxtConcepto.Location = new System.Drawing.Point(100, 64);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Size = new System.Drawing.Size(280, 20);
            this.TxtConcepto.Leave += new System.EventHandler(this.Filtro_Leave);
            this.lbNumRegistros.Location = new System.Drawing.Point(12, 100);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(190, 94);
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(90, 26);
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "Limpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            this.BtMostrar.Location = new System.Drawing.Point(290, 94);
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(90, 26);
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "Mostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            this.ClientSize = new System.Drawing.Size(395, 132);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblFechaIni, this.TxtFechaIni, this.LblFechaFin, this.TxtFechaFin, this.LblNombre, this.TxtClienteNombre, this.LblConcepto, this.TxtConcepto, this.lbNumRegistros, this.BtLimpiarFiltros, this.BtMostrar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_CobroOnline_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFiltro";
            this.Text = "Filtro";
            this.Shown += new System.EventHandler(this.Frm_CobroOnline_Filtro_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CobroOnline_Filtro_FormClosing);
            this.ResumeLayout(false);
        }

        public void InicializarFiltros()
        {
            // Only the editors are cleared; Filtros keeps its old values until the next
            // ContarRegistros, which is why the Limpiar handler calls it straight after.
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtClienteNombre.Text = string.Empty;
            TxtConcepto.Text = string.Empty;
        }

        public void ContarRegistros()
        {
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE", TxtClienteNombre.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CONCEPTO", TxtConcepto.Text);
            lbNumRegistros.Text = Convert.ToString(new ConsultaCobroOnline().Contar(Filtros));
        }

        private void Frm_CobroOnline_Filtro_Shown(object sender, EventArgs e)
        {
            // Reset so that showing the same instance again does not keep the 1 left by an earlier
            // Mostrar.
            estadoCierre = 0;
            ContarRegistros();
        }

        private void Filtro_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            InicializarFiltros();
            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            estadoCierre = 1;
            this.Close();
        }

        private void Frm_CobroOnline_Filtro_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A last refresh, so Filtros matches the editors however the form is closed, even when
            // no Leave fired after the final edit.
            ContarRegistros();
        }
    }
}
