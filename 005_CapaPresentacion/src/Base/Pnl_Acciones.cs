/*
 * Toolbar control that a form hosts. Its constructor sets translated tooltips on the filter
 * buttons. The host can show or hide the action buttons and the paging group as two separate sets.
 * The control also handles the help button and clicks on the background panel. Both handlers use
 * ParentForm, so the control must sit on a form before either is clicked.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Capa_Presentacion.Base
{
    public partial class Pnl_Acciones : UserControl
    {
        public Pnl_Acciones()
        {
            InitializeComponent();
            // Tooltips are set after InitializeComponent, because the buttons exist only from then
            // on.
            BtFiltro.ToolTip = Utilidades.Traducir("tFiltrar");
            BtLimpiarFiltro.ToolTip = Utilidades.Traducir("tQuitarFiltro");
        }

        #region visibilidad botonera acciones
        public void BotoneraAccionesVisible(bool visible)
        {
            this.BtCrear.Visible = visible;
            this.BtModificar.Visible = visible;
            this.BtEliminar.Visible = visible;
            this.BtRecargar.Visible = visible;
            this.BtInfo.Visible = visible;
        }
        #endregion
        #region visibilidad botonera paginación
        /// <summary>
        /// LbLimpiarFiltro is not part of this set and keeps its own visibility.
        /// </summary>
        public void BotoneraPaginacionVisible(bool visible)
        {
            this.LblNumRegistros.Visible = visible;
            this.BtFiltro.Visible = visible;
            this.BtLimpiarFiltro.Visible = visible;
            this.BtAnterior.Visible = visible;
            this.BtSiguiente.Visible = visible;
        }
        #endregion

        #region Eventos BT Acciones
        private void BtChat_Click(object sender, EventArgs e)
        {
        }
        private void BtInfo_Click(object sender, EventArgs e)
        {
            // The key is the form's type name, a space, then its Tag text. A null Tag gives
            // "TypeName " with a trailing space.
            string clave = this.ParentForm.GetType().Name + " " + this.ParentForm.Tag?.ToString();
            ConsultaAyuda negAyuda = new ConsultaAyuda();
            if (negAyuda.Existe(clave))
            {
                string URL = negAyuda.CargarFicha(clave).URL;
                URL = URL.Trim();
                // A URL that is blank after trimming opens nothing and falls through to no other
                // action.
                if (URL != string.Empty)
                    System.Diagnostics.Process.Start(URL);
            }else
            {
                // With no help entry, one documentation window per MDI parent is reused if it is
                // open, or created otherwise.
                if (!Utilidades.FormAbierto(nameof(Frm_Documentacion), this.ParentForm.MdiParent))
                {
                    Frm_Documentacion formulario = new Frm_Documentacion();
                    formulario.MdiParent = this.ParentForm.MdiParent;
                    formulario.Show();
                }
                else
                {
                    Utilidades.ActivaFormularioAbierto(nameof(Frm_Documentacion), this.ParentForm.MdiParent);
                }
            }            
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            // The key is built as in BtInfo_Click, so entries edited here match what the help
            // button looks up.
            if(Utilidades.SoyMaquinaDesarrollo() && Globals.LoggedUser == "AYUDA" )
            {
                string clave = this.ParentForm.GetType().Name + " " + this.ParentForm.Tag?.ToString();
                Utiles.Frm_Ayuda frm = new Utiles.Frm_Ayuda(clave);
                frm.ShowDialog();
            }
        }
        #endregion

    }
}
