/*
 * Lists asociado records in a grid for administrators and lets them create, open, delete, export
 * and print them, and open a key-viewing dialog. The constructor sets the key column, sort order,
 * filterable and export fields, and adds the utility actions; the Load handler checks admin rights
 * before filling the grid. Creating, opening and deleting each store the affected code in
 * _RegistroActual before calling Refrescar (a delete refreshes only on success). Export and print
 * both work from only the rows currently visible in gvConsulta.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

#endregion

namespace Capa_Presentacion.Modulos.MantGenerales.Asociado;

public class Frm_Asociado_Grid : Frm_Grid_MantGenerales
{
    /// <summary>
    ///     Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public Frm_Asociado_Grid()
    {
        InitializeComponent();
        Utilidades.AplicarIdiomaFormulario(this);
        Text = Utilidades.Traducir("tAsociadoCon");
        _columnaID = "COD_ASOCIADO";
        campoOrden = "DESCRIPCION";
        dirOrden = "ASC";
        camposOrden.Add("COD_ASOCIADO");
        camposOrden.Add("DESCRIPCION");
        ColumnasFiltrables = new List<string>
        {
            "COD_ASOCIADO",
            "DESCRIPCION",
            "NUM_VEHICULOS"
        };
        // Comma-separated FIELD:translationKey pairs; Imprimir passes this same string to the PDF
        // builder, so printed columns follow it too.
        camposExportacion = "COD_ASOCIADO:tCodigo," +
                            "DESCRIPCION:tDescripcion," +
                            "NUM_VEHICULOS:tVehiculos";
        AnadirGrupo("UTILIDADES", "tUtilidades", 0);
        // The last argument of the Imprimir and VerMiClave entries matches the public methods of
        // those names below, so renaming a method means changing its string here as well.
        AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
        AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
        AnadirUtilidad("UTILIDADES", "VerMiClave", "tVerMiClave", 0,
            "VerMiClave");
        Load += Frm_Asociado_Grid_Load;
    }

    private void Frm_Asociado_Grid_Load(object sender, EventArgs e)
    {
        // Only administrators may use this screen; for anyone else the form is closed once
        // Load has ended (closing within Load disposes it while it is being shown).
        if (!new ConsultaUsuario().EsUsuarioAdministrador(Globals.LoggedUserID))
        {
            BeginInvoke(new System.Windows.Forms.MethodInvoker(Close));
            return;
        }
        CargarDatos();
    }

    protected override void Base_Inicializar_gvConsulta()
    {
        var columna = 0;
        Utilidades.AnadirColumna(gvConsulta, "COD_ASOCIADO", string.Empty, columna++, 20, false);
        Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), columna++, 200);
        // IMG_VEHICULO has no field in the data source; its value is supplied per row by
        // GvConsulta_CustomUnboundColumnData.
        Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_VEHICULO", Utilidades.Traducir("tLiteralVacio"), columna++, 20);
        Utilidades.AnadirColumna(gvConsulta, "NUM_VEHICULOS", Utilidades.Traducir("tVehiculos"), columna++, 40);
        gvConsulta.Columns["NUM_VEHICULOS"].AppearanceCell.BackColor = Color.LemonChiffon;
        gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
    }

    private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
        // Every row gets the same icon; the handler sets a value only for the image column and
        // leaves all others alone.
        if (e.Column.FieldName == "IMG_VEHICULO")
            e.Value = ImgColumnas.Images["public_transportation_16px.png"];
    }

    protected override void CargarDatos()
    {
        try
        {
            gridControlConsulta.DataSource = new ConsultaAsociado().ConsultaGrid();
        }
        catch (Exception ex)
        {
            // The error is kept in sErrorAlCargar instead of being thrown, and the grid keeps
            // whatever data source it already had.
            sErrorAlCargar = ex.Message;
        }
    }


    protected override void Base_Nuevo()
    {
        Frm_Asociado frmDetalle = new Frm_Asociado();
        frmDetalle.ShowDialog();
        // The code is read from the detail form after its dialog closes and stored as the current
        // record before the grid is refreshed.
        _RegistroActual = frmDetalle.COD_ASOCIADO;
        Refrescar();
    }

    protected override void Base_Eliminar()
    {
        // Acts only when exactly one row is selected and it is not the auto-filter row, which
        // holds no record.
        if (gridConsulta.SelectedRowsCount != 1) return;
        int[] rowHandles = gvConsulta.GetSelectedRows();
        if (rowHandles.Length != 1) return;
        if (rowHandles[0] == GridControl.AutoFilterRowHandle) return;
        int codigo = Convert.ToInt32(gvConsulta.GetRowCellValue(rowHandles[0], "COD_ASOCIADO"));
        _RegistroActual = codigo;
        Capa_Negocio.Asociado registro = new Capa_Negocio.Asociado();
        registro.COD_ASOCIADO = codigo;
        // A result of -1 shows the cannot-delete message, and 1 shows the deleted message and
        // refreshes; any other value does nothing.
        int iResult = registro.Delete();
        if (iResult == -1)
            Mostrar_Mensaje_Imposible_Eliminar_Registro();
        else if (iResult == 1)
        {
            Mostrar_Mensaje_Registro_Eliminado();
            Refrescar();
        }
    }

    protected override void Base_AbrirFicha()
    {
        if (gridConsulta.SelectedRowsCount != 1) return;
        int[] rowHandles = gvConsulta.GetSelectedRows();
        if (rowHandles.Length != 1) return;
        if (rowHandles[0] == GridControl.AutoFilterRowHandle) return;
        int codigo = Convert.ToInt32(gvConsulta.GetRowCellValue(rowHandles[0], "COD_ASOCIADO"));
        _RegistroActual = codigo;
        Frm_Asociado frmDetalle = new Frm_Asociado(codigo);
        frmDetalle.ShowDialog();
        Refrescar();
    }

    protected override void Base_Exportar()
    {
        // Only rows left visible by the grid's filters are exported.
        gridControlExport.DataSource = Utilidades.RowsVisiblesToDataTable(gvConsulta);
    }

    public void Imprimir()
    {
        Frm_AnotacionesImpDatatables frmAnotaciones = new Frm_AnotacionesImpDatatables();
        frmAnotaciones.ShowDialog();
        // A cancelled annotations dialog stops the print before the waiting form opens.
        if (frmAnotaciones.cancelado) return;

        string sAnotaciones = frmAnotaciones.texto;

        Utilidades.MostrarWaitingForm();
        Impresion registro = new Impresion();
        DataTable gridData = Utilidades.RowsVisiblesToDataTable(gvConsulta);

        // The order is always DESCRIPCION ascending, whatever sort the user applied in the grid.
        string sPdfPath = registro.ImpresionDataTable(gridData, Text, camposExportacion, "DESCRIPCION ASC",
            string.Empty, string.Empty, sAnotaciones);

        // The waiting form is closed before the report viewer opens as a modal dialog.
        Utilidades.CerrarWaitingForm();
        Frm_Report frm = new Frm_Report(sPdfPath);
        frm.ShowDialog();
    }

    public void VerMiClave()
    {
        Frm_Asociado_VerClave frmVerClave = new Frm_Asociado_VerClave();
        frmVerClave.ShowDialog();
    }

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    ///     Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 450);
        Text = "Frm_Asociado_Grid";
    }
}
