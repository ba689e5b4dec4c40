/*
 * Lists vehicle documents in a grid and lets the user open or delete one. The constructor sets the
 * key column and sort, and the Load handler binds data from ConsultaVehiculoDocumento.
 * Base_Inicializar_gvConsulta defines the columns and hooks a handler that supplies the IMG_ icon
 * values. Base_AbrirFicha shows Frm_Documento modally for one selected row. Base_Eliminar deletes
 * through VehiculoDocumento. After a change, both reload the grid and put focus back on the same
 * row handle.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Comunes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.GestorDocumental
{
    public class Frm_VehiculoDocumento_Grid : Frm_Grid_MantGenerales
    {
        private IContainer components = null;

        public Frm_VehiculoDocumento_Grid()
        {
            InitializeComponent();

            AplicarIdiomaFormulario(this);

            this.Load += new System.EventHandler(Frm_VehiculoDocumento_Grid_Load);

            this.Text = Traducir("tVehiculo");
            // Vehicle code is the key column and the initial sort field, in ascending order.
            _columnaID = "COD_VEHICULO";
            campoOrden = "COD_VEHICULO";
            dirOrden = "ASC";

            // Only the second panel of the split container is shown.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // Each call takes the next nOrden value, so the order of these calls is the column
            // order in the grid.
            int nOrden = 0;
            //Columnas de Consulta
            AnadirColumna(gvConsulta, "COD_DOCUMENTO", " ", nOrden++, 1, false);
            AnadirColumnaFecha(gvConsulta, "FECHA", Traducir("tFecha"), nOrden++, 1);
            // The raw flag column is read by the handler below to pick the icon for
            // IMG_VISIBLE_DRIVER.
            AnadirColumna(gvConsulta, "VISIBLE_DRIVER", "", nOrden++, 20, false);
            AnadirColumnaImagen(gvConsulta, "IMG_VISIBLE_DRIVER", Traducir("tVisibleEnDriver"), nOrden++, 20);
            AnadirColumnaImagen(gvConsulta, "IMG_CATEGORIA", Traducir("tLiteralVacio"), nOrden++, 20);
            AnadirColumna(gvConsulta, "CATEGORIA", Traducir("tCategoria"), nOrden++, 1);
            AnadirColumna(gvConsulta, "DESCRIPCION", Traducir("tDescripcion"), nOrden++, 1);
            AnadirColumnaImagen(gvConsulta, "IMG_VEHICULO", Traducir("tLiteralVacio"), nOrden++, 20);
            AnadirColumna(gvConsulta, "COD_VEHICULO", Traducir("tCodVehiculo"), nOrden++, 1);            
            AnadirColumna(gvConsulta, "MATRICULA", Traducir("tNombre"), nOrden++, 1);
            AnadirColumna(gvConsulta, "AUTOR", Traducir("tAutor"), nOrden++, 1);
            gvConsulta.Columns["AUTOR"].AppearanceCell.BackColor = Color.LemonChiffon;

            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
        }

        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The folder and vehicle icons are the same on every row. Only the visibility icon
            // depends on row data.
            if (e.Column.FieldName == "IMG_CATEGORIA")
            {
                e.Value = imgGestorDocumental.Images["opened_folder_16px.png"];
            }
            if (e.Column.FieldName == "IMG_VEHICULO")
            {
                e.Value = imgGestorDocumental.Images["public_transportation_16px.png"];
            }
            if (e.Column.FieldName == "IMG_VISIBLE_DRIVER")
            {
                // The value is read by list source index, not by grid row handle, so sorting or
                // filtering the grid doesn't shift which record is read.
                object visibleDriver = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_DRIVER");
                // A database null or a false flag leaves the cell empty. For example, a flag of 0
                // shows no icon.
                if (visibleDriver != DBNull.Value)
                {
                    bool bVisible = Convert.ToBoolean(visibleDriver);
                    if (bVisible)
                        e.Value = imgGestorDocumental.Images["push_notifications_16px.png"];
                }
            }            
        }

        private void Frm_VehiculoDocumento_Grid_Load(object sender, EventArgs e)
        {
            // The waiting form is closed only after the data is bound.
            CargarDatos();
            CerrarWaitingForm();
        }

        protected override void CargarDatos()
        {
            ConsultaVehiculoDocumento consulta = new ConsultaVehiculoDocumento();
            gridControlConsulta.DataSource = consulta.ConsultaGridGestorDocumental();

            //no anadir nuevo en primer nivel
            panel.BtCrear.Visible = false;
        }

        protected override void Base_AbrirFicha()
        {
            int[] selectedRowHandles = gridConsulta.GetSelectedRows();
            // Zero or several selected rows open nothing.
            if (selectedRowHandles.Length != 1)
                return;

            // The auto-filter row holds no record, so it has no codes to read.
            if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
                return;

            int COD_PROVEEDOR_DOCUMENTO = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_DOCUMENTO"));
            int COD_PROVEEDOR = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO"));

            // The document code is passed to the constructor and also set as iCod2. The vehicle
            // code goes in iCod1.
            Frm_Documento frm = new Frm_Documento("VEHICULO", COD_PROVEEDOR_DOCUMENTO, "VEH_");
            frm.iCod1 = COD_PROVEEDOR;
            frm.iCod2 = COD_PROVEEDOR_DOCUMENTO;

            // ShowDialog blocks until the form closes. Only then does Refrescar reload the grid,
            // so any edits made in the form appear.
            frm.ShowDialog();
            Refrescar();
            gvConsulta.FocusedRowHandle = selectedRowHandles[0];
            gvConsulta.Focus();
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount != 1)
                return;

            int[] selectedRowHandles = gridConsulta.GetSelectedRows();
            if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
                return;

            // Document code and vehicle code together pick the record to delete.
            int iCOD_DOCUMENTO= Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_DOCUMENTO"));
            int iCOD_PROVEEDOR = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO"));

            VehiculoDocumento vehDoc = new VehiculoDocumento();
            vehDoc.COD_DOCUMENTO = iCOD_DOCUMENTO;
            vehDoc.COD_VEHICULO = iCOD_PROVEEDOR;
            int res = vehDoc.Delete();

            // Delete returning -1 shows the cannot-delete message. Returning 1 confirms and
            // reloads. Any other value does nothing.
            if (res == -1)
            {
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            }
            else if (res == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();
                Refrescar();
                // After the reload, this handle points at whichever row now holds that position,
                // such as the row that followed the deleted one.
                gvConsulta.FocusedRowHandle = selectedRowHandles[0];
                gvConsulta.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_VehiculoDocumento_Grid";
        }
    }
}
