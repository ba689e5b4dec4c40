/*
 * Finishes the form's designer setup: it centers the window, sets its caption and tag, wires the
 * Load, Shown and KeyDown handlers, then ends batched initialization of each editor, grid, view
 * and image list and resumes tab, panel and form layout.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json.Linq;
using HiQPdf;
using Capa_Negocio;
using static System.Net.Mime.MediaTypeNames;
using Font = System.Drawing.Font;
using DevExpress.XtraRichEdit.Helpers;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.DXErrorProvider;
using static DevExpress.XtraScheduler.Native.OptionsView;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Child layouts resume with false, so the closing PerformLayout on the form lays
        /// everything out once at the end.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tRutas";
            this.Text = "tRutas";
            this.Load += new System.EventHandler(this.Frm_Rutas_Load);
            this.Shown += new System.EventHandler(this.Frm_Rutas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Rutas_KeyDown);

            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbreviatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkImprimirParadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkObligacionLlevarAsistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistente1Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente1.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            TabControl.ResumeLayout(false);
            tabParadasRuta.ResumeLayout(false);
            tabParadasRuta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnVolcanoAsistencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridParadasRuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParadasRuta)).EndInit();
            tabCaracteristicas.ResumeLayout(false);
            tabCaracteristicas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOrigenLlegada.Properties)).EndInit();
            this.PnlValoracionInternaHoras.ResumeLayout(false);
            this.PnlValoracionInternaHoras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValoracionInterna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoServicioDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbINE.Properties)).EndInit();
            tabFacturacionCliente.ResumeLayout(false);
            tabFacturacionCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIVAClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponibleClientes.Properties)).EndInit();
            tabFacturacionColaboradores.ResumeLayout(false);
            tabFacturacionColaboradores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportesColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotalesColaborador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotalesColaboradores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacColaboradores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacColaboradores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalFacColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIVAFacColaboradores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponibleFacColaboradores.Properties)).EndInit();
            tabServiciosRuta.ResumeLayout(false);
            tabServiciosRuta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCountServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCountServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAnos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosRuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosRuta)).EndInit();
            tabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            tabDietas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).EndInit();
            tabSeleccionVehiculos.ResumeLayout(false);
            tabSeleccionVehiculos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDescTAB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoTAB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            tabAsignacionAsistentes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAsistentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAsistentes)).EndInit();
            tabDiasAnulados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDiasAnulados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiasAnulados)).EndInit();
            tabIncidencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).EndInit();
            tabObservaciones.ResumeLayout(false);
            tabObservaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgDescrpcionEnruta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionEnruta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservacionesInternas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();

            TabAlteraciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAlteraciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlteraciones)).EndInit();
            TabActividad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            TabVersionesAnteriores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVersionesAnteriores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersionesAnteriores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.CmbPeriodicidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDuracionEstimada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlDescripcion)).EndInit();
            this.PnlDescripcion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionAmpliacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosLiquidado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescRutaLineaRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServRutaLineaRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAgregacionDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAgregacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUnidadImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoComprobarIncidencias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioServicioOrientativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeoposicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelevoVD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbSentidoRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAuditoria)).EndInit();

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
