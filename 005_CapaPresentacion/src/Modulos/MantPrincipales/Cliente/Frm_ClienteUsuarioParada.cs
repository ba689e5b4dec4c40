/*
 * Read-only window listing the route stops assigned to one client user. The constructor builds the
 * grid, applies the language and appends the user's name to the title. It then adds five columns
 * and binds the rows returned for the user code. Both queries run during construction.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    /// <summary>
    /// Paradas de ruta asignadas a un usuario del cliente (ConsultaClienteUsuario.ConsultaParadasUsuario).
    /// </summary>
    public class Frm_ClienteUsuarioParada : XtraForm
    {
        private GridControl GridParadas;
        private GridView gvParadas;

        public Frm_ClienteUsuarioParada(int CodCliente, int CodUsuario)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Runs after the language pass, so the result is the translated title, " - " and the
            // user's NOMBRE.
            this.Text = this.Text + " - " + new ConsultaClienteUsuario().CargarFicha(CodCliente, CodUsuario).NOMBRE;
            // Post-increment puts the five columns at positions 0 to 4 in the order written.
            int pos = 0;
            Utilidades.AnadirColumna(gvParadas, "COD_SERV_RUTA", Utilidades.Traducir("tRuta"), pos++, 50);
            Utilidades.AnadirColumna(gvParadas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), pos++, 200);
            Utilidades.AnadirColumna(gvParadas, "NUM_PARADA", Utilidades.Traducir("tParada"), pos++, 50);
            Utilidades.AnadirColumna(gvParadas, "LUGAR_PARADA", Utilidades.Traducir("tLugar"), pos++, 200);
            Utilidades.AnadirColumna(gvParadas, "POBLACION", Utilidades.Traducir("tPoblacion"), pos++, 100);
            // Only CodUsuario is passed to the query; CodCliente is used only to look up the name
            // for the title.
            GridParadas.DataSource = new ConsultaClienteUsuario().ConsultaParadasUsuario(CodUsuario);
        }

        /// <summary>
        /// The grid fills the whole form, and the view has editing switched off, so rows can only
        /// be viewed.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridParadas = new GridControl();
            this.gvParadas = new GridView();
            this.SuspendLayout();
            this.GridParadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridParadas.MainView = this.gvParadas;
            this.GridParadas.Name = "GridParadas";
            this.gvParadas.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(700, 350);
            this.Controls.Add(this.GridParadas);
            this.Name = "Frm_ClienteUsuarioParada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tParadas";
            this.Text = "Paradas";
            this.ResumeLayout(false);
        }
    }
}
