/*
 * Declares the form's state and the controls that the designer code builds and the event handlers
 * read and write. Two public integer keys identify the record being edited or created, and Estado
 * chooses between creating and editing.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using PictureBox = Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_TarifaServicio : DevExpress.XtraEditors.XtraForm
    {        
        /// <summary>
        /// Tariff service code. It is input in edit mode, and after a successful insert it holds
        /// the saved code for the caller to read.
        /// </summary>
        public int CodTarifaServicio;
        /// <summary>
        /// Tariff type code. Together with CodTarifaServicio it forms the key passed to CargarFicha
        /// and Existe.
        /// </summary>
        public int CodTarifaTipoServicio;
        /// <summary>
        /// Either "INSERT" or "UPDATE", set only by the constructors. Any other value makes both
        /// LoadDatos and BtAceptar_Click do nothing.
        /// </summary>
        string Estado;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTarifaTipoServicio;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKms;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage TabPageItinerario;
        private DevExpress.XtraTab.XtraTabPage TabPageNotas;
        private DevExpress.XtraEditors.MemoEdit TxtItinerario;
        private DevExpress.XtraEditors.TimeEdit TxtDuracion;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesTipoServicio;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoServicio;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarLugarLlegada;
        private DevExpress.XtraEditors.SimpleButton BtBuscarLugarSalida;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacionLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacionSalida;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit TxtLugarLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit TxtLugarSalida;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Hidden by the designer. InitForm shows this button and the destination button only when
        /// the user has access to the municipality module.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtBuscarMunicipoOrigen;
        private DevExpress.XtraEditors.SimpleButton BtBuscarMunicipoDestino;
        private DevExpress.XtraEditors.SimpleButton BtGeolocalizacionSalida;
        private DevExpress.XtraEditors.SimpleButton BtGeolocalizacionLlegada;
        /// <summary>
        /// Hidden by default. MostrarIconosLugaresGeolocalizados shows each icon according to its
        /// side's coordinates.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit ImgLugarSalidaGeolocalizado;
        private DevExpress.XtraEditors.PictureEdit ImgLugarLlegadaGeolocalizado;
        /// <summary>
        /// The coordinate boxes are hidden but hold the values that are saved with the record. A
        /// side needs both X and Y filled for its icon to show, and all four are needed for the
        /// distance button.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TxtCoordYSalida;
        private DevExpress.XtraEditors.TextEdit TxtCoordXSalida;
        private DevExpress.XtraEditors.TextEdit TxtCoordYLlegada;
        private DevExpress.XtraEditors.TextEdit TxtCoordXLlegada;
        /// <summary>
        /// Hidden municipality code boxes, filled by the place and municipality searches. An empty
        /// value is saved as 0.
        /// </summary>
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodMunicipioOrigen;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodMunicipioDestino;
        private DevExpress.Utils.ToolTipController ToolTipImagen;
        private DevExpress.XtraEditors.SimpleButton BtGoogleDirecciones;        
    }
}
