/*
 * Lays out the client billing, partner billing, services by year and documents tabs through four
 * small helpers. The helpers set each control's name, position, size, anchoring and caption key,
 * and attach the form's click and grid handlers. Each caption key is written to both Tag and Text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_Rutas
    {
        /// <summary>
        /// The client billing, partner billing, route services and documents tabs, plus the end
        /// of the service type row and the INE combo of the characteristics tab. Tab pages are
        /// 1186 x 401 like the others; list buttons sit bottom-right under grids that stretch.
        /// </summary>
        private void InitializeComponentPart3()
        {
            const AnchorStyles Todo = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            const AnchorStyles AbajoDerecha = AnchorStyles.Bottom | AnchorStyles.Right;

            this.BtTipoServicio.Name = "BtTipoServicio";
            this.BtTipoServicio.Size = new Size(24, 20);
            this.BtTipoServicio.TabIndex = 3;
            this.BtTipoServicio.Click += new EventHandler(this.BtTipoServicio_Click);
            this.CmbINE.Location = new Point(500, 9);
            this.CmbINE.Name = "CmbINE";
            this.CmbINE.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            this.CmbINE.Size = new Size(219, 20);
            this.CmbINE.TabIndex = 5;

            // tabFacturacionCliente
            Pagina(this.tabFacturacionCliente, "tabFacturacionCliente", "tFacturacionCliente");
            Rejilla(this.tabFacturacionCliente, this.GridFacturacionCliente, this.gvFacturacionCliente, "GridFacturacionCliente", new Rectangle(0, 0, 1186, 280), Todo);
            this.GridFacturacionCliente.DoubleClick += new EventHandler(this.GridFacturacionCliente_DoubleClick);
            Rejilla(this.tabFacturacionCliente, this.GridFacturacionTotales, this.gvFacturacionTotales, "GridFacturacionTotales", new Rectangle(0, 285, 560, 111), AnchorStyles.Bottom | AnchorStyles.Left);
            Total(this.tabFacturacionCliente, this.labelControl34, "tSumaImportes", this.TxtSumaImportes, 580, 290);
            Total(this.tabFacturacionCliente, this.labelControl36, "tBaseImponible", this.TxtBaseImponibleClientes, 580, 316);
            Total(this.tabFacturacionCliente, this.labelControl37, "tIVA", this.TxtIVAClientes, 580, 342);
            Total(this.tabFacturacionCliente, this.labelControl38, "tTotal", this.TxtTotalClientes, 580, 368);
            Boton(this.tabFacturacionCliente, this.BtEliminarFacCliente, "tEliminar", 863, 372, AbajoDerecha, this.BtEliminarFacCliente_Click);
            Boton(this.tabFacturacionCliente, this.BtModificarFacCliente, "tModificar", 969, 372, AbajoDerecha, this.BtModificarFacCliente_Click);
            Boton(this.tabFacturacionCliente, this.BtNuevoFacCliente, "tAnadir", 1075, 372, AbajoDerecha, this.BtNuevoFacCliente_Click);

            // tabFacturacionColaboradores
            Pagina(this.tabFacturacionColaboradores, "tabFacturacionColaboradores", "tFacturacionColaboradores");
            Rejilla(this.tabFacturacionColaboradores, this.GridFacColaboradores, this.gvFacColaboradores, "GridFacColaboradores", new Rectangle(0, 0, 1186, 280), Todo);
            this.GridFacColaboradores.DoubleClick += new EventHandler(this.GridFacColaboradores_DoubleClick);
            Rejilla(this.tabFacturacionColaboradores, this.GridFacturacionTotalesColaborador, this.gvFacturacionTotalesColaboradores, "GridFacturacionTotalesColaborador", new Rectangle(0, 285, 560, 111), AnchorStyles.Bottom | AnchorStyles.Left);
            Total(this.tabFacturacionColaboradores, this.labelControl29, "tSumaImportes", this.TxtSumaImportesColaborador, 580, 290);
            Total(this.tabFacturacionColaboradores, this.labelControl42, "tBaseImponible", this.TxtBaseImponibleFacColaboradores, 580, 316);
            Total(this.tabFacturacionColaboradores, this.labelControl41, "tIVA", this.TxtIVAFacColaboradores, 580, 342);
            Total(this.tabFacturacionColaboradores, this.labelControl39, "tTotal", this.TxtTotalFacColaborador, 580, 368);
            Boton(this.tabFacturacionColaboradores, this.BtEliminarColaboradores, "tEliminar", 863, 372, AbajoDerecha, this.BtEliminarColaboradores_Click);
            Boton(this.tabFacturacionColaboradores, this.BtModificarColaboradores, "tModificar", 969, 372, AbajoDerecha, this.BtModificarColaboradores_Click);
            Boton(this.tabFacturacionColaboradores, this.BtNuevoFacColaboradores, "tAnadir", 1075, 372, AbajoDerecha, this.BtNuevoFacColaboradores_Click);

            // tabServiciosRuta: the year combo filters the services; the count grid sits on the right.
            Pagina(this.tabServiciosRuta, "tabServiciosRuta", "tServicios");
            this.labelControl35.Location = new Point(6, 9);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Tag = "tAno";
            this.labelControl35.Text = "tAno";
            this.CboAnos.Location = new Point(60, 6);
            this.CboAnos.Name = "CboAnos";
            this.CboAnos.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            this.CboAnos.Size = new Size(100, 20);
            this.CboAnos.SelectedIndexChanged += new EventHandler(this.CboAnos_SelectedIndexChanged);
            this.tabServiciosRuta.Controls.Add(this.labelControl35);
            this.tabServiciosRuta.Controls.Add(this.CboAnos);
            Rejilla(this.tabServiciosRuta, this.GridServiciosRuta, this.gvServiciosRuta, "GridServiciosRuta", new Rectangle(0, 32, 900, 334), Todo);
            this.gvServiciosRuta.DoubleClick += new EventHandler(this.gvServiciosRuta_DoubleClick);
            this.gvServiciosRuta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvServiciosRuta_CustomUnboundColumnData);
            Rejilla(this.tabServiciosRuta, this.GridCountServicios, this.gvCountServicios, "GridCountServicios", new Rectangle(905, 32, 281, 334), AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
            Boton(this.tabServiciosRuta, this.BtEliminarServiciosFuturos, "tEliminarServiciosFuturos", 651, 372, AbajoDerecha, this.BtEliminarServiciosFuturos_Click);
            this.BtEliminarServiciosFuturos.Size = new Size(206, 24);
            Boton(this.tabServiciosRuta, this.BtEliminarServicio, "tEliminar", 863, 372, AbajoDerecha, this.BtEliminarServicio_Click);
            Boton(this.tabServiciosRuta, this.BtAnularServicio, "tAnular", 969, 372, AbajoDerecha, this.BtAnularServicio_Click);
            Boton(this.tabServiciosRuta, this.BtModificarServicio, "tModificar", 1075, 372, AbajoDerecha, this.BtModificarServicio_Click);

            // tabDocumentacion (the grid's size and view come in part 4)
            Pagina(this.tabDocumentacion, "tabDocumentacion", "tDocumentacion");
            this.GridDocumentacion.Anchor = Todo;
            this.GridDocumentacion.Location = new Point(0, 0);
            this.GridDocumentacion.MainView = this.gvDocumentacion;
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.tabDocumentacion.Controls.Add(this.GridDocumentacion);
            Boton(this.tabDocumentacion, this.BtEliminarDocumentacion, "tEliminar", 863, 372, AbajoDerecha, this.BtEliminarDocumentacion_Click);
            Boton(this.tabDocumentacion, this.BtModificarDocumentacion, "tModificar", 969, 372, AbajoDerecha, this.BtModificarDocumentacion_Click);
            Boton(this.tabDocumentacion, this.BtAnadirDocumentacion, "tAnadir", 1075, 372, AbajoDerecha, this.BtAnadirDocumentacion_Click);
        }

        private static void Pagina(XtraTabPage pagina, string nombre, string etiqueta)
        {
            pagina.Name = nombre;
            pagina.Size = new Size(1186, 401);
            pagina.Tag = etiqueta;
            pagina.Text = etiqueta;
        }

        /// <summary>
        /// A read-only grid with one view, no group panel and the filter row, like the form's
        /// other lists.
        /// </summary>
        private static void Rejilla(XtraTabPage pagina, GridControl grid, GridView vista, string nombre, Rectangle zona, AnchorStyles anclaje)
        {
            grid.Anchor = anclaje;
            grid.Location = zona.Location;
            grid.Size = zona.Size;
            grid.MainView = vista;
            grid.Name = nombre;
            grid.ViewCollection.Add(vista);
            vista.GridControl = grid;
            // The view name drops the first four letters of the grid name, e.g. GridServiciosRuta
            // gives gvServiciosRuta, so every name passed must start with Grid.
            vista.Name = "gv" + nombre.Substring(4);
            vista.OptionsBehavior.Editable = false;
            vista.OptionsCustomization.AllowGroup = false;
            vista.OptionsSelection.EnableAppearanceFocusedCell = false;
            vista.OptionsView.ShowAutoFilterRow = true;
            vista.OptionsView.ShowGroupPanel = false;
            pagina.Controls.Add(grid);
        }

        /// <summary>
        /// The box sits 110 to the right of x and the caption 3 below y, e.g. x 580, y 290 puts the
        /// caption at 580,293 and the box at 690,290. Both are anchored bottom-left with the totals
        /// grid.
        /// </summary>
        private static void Total(XtraTabPage pagina, LabelControl etiqueta, string texto, TextEdit caja, int x, int y)
        {
            etiqueta.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            etiqueta.Location = new Point(x, y + 3);
            etiqueta.Tag = texto;
            etiqueta.Text = texto;
            caja.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            caja.Location = new Point(x + 110, y);
            caja.Size = new Size(120, 20);
            caja.Properties.ReadOnly = true;
            pagina.Controls.Add(etiqueta);
            pagina.Controls.Add(caja);
        }

        /// <summary>
        /// Buttons are 100 x 24 and callers space them 106 apart (863, 969, 1075), leaving 6-pixel
        /// gaps. The wider services button at 651 is resized to 206, ending at 857, so it keeps the
        /// same gap.
        /// </summary>
        private static void Boton(XtraTabPage pagina, SimpleButton boton, string texto, int x, int y, AnchorStyles anclaje, EventHandler click)
        {
            boton.Anchor = anclaje;
            boton.Location = new Point(x, y);
            boton.Size = new Size(100, 24);
            boton.Tag = texto;
            boton.Text = texto;
            boton.Click += click;
            pagina.Controls.Add(boton);
        }
    }
}
