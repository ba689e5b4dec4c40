using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_TarifaServicio
    {
        /// <summary>
        /// Shared setup for both constructors. InitializeComponent has to run before any control is
        /// touched. The municipality search buttons start hidden and appear only with access to the
        /// municipality module for the current company. Without that access, towns are typed by
        /// hand.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);                        
            Utilidades.BloquearTxt(TxtDesTipoServicio);
            Utilidades.AplicarMascaraHora(TxtDuracion);                        
            Utilidades.AplicarMascaraNumerico(TxtKms, 20);

            // Si el usuario tiene acceso a la municipios del INE(provincias y poblaciones), muestro los botones de buscar el origen y el destino de los KMS, en caso contrario le dejo escribir manualmente.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MUNICIPIO_COMUNIDAD, Capa_Negocio.Globals.ID_COMPANY))
            {
                BtBuscarMunicipoOrigen.Visible = true;
                BtBuscarMunicipoDestino.Visible = true;
            }
        }
    }
}
