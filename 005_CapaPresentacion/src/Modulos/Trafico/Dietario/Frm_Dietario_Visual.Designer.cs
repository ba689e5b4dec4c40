namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_Visual
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.PanelControl PanelSuperiorFecha;
        private DevExpress.XtraEditors.SimpleButton BtActualizar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl LblFecha;
        private DevExpress.XtraEditors.SimpleButton BtOcultarFranjaHorariaConductores;
        private DevExpress.XtraEditors.SimpleButton BtOcultarRecursosVacios;
        private DevExpress.XtraEditors.SpinEdit TxtVehiculosVisibles;
        private DevExpress.XtraEditors.SimpleButton BtExpandir;
        private DevExpress.XtraEditors.SimpleButton BtModoConductor;
        private DevExpress.XtraEditors.SimpleButton BtModoVehiculo;
        public DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraScheduler.SchedulerControl SchedulerDietario;
        private DevExpress.XtraScheduler.SchedulerDataStorage StorageDietario;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboVer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ImgSwitch;
        private DevExpress.XtraEditors.SimpleButton BtOpciones;
        private DevExpress.Utils.FlyoutPanel FlyoutPanelOpciones;
        private DevExpress.Utils.FlyoutPanelControl FlyoutPanelControlOpciones;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboColorDietario;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboOrdenacionConductor;
        private DevExpress.XtraEditors.LabelControl LblOrdenacionConductor;
        private System.Windows.Forms.Panel PnlOpcionesBase;
        private System.Windows.Forms.Panel PnlOpcionesOrdenar;
        private System.Windows.Forms.Panel PnlOpcionesColorDietario;
        private System.Windows.Forms.Panel PnlOpcionesVer;
        private DevExpress.Utils.ToolTipController ToolTipControllerServicios;
        private DevExpress.XtraEditors.SimpleButton BtAnadirColaborador;
        public DevExpress.Utils.ImageCollection ImgSentidoRuta;
        private DevExpress.Utils.ImageCollection ImgTipoServicio;
    }
}
