/*
 * Places and wires the form's controls: the whole-form controls, then the itinerary, billing,
 * payments, characteristics, internal notes and partner billing tabs. Pos sets a control's place
 * and caption, Hijos puts controls on a tab page, and Rejilla does both for a grid together with
 * its view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional
    {
        /// <summary>
        /// The form's own controls (their places are set in the other parts) and the itinerary
        /// tab's places, buttons and route text.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.Controls.AddRange(new Control[] {
                this.BTCartelGrupo, this.BtAbrirCliente, this.BtAbrirConductor1, this.BtAbrirConductor2, this.BtAbrirVehiculo, this.BtAceptar,
                this.BtAnular, this.BtBuscarCliente, this.BtBuscarConductor, this.BtBuscarConductor2, this.BtBuscarPlaca, this.BtBuscarReferencia,
                this.BtBuscarTipoServicio, this.BtBuscarVehiculoTipo, this.BtBuscar_Vehiculo, this.BtCancelar, this.BtCargaTrabajo, this.BtCerrarServicio,
                this.BtContacto, this.BtDescripcionAmpliacion, this.BtGoogleDirecciones, this.BtModificar, this.BtMostrarExpediente, this.BtMostrarLocalizacion,
                this.BtMostrarPresupuesto, this.BtNuevoCliente, this.BtNuevoConductor, this.BtNuevoConductor2, this.BtNuevoVehiculo, this.BtParte,
                this.BtProforma, this.BtRecibo, this.BtRendimiento, this.BtReserva, this.BtTarifa, this.ChkImprimirCartelDietario,
                this.ChkServicioInterno, this.DropDownButtonImprimir, this.ImgAltaDemandaSalida, this.LbExpediente, this.LbPresupuesto, this.LblConductor2,
                this.LblGrupo, this.LblKms, this.LblNumPlazas, this.LblPlaca, this.LblResponsable, this.LblTipoVehiculo,
                this.LblVuelo, this.PanelDescripcionAmpliacion, this.PnlAnulado, this.PnlCerrado, this.PnlCierreConIncidencias, this.PnlCierreSinIncidencias,
                this.PnlPresupuesto11, this.TxtCodCliente, this.TxtCodConductor, this.TxtCodConductor2, this.TxtCodContacto, this.TxtCodExpediente,
                this.TxtCodPresupuesto, this.TxtCodTipoServicio, this.TxtCodVehiculo, this.TxtCodVehiculoTipo, this.TxtCodigo, this.TxtDesCliente,
                this.TxtDesConductor, this.TxtDesConductor2, this.TxtDesTipoServicio, this.TxtDesVehiculo, this.TxtDesVehiculoTipo, this.TxtDescripcion,
                this.TxtEstado, this.TxtFechaLlegada, this.TxtFechaSalida, this.TxtGrupo, this.TxtHoraLlegada, this.TxtHoraPresentacion,
                this.TxtHoraSalida, this.TxtKms, this.TxtNumExpediente, this.TxtNumPlazas, this.TxtPlaca, this.TxtReferencia,
                this.TxtResponsable, this.TxtVuelo, this.labelControl1, this.labelControl15, this.labelControl2, this.labelControl25,
                this.labelControl27, this.labelControl29, this.labelControl3,
                this.labelControl4, this.labelControl5, this.labelControl6, this.labelControl8, this.labelControl9, this.panel1,
                this.panel2, this.panel3, this.panel4, this.pictureEdit7 });

            // TabItinerario: departure on the left, arrival in the middle, route text on the right.
            Pos(this.labelControl13, "tLugarSalida", 24, 6, 0, 0);
            Pos(this.TxtLugarSalida, null, 5, 28, 262, 68);
            Pos(this.labelControl11, "tPoblacion", 5, 101, 0, 0);
            Pos(this.TxtPoblacionSalida, null, 5, 119, 216, 20);
            Pos(this.BtBuscarLugarSalida, null, 243, 3, 24, 20);
            Pos(this.labelControl10, "tLugarLlegada", 306, 6, 0, 0);
            Pos(this.TxtLugarLlegada, null, 287, 28, 262, 68);
            Pos(this.labelControl12, "tPoblacion", 287, 101, 0, 0);
            Pos(this.TxtPoblacionLlegada, null, 287, 119, 202, 20);
            Pos(this.BtBuscarLugarLlegada, null, 520, 3, 24, 20);
            Pos(this.BtIntercambiarSalidaLlegada, "tIntercambiar", 202, 145, 150, 24);
            Pos(this.labelControl20, "tItinerario", 584, 6, 0, 0);
            Pos(this.TxtItinerario, null, 584, 32, 546, 138);
            Pos(this.BtPartirServicio, "tPartirServicio", 693, 6, 150, 24);
            foreach (Control icono in new Control[] { this.pictureEdit10, this.pictureEdit2, this.pictureEdit9, this.ImgAnotaciones }) icono.Visible = false;
            this.BtBuscarLugarSalida.Click += new EventHandler(this.BtBuscarLugarSalida_Click);
            this.BtBuscarLugarLlegada.Click += new EventHandler(this.BtBuscarLugarLlegada_Click);
            this.BtIntercambiarSalidaLlegada.Click += new EventHandler(this.BtIntercambiarSalidaLlegada_Click);

            // TabFacturacion: billing lines on the left, totals per rate and service totals on the right.
            this.TabFacturacion.Tag = this.TabFacturacion.Text = "tFacturacion";
            Hijos(this.TabFacturacion, this.ChkNoFacturar, this.ChkUnificarConceptos, this.TxtUnificarConceptosDescripcion, this.labelControl42, this.TxtAvisoAlFacturar,
                this.LbFactura, this.TxtFactura, this.BtBuscarFactura, this.ImgFactura, this.GridFacturacionCliente, this.GridFacturacionTotales,
                this.labelControl34, this.TxtSumaImportes, this.labelControl7, this.TxtBaseImponible, this.labelControl14, this.TxtTotalIVA, this.labelControl16, this.TxtTotal,
                this.BtDescuento, this.BtImportarConceptos, this.BtConceptosAgrupados, this.BtTPVVirtual, this.BtEliminarImporteFactCliente, this.BtModificarImporteFactCliente,
                this.BtNuevoImporteFactCliente, this.BtFacturar, this.ImgVisibleDriver);
            this.ChkNoFacturar.Properties.Caption = "tNoFacturar";
            Pos(this.ChkNoFacturar, "tNoFacturar", 5, 5, 140, 20);
            this.ChkUnificarConceptos.Properties.Caption = "tUnificarConceptos";
            Pos(this.ChkUnificarConceptos, "tUnificarConceptos", 150, 5, 170, 20);
            Pos(this.TxtUnificarConceptosDescripcion, null, 325, 5, 260, 20);
            Pos(this.labelControl42, "tAvisoAlFacturar", 595, 8, 0, 0);
            Pos(this.TxtAvisoAlFacturar, null, 700, 5, 200, 20);
            Pos(this.LbFactura, "tFactura", 910, 8, 0, 0);
            Pos(this.TxtFactura, null, 960, 5, 120, 20);
            Pos(this.BtBuscarFactura, null, 1085, 5, 24, 20);
            Pos(this.ImgFactura, null, 1112, 5, 20, 20);
            Rejilla(this.GridFacturacionCliente, this.gvFacturacionCliente, 0, 30, 700, 205);
            Rejilla(this.GridFacturacionTotales, this.gvFacturacionTotales, 710, 30, 420, 110);
            Pos(this.labelControl34, "tSumaImportes", 710, 153, 0, 0);
            Pos(this.TxtSumaImportes, null, 830, 150, 120, 20);
            Pos(this.labelControl7, "tBaseImponible", 710, 179, 0, 0);
            Pos(this.TxtBaseImponible, null, 830, 176, 120, 20);
            Pos(this.labelControl14, "tIVA", 710, 205, 0, 0);
            Pos(this.TxtTotalIVA, null, 830, 202, 120, 20);
            Pos(this.labelControl16, "tTotal", 960, 205, 0, 0);
            Pos(this.TxtTotal, null, 1010, 202, 120, 20);
            Pos(this.BtDescuento, "tDescuento", 5, 241, 100, 24);
            Pos(this.BtImportarConceptos, "tTarifa", 110, 241, 100, 24);
            Pos(this.BtConceptosAgrupados, "tConceptosAgrupados", 215, 241, 130, 24);
            Pos(this.BtTPVVirtual, "tTPVVirtual", 350, 241, 100, 24);
            Pos(this.BtEliminarImporteFactCliente, "tEliminar", 385, 241, 100, 24);
            Pos(this.BtModificarImporteFactCliente, "tModificar", 490, 241, 100, 24);
            Pos(this.BtNuevoImporteFactCliente, "tAnadir", 595, 241, 100, 24);
            Pos(this.BtFacturar, "tFacturar", 1030, 241, 100, 24);
            foreach (Control icono in new Control[] { this.ImgVisibleDriver, this.pictureEdit4, this.pictureEdit5, this.pictureEdit11 }) icono.Visible = false;
            this.BtTPVVirtual.Left = 920;
            this.ChkNoFacturar.CheckedChanged += new EventHandler(this.ChkNoFacturar_CheckedChanged);
            this.ChkUnificarConceptos.CheckedChanged += new EventHandler(this.ChkUnificarConceptos_CheckedChanged);
            this.BtBuscarFactura.Click += new EventHandler(this.BtBuscarFactura_Click);
            this.BtDescuento.Click += new EventHandler(this.BtDescuento_Click);
            this.BtImportarConceptos.Click += new EventHandler(this.BtTarifa_Click);
            this.BtConceptosAgrupados.Click += new EventHandler(this.BtConceptosAgrupados_Click);
            this.BtTPVVirtual.Click += new EventHandler(this.BtTPVVirtual_Click);
            this.BtEliminarImporteFactCliente.Click += new EventHandler(this.BtEliminarImporteFactCliente_Click);
            this.BtModificarImporteFactCliente.Click += new EventHandler(this.BtModificarImporteFactCliente_Click);
            this.BtNuevoImporteFactCliente.Click += new EventHandler(this.BtNuevoImporteFactCliente_Click);
            this.GridFacturacionCliente.DoubleClick += new EventHandler(this.GridFacturacionCliente_DoubleClick);
            this.BtFacturar.Click += new EventHandler(this.BtFacturar_Click);

            // TabGestionCobros
            this.TabGestionCobros.Tag = this.TabGestionCobros.Text = "tCobros";
            Hijos(this.TabGestionCobros, this.GridCobros, this.BtEliminarCobro, this.BtModificarCobro, this.BtNuevoCobro);
            Rejilla(this.GridCobros, this.gvCobros, 0, 0, 1136, 235);
            Pos(this.BtEliminarCobro, "tEliminar", 820, 241, 100, 24);
            Pos(this.BtModificarCobro, "tModificar", 925, 241, 100, 24);
            Pos(this.BtNuevoCobro, "tAnadir", 1030, 241, 100, 24);
            this.gvCobros.DoubleClick += new EventHandler(this.gvCobros_DoubleClick);
            this.BtEliminarCobro.Click += new EventHandler(this.BtEliminarCobro_Click);
            this.BtModificarCobro.Click += new EventHandler(this.BtModificarCobro_Click);
            this.BtNuevoCobro.Click += new EventHandler(this.BtNuevoCobro_Click);
        }

        /// <summary>
        /// The characteristics, internal notes and partner billing tabs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // TabCaracteristicas: vehicle and driver characteristics, states, INE type and assistant.
            this.TabCaracteristicas.Tag = this.TabCaracteristicas.Text = "tCaracteristicas";
            Hijos(this.TabCaracteristicas, this.labelControl38, this.GridCaracteristicas, this.labelControl41, this.GridCaracteristicasConductor,
                this.labelControl53, this.GridEstados, this.labelControl39, this.CmbINE, this.labelControl46, this.TxtCodAsistente1, this.TxtAsistente1Desc,
                this.BtAsistente1, this.BtAnyadirAsistente, this.labelControl35, this.labelControl40, this.labelControl54);
            Pos(this.labelControl38, "tCaracteristicasVehiculo", 5, 5, 0, 0);
            Rejilla(this.GridCaracteristicas, this.gvCaracteristicas, 5, 23, 370, 180);
            Pos(this.labelControl41, "tCaracteristicasConductor", 385, 5, 0, 0);
            Rejilla(this.GridCaracteristicasConductor, this.gvCaracteristicasConductor, 385, 23, 370, 180);
            Pos(this.labelControl53, "tEstados", 765, 5, 0, 0);
            Rejilla(this.GridEstados, this.gvEstados, 765, 23, 366, 180);
            Pos(this.labelControl39, "tTipoINE", 5, 215, 0, 0);
            Pos(this.CmbINE, null, 80, 212, 250, 20);
            this.CmbINE.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            Pos(this.labelControl46, "t1Asistente", 385, 215, 0, 0);
            Pos(this.TxtCodAsistente1, null, 460, 212, 60, 20);
            Pos(this.TxtAsistente1Desc, null, 525, 212, 200, 20);
            Pos(this.BtAsistente1, null, 730, 212, 24, 20);
            Pos(this.BtAnyadirAsistente, null, 758, 212, 24, 20);
            foreach (Control vacio in new Control[] { this.labelControl35, this.labelControl40, this.labelControl54 }) vacio.Visible = false;
            this.GridCaracteristicas.DoubleClick += new EventHandler(this.GridCaracteristicas_DoubleClick);
            this.GridCaracteristicasConductor.DoubleClick += new EventHandler(this.GridCaracteristicasConductor_DoubleClick);
            this.gvEstados.DoubleClick += new EventHandler(this.gvEstados_DoubleClick);
            this.gvEstados.RowCellStyle += new RowCellStyleEventHandler(this.gvEstados_RowCellStyle);
            this.gvEstados.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvEstados_CustomUnboundColumnData);
            this.gvCaracteristicas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvCaracteristicas_CustomUnboundColumnData);
            this.gvCaracteristicasConductor.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvCaracteristicasConductor_CustomUnboundColumnData);
            this.TxtCodAsistente1.KeyDown += new KeyEventHandler(this.TxtCodAsistente1_KeyDown);
            this.TxtCodAsistente1.Leave += new EventHandler(this.TxtCodAsistente1_Leave);
            this.BtAsistente1.Click += new EventHandler(this.BtAsistente1_Click);
            this.BtAnyadirAsistente.Click += new EventHandler(this.BtAnyadirAsistente_Click);

            // TabAnotacionesInternas: notes, commission agent, driver amount, creation time and
            // the virtual office request.
            this.TabAnotacionesInternas.Tag = this.TabAnotacionesInternas.Text = "tAnotacionesInternas";
            Hijos(this.TabAnotacionesInternas, this.labelControl47, this.TxtAnotacionesInternas, this.LblComisionista, this.TxtCodComisionista, this.TxtDesComisionista,
                this.BtBuscarComisionista, this.LbImporteComisionista, this.TxtImporteComisionista, this.ChkLiquidadoComisionista, this.labelControl37, this.TxtImporteConductor,
                this.labelControl55, this.TxtParadasIntermedias, this.lblFechaCreacion, this.TxtFechaCreacion, this.lblHoraCreacion, this.TxtHoraCreacion,
                this.CboPendienteRevisionAltaOficinaVirtual, this.labelControl57, this.TxtInfoAltaServicioOficinaVirtual, this.pictureEdit15, this.pictureEdit16);
            Pos(this.labelControl47, "tAnotacionesInternas", 5, 5, 0, 0);
            Pos(this.TxtAnotacionesInternas, null, 5, 23, 370, 150);
            Pos(this.LblComisionista, "tComisionista", 385, 8, 0, 0);
            Pos(this.TxtCodComisionista, null, 490, 5, 60, 20);
            Pos(this.TxtDesComisionista, null, 555, 5, 200, 20);
            Pos(this.BtBuscarComisionista, null, 760, 5, 24, 20);
            Pos(this.LbImporteComisionista, "tImporteComisionista", 385, 34, 0, 0);
            Pos(this.TxtImporteComisionista, null, 490, 31, 100, 20);
            this.ChkLiquidadoComisionista.Properties.Caption = "tLiquidado";
            Pos(this.ChkLiquidadoComisionista, "tLiquidado", 600, 31, 150, 20);
            Pos(this.labelControl37, "tImporteConductor", 385, 60, 0, 0);
            Pos(this.TxtImporteConductor, null, 490, 57, 100, 20);
            Pos(this.labelControl55, "tParadasIntermedias", 385, 86, 0, 0);
            Pos(this.TxtParadasIntermedias, null, 385, 104, 400, 69);
            Pos(this.lblFechaCreacion, "tFechaCreacion", 5, 185, 0, 0);
            Pos(this.TxtFechaCreacion, null, 100, 182, 100, 20);
            Pos(this.lblHoraCreacion, "tHora", 210, 185, 0, 0);
            Pos(this.TxtHoraCreacion, null, 250, 182, 70, 20);
            this.CboPendienteRevisionAltaOficinaVirtual.Properties.Caption = "tPendienteRevision";
            Pos(this.CboPendienteRevisionAltaOficinaVirtual, "tPendienteRevision", 795, 5, 330, 20);
            Pos(this.labelControl57, "tAltaOficinaVirtual", 795, 31, 0, 0);
            Pos(this.TxtInfoAltaServicioOficinaVirtual, null, 795, 49, 336, 124);
            foreach (Control control in new Control[] { this.lblFechaCreacion, this.TxtFechaCreacion, this.lblHoraCreacion, this.TxtHoraCreacion, this.pictureEdit15, this.pictureEdit16 }) control.Visible = false;
            this.TxtCodComisionista.KeyDown += new KeyEventHandler(this.TxtCodComisionista_KeyDown);
            this.TxtCodComisionista.Leave += new EventHandler(this.TxtCodComisionista_Leave);
            this.BtBuscarComisionista.Click += new EventHandler(this.BtBuscarComisionista_Click);

            // TabFacturacionColaborador: the partner's billing lines and its pro forma invoice.
            this.TabFacturacionColaborador.Tag = this.TabFacturacionColaborador.Text = "tFacturacionColaboradores";
            this.TabFacturacionColaborador.Size = new Size(1136, 270);
            Hijos(this.TabFacturacionColaborador, this.GridFacturacionColaborador, this.GridFacturacionColaboradorTotales, this.BtEliminarImporteFacturacionColaborador,
                this.BtModificarImporteFacturacionColaborador, this.BtNuevoImporteFacturacionColaborador, this.TxtBaseImponibleColaborador, this.TxtTotalIvaColaborador,
                this.TxtTotalColaborador, this.labelControl33, this.labelControl28, this.labelControl26, this.LblFacturaPro, this.TxtFacturaPro, this.BtVisualizarFacturaPro, this.ImgFacturaPro, this.pictureEdit17, this.pictureEdit18);
            Rejilla(this.GridFacturacionColaboradorTotales, this.gvFacturacionColaboradorTotales, 0, 148, 420, 110);
            Pos(this.LblFacturaPro, "tFactura", 910, 193, 0, 0);
            Pos(this.TxtFacturaPro, null, 960, 190, 120, 20);
            Pos(this.BtVisualizarFacturaPro, null, 1085, 190, 24, 20);
            Pos(this.ImgFacturaPro, null, 1112, 190, 20, 20);
            this.ImgFacturaPro.Visible = this.pictureEdit17.Visible = this.pictureEdit18.Visible = false;
            this.BtVisualizarFacturaPro.Click += new EventHandler(this.BtVisualizarFacturaPro_Click);
        }

        private static void Pos(Control control, string texto, int x, int y, int ancho, int alto)
        {
            control.Location = new Point(x, y);
            // A width of zero or less keeps the control's current size, so labels are passed 0, 0.
            if (ancho > 0) control.Size = new Size(ancho, alto);
            // With a null text, Tag and Text are left as they were.
            if (texto == null) return;
            control.Tag = texto;
            control.Text = texto;
        }

        private static void Hijos(XtraTabPage pagina, params Control[] controles)
        {
            // Controls keep the order of the argument list.
            pagina.Controls.AddRange(controles);
        }

        /// <summary>
        /// A read-only grid with its one view, like the form's other lists.
        /// </summary>
        private static void Rejilla(GridControl grid, GridView vista, int x, int y, int ancho, int alto)
        {
            Pos(grid, null, x, y, ancho, alto);
            grid.MainView = vista;
            // The check keeps the view from being added twice if the same grid is set up again.
            if (!grid.ViewCollection.Contains(vista)) grid.ViewCollection.Add(vista);
            vista.GridControl = grid;
            vista.OptionsBehavior.Editable = false;
            vista.OptionsView.ShowGroupPanel = false;
        }
    }
}
