/*
 * Drives several parts of the budget form. It saves the reservation texts before printing, and
 * fills in the send date when the status changes. It looks up a client by code, either through a
 * search dialog (F3) or when the code field loses focus. It also runs the audit-history and
 * activity tabs. Everything is keyed on the shared _codPresupuesto. While an audit record is
 * loaded, Globals.Servidor is switched to the server stored on that audit row and set back
 * afterwards. Every activity change goes through a modal dialog and is followed by a full reload
 * of the activity grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using Capa_Presentacion.UserControls;


using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Comercial
{
  public partial class Frm_Presupuesto : DevExpress.XtraEditors.XtraForm
  {
    #region METODOS PUBLICOS

    #region METODOS RESERVA
    /// <summary>
    /// Reloads the budget from storage, overwrites only the two reservation texts, saves, and only
    /// then prints with the "RESERVA" mode, so the save comes before the print.
    /// </summary>
    private void BtReserva_Click(object sender, EventArgs e)
    {
      ConsultaPresupuesto consulta = new ConsultaPresupuesto();
      Presupuesto reserva = consulta.CargarFicha(_codPresupuesto);

      reserva.TEXTO_RESERVA = TxtTextoReserva.Text;
      reserva.PIE_TEXTO_RESERVA = TxtPieTextoReserva.Text;
      reserva.Update();

      ImprimirServiciosPresupuesto("RESERVA");
     }
    #endregion

    #endregion

    #region METODOS PRIVADOS

    #region COMBO ESTADO
    private void CboEstado_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Fills the date only when the status code is "E" and the date box is empty, so an existing
      // send date is never overwritten. Convert.ToString turns a null EditValue into "", which
      // does not match.
      if (Convert.ToString(CboEstado.EditValue) == "E" && txtFechaEnvio.Text.Length == 0)
        txtFechaEnvio.DateTime = DateTime.Today;
    }
    #endregion


    #region BUSCAR CLIENTE
    private void BuscarCliente()
    {
      // The search dialog receives both text boxes and may change the description, so the typed
      // description is kept here and restored right after the dialog closes.
      var textoBackup = TxtDesCliente.Text;

      Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
      TxtDesCliente.Text = textoBackup;
      // An empty code after the search is treated as no selection and leaves the budget untouched.
      if (TxtCodCliente.Text != string.Empty)
      {
        TxtCodCliente.Text = TxtCodCliente.Text;
        bool buscarDatosCliente = true;
        // When editing an existing budget, the user must confirm before the client sheet's data
        // replaces the budget's client data. In any other state it is loaded without asking.
        if (sEstado == "UPDATE") buscarDatosCliente = UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuieresSustituirLaInformacionClienteDelPResupuestoPorLaDeLaFicha");
        if (buscarDatosCliente) CargarDatosDeClienteEnPresupuesto();
        this.BtBuscarContacto.Enabled = true;
        ComprobarAvisoCliente();
      }
    }

    private void TxtCodCliente_Leave(object sender, EventArgs e)
    {
      TextEdit textBox = TxtCodCliente;
      if (textBox.Text != "")
      {
        // The field must hold numeric text here, because Convert.ToInt32 throws a FormatException
        // on anything else.
        int codCliente = Convert.ToInt32(textBox.Text);
        ConsultaCliente consulta = new ConsultaCliente();
        if (consulta.Existe(codCliente))
        {
          Cliente cliente = consulta.CargarFicha(codCliente);
          TxtDesCliente.Text = cliente.NOMBRE;
          this.BtBuscarContacto.Enabled = true;
          bool buscarDatosCliente = true;
          if (sEstado == "UPDATE") buscarDatosCliente = UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuieresSustituirLaInformacionClienteDelPResupuestoPorLaDeLaFicha");
          if (buscarDatosCliente) CargarDatosDeClienteEnPresupuesto();
          ComprobarAvisoCliente();
        }
        else
        {
          // For an unknown code, both boxes are cleared and focus returns to the code box, so the
          // user has to enter a valid code.
          UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
          textBox.Text = "";
          TxtDesCliente.Text = "";
          textBox.Focus();
        }
      }
    }

    private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F3)
      {
        BuscarCliente();
      }
    }
    #endregion


    #region VERSIONES ANTERIORES PRESUPUESTO
    /// <summary>
    /// Rebuilds the columns on every call. ID_REGISTRO, ACCION and SERVIDOR are hidden but kept,
    /// because row-by-row reads elsewhere in this file need them by field name.
    /// </summary>
    private void CargarDatosVersionesAnteriores()
    {
      var view = gvVersionesAnteriores;
      view.Columns.Clear();
      Utiles.Utilidades.AnadirColumna(view, "ID_REGISTRO", string.Empty, 0, 0, false);
      Utiles.Utilidades.AnadirColumna(view, "ACCION", string.Empty, 0, 0, false);
      Utiles.Utilidades.AnadirColumna(view, "SERVIDOR", string.Empty, 0, 0, false);
      Utiles.Utilidades.AnadirColumnaFechaYHora(view, "FECHA_HORA", Utiles.Utilidades.Traducir("tFecha"), 10, 75);
      Utiles.Utilidades.AnadirColumna(view, "USUARIO", Utiles.Utilidades.Traducir("tUsuario"), 20, 150, true, true);
      // The action image is not in the data. gvVersionesAnteriores_CustomUnboundColumnData
      // computes it for each row.
      Utiles.Utilidades.AnadirColumnaImagen(view, "IMG_ACCION", Utiles.Utilidades.Traducir("tAccion"), 29, 20);
      Utiles.Utilidades.AnadirColumna(view, "DATA_DISPLAY", Utiles.Utilidades.Traducir("tDatos"), 30, 300);

      Utiles.Utilidades.MostrarWaitingForm();

      ConsultaGALLANEXAuditoria consulta = new ConsultaGALLANEXAuditoria();
      DataTable dt = consulta.ConsultaAuditoriaUnificadaPresupuesto(_codPresupuesto);
      // The display text is computed once per row from TABLA, ACCION and DATA and stored in an
      // added column, so the grid shows readable audit data instead of the raw DATA field.
      dt.Columns.Add("DATA_DISPLAY", System.Type.GetType("System.String"));
      foreach (DataRow rw in dt.Rows)
      {
        rw["DATA_DISPLAY"] = Utiles.Utilidades.DisplayXMLAuditoria(rw["TABLA"].ToString(), rw["ACCION"].ToString(), rw["DATA"].ToString());
      }
      // Marks the rows as unchanged, so the added display values are not tracked as pending edits.
      dt.AcceptChanges();
      GridVersionesAnteriores.DataSource = dt;

      Utiles.Utilidades.CerrarWaitingForm();
    }

    private void AbrirVersionesAnteriores()
    {
      var pSel = gvVersionesAnteriores.GetSelectedRows();

      // Only a single selected data row opens the viewer. The auto-filter row has a special handle
      // and is rejected.
      if (pSel.Length != 1) return;
      int fila = pSel[0];
      if (fila == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

      int codRegistro = Convert.ToInt32(gvVersionesAnteriores.GetRowCellValue(fila, "ID_REGISTRO"));
      string tabla = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(fila, "TABLA"));
      string accion = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(fila, "ACCION"));
      string servidor = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(fila, "SERVIDOR"));

      // The report is built against the server saved on the audit row: "PRODUCCION" selects
      // PRODUCCION, and any other value selects VALIDACION. The previous global value is restored
      // only after the modal viewer closes.
      ConsultaGALLANEXAuditoria.Servidor servidorAnterior = Globals.Servidor;
      Globals.Servidor = servidor == "PRODUCCION" ? ConsultaGALLANEXAuditoria.Servidor.PRODUCCION : ConsultaGALLANEXAuditoria.Servidor.VALIDACION;

      Reports.Impresion imp = new Reports.Impresion();
      string url = imp.Auditoria_Presupuesto(codRegistro);
      // The viewer is kept in formReport so the previous/next handlers can point its browser at
      // other records. A new viewer and a new pair of handler subscriptions are created on each
      // opening.
      formReport = new Reports.Frm_Report(url);
      formReport.BtAnterior.Visible = true;
      formReport.BtSiguiente.Visible = true;
      formReport.BtAnterior.Click += BtAnterior_Click;
      formReport.BtSiguiente.Click += BtSiguiente_Click;
      formReport.ShowDialog();

      Globals.Servidor = servidorAnterior;
    }

    private void BtSiguiente_Click(object sender, EventArgs e)
    {
      var pSel = gvVersionesAnteriores.GetSelectedRows();

      if (pSel.Length != 1) return;
      int filaAnt = pSel[0];
      if (filaAnt == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

      // Moves one row down from the current selection. For example, with 5 rows and row 4
      // selected, the target 5 is not below RowCount 5, so the user is told this is the last
      // record and row 4 is shown again.
      int fila = pSel[0] + 1;

      if (fila >= gvVersionesAnteriores.RowCount)
      {
        UserControls.Uc_MessageBox.Alert("tAtencion", "MHaAlcanzadoElUltimoRegistro", UserControls.Uc_MessageBox.Tipo.Info);
        fila = pSel[0];
      }
      gvVersionesAnteriores.FocusedRowHandle = fila;
      this.gvVersionesAnteriores.Focus();

      int codRegistro = Convert.ToInt32(gvVersionesAnteriores.GetRowCellValue(fila, "ID_REGISTRO"));
      string servidor = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(fila, "SERVIDOR"));

      ConsultaGALLANEXAuditoria.Servidor servidorAnterior = Globals.Servidor;
      // Same server swap as when opening the viewer, but limited to building this one URL. The
      // global value is restored right after navigation starts.
      Globals.Servidor = servidor == "PRODUCCION" ? ConsultaGALLANEXAuditoria.Servidor.PRODUCCION : ConsultaGALLANEXAuditoria.Servidor.VALIDACION;
      Reports.Impresion imp = new Reports.Impresion();
      string url = imp.Auditoria_Presupuesto(codRegistro);
      // Reuses the open viewer instead of opening another dialog.
      formReport.webBrowser.Navigate(url);

      Globals.Servidor = servidorAnterior;
    }

    private void BtAnterior_Click(object sender, EventArgs e)
    {
      var pSel = gvVersionesAnteriores.GetSelectedRows();

      if (pSel.Length != 1) return;
      int filaAnt = pSel[0];
      if (filaAnt == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

      // Moves one row up. With row 0 selected the target is -1, so the user is told this is the
      // first record and row 0 is reloaded.
      int fila = pSel[0] - 1;

      if (fila < 0)
      {
        UserControls.Uc_MessageBox.Alert("tAtencion", "MHaAlcanzadoElPrimerRegistro", UserControls.Uc_MessageBox.Tipo.Info);
        fila = pSel[0];
      }
      gvVersionesAnteriores.FocusedRowHandle = fila;
      this.gvVersionesAnteriores.Focus();

      int codRegistro = Convert.ToInt32(gvVersionesAnteriores.GetRowCellValue(fila, "ID_REGISTRO"));
      string servidor = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(fila, "SERVIDOR"));

      ConsultaGALLANEXAuditoria.Servidor servidorAnterior = Globals.Servidor;
      Globals.Servidor = (servidor == "PRODUCCION" ? ConsultaGALLANEXAuditoria.Servidor.PRODUCCION : ConsultaGALLANEXAuditoria.Servidor.VALIDACION);
      Reports.Impresion imp = new Reports.Impresion();
      string url = imp.Auditoria_Presupuesto(codRegistro);
      formReport.webBrowser.Navigate(url);

      Globals.Servidor = servidorAnterior;
    }



    private void gvVersionesAnteriores_DoubleClick(object sender, EventArgs e)
    {
      AbrirVersionesAnteriores();
    }

    private void gvVersionesAnteriores_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
    {
      if (e.Column.FieldName == "IMG_ACCION")
      {
        // Reads by list-source index, meaning the row of the bound DataTable rather than the
        // visible row handle, so sorting and filtering do not mix up the images. Only "D" gets the
        // delete image; every other action, empty included, gets the edit image.
        string accion = Convert.ToString(gvVersionesAnteriores.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACCION"));

        e.Value = (accion == "D" ? ImgAuditoria.Images["delete.png"] : ImgAuditoria.Images["edit.png"]);
      }
    }
    #endregion

    #endregion

    #region PESTAÑA ACTIVIDAD

    private void CargarTabActividad()
    {
      var view = gvActividad;
      view.Columns.Clear();

      Utiles.Utilidades.AnadirColumna(view, "COD_ACTIVIDAD", string.Empty, 0, 0, false);
      Utiles.Utilidades.AnadirColumna(view, "COD_ACTIVIDAD_TIPO", string.Empty, 0, 0, false);
      Utiles.Utilidades.AnadirColumna(view, "CHK_REALIZADA", string.Empty, 0, 0, false);
      Utiles.Utilidades.AnadirColumna(view, "COD_DOCUMENTO", string.Empty, 0, 0, false);
      Utiles.Utilidades.AnadirColumnaImagen(view, "IMG_REALIZADA", Utiles.Utilidades.Traducir("tCompletada"), 10, 20);
      Utiles.Utilidades.AnadirColumnaImagen(view, "IMG_ACTIVIDAD_TIPO", Utiles.Utilidades.Traducir("tTipo"), 11, 20);
      Utiles.Utilidades.AnadirColumnaImagen(view, "IMG_DOCUMENTO", Utiles.Utilidades.Traducir("tDocumento"), 12, 20);
      Utiles.Utilidades.AnadirColumna(view, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 20, 100);
      Utiles.Utilidades.AnadirColumnaFechaYHora(view, "FECHA_HORA_AVISO", Utiles.Utilidades.Traducir("tFecha"), 30, 100);

      // Unsubscribing before subscribing keeps exactly one subscription no matter how often the
      // tab reloads. Without the removal, the handler would run once more for every reload.
      gvActividad.CustomUnboundColumnData -= new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvActividad_CustomUnboundColumnData);
      gvActividad.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvActividad_CustomUnboundColumnData);

      DataTable dt = new ConsultaPresupuestoActividad().ConsultaGrid(_codPresupuesto);
      // mejor no acceder a la clase generada. Añadimos la columna int a mano.
      dt.Columns.Add("CHK_REALIZADA", System.Type.GetType("System.Int32")); foreach (DataRow rw in dt.Rows) rw["CHK_REALIZADA"] = Convert.ToBoolean(rw["REALIZADA"]) ? 1 : 0;

      // Bound only after CHK_REALIZADA has been filled, because the image handler reads it and
      // expects 1 for completed and 0 otherwise.
      GridActividad.DataSource = dt;
    }
    private void GvActividad_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
    {
      if (e.Column.FieldName == "IMG_REALIZADA")
      {
        // Any value other than 1 gives no image.
        int realizada = Convert.ToInt32(gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "CHK_REALIZADA"));
        if (realizada == 1)
          e.Value = ImgEstados.Images["check.png"];
        else
          e.Value = null;
      }
      else if (e.Column.FieldName == "IMG_ACTIVIDAD_TIPO")
      {
        object codActividadTIpo = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_ACTIVIDAD_TIPO");
        if (codActividadTIpo == null)
          e.Value = null;
        // A DBNull code converts to an empty string, matches no case, and leaves e.Value
        // unchanged. Codes other than the six listed letters also show no type image.
        switch (Convert.ToString(codActividadTIpo))
        {
          case "N": e.Value = ImgTipoActividad.Images["nota_selected"]; break;
          case "M": e.Value = ImgTipoActividad.Images["mail_selected"]; break;
          case "L": e.Value = ImgTipoActividad.Images["llamada_selected"]; break;
          case "T": e.Value = ImgTipoActividad.Images["tarea_selected"]; break;
          case "R": e.Value = ImgTipoActividad.Images["reunion_selected"]; break;
          case "C": e.Value = ImgTipoActividad.Images["comida_selected"]; break;
        }
      }
      else if (e.Column.FieldName == "IMG_DOCUMENTO")
      {
        object codDocumento = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_DOCUMENTO");
        // The attachment icon shows whenever the activity has a document code, whatever its value.
        if (codDocumento != System.DBNull.Value)
          e.Value = ImgEstados.Images["mail_attachment.png"];
        else
          e.Value = null;
      }
    }
    /// <summary>
    /// The grid reloads after the dialog closes, whatever the user did in it.
    /// </summary>
    private void ActividadNuevo()
    {
      Frm_Presupuesto_Actividad formActividad = new Frm_Presupuesto_Actividad(_codPresupuesto);
      formActividad.ShowDialog();
      CargarTabActividad();
    }
    private void AbrirActividad()
    {
      int[] pSel = gvActividad.GetSelectedRows();
      // Needs exactly one selected row that is not the auto-filter row.
      if (pSel.Length != 1 || pSel[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
      int codActividad = Convert.ToInt32(gvActividad.GetRowCellValue(pSel[0], "COD_ACTIVIDAD"));
      Frm_Presupuesto_Actividad formActividad = new Frm_Presupuesto_Actividad(_codPresupuesto, codActividad);
      formActividad.ShowDialog();
      CargarTabActividad();
      // Focus is restored by row position after the reload, not by activity code, so the same row
      // comes back only if the order did not change.
      gvActividad.FocusedRowHandle = pSel[0];
      this.gvActividad.Focus();
    }

    private void BtActividadNuevo_Click(object sender, EventArgs e)
    {
      ActividadNuevo();
    }

    private void BtActividadModificar_Click(object sender, EventArgs e)
    {
      AbrirActividad();
    }

    private void BtActividadEliminar_Click(object sender, EventArgs e)
    {
      int[] pSel = gvActividad.GetSelectedRows();
      // A negative handle means the selection is not a data row (such as the auto-filter row), so
      // nothing is deleted. With several rows selected, only the first one is deleted.
      if (pSel.Length > 0 && pSel[0] > -1)
      {
        string caption = Utiles.Utilidades.Traducir("MAtencion");
        string message = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");

        DialogResult response = XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        if (response == DialogResult.Yes)
        {
          Capa_Negocio.PresupuestoActividad presupuestoActividad = new Capa_Negocio.PresupuestoActividad();
          presupuestoActividad.COD_PRESUPUESTO = _codPresupuesto;
          // The direct (Int32) cast requires the cell to hold a boxed int, unlike the Convert
          // calls used elsewhere in this file.
          presupuestoActividad.COD_ACTIVIDAD = (Int32)gvActividad.GetRowCellValue(pSel[0], "COD_ACTIVIDAD");
          int nresults = presupuestoActividad.Delete();
          // A result of -1 is treated as a failed delete. The grid reloads in both cases, so it
          // always shows the stored state.
          if (nresults == -1)
          {
            UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
          }
          CargarTabActividad();
        }
      }
    }

    private void gvActividad_DoubleClick(object sender, EventArgs e)
    {
      AbrirActividad();
    }

    public void PrecargaActividad(int CodActividad)
    {
      // Only stores the code in CodActividadPrecarga. Nothing in this file reads it.
      CodActividadPrecarga = CodActividad;
    }

    #endregion PESTAÑA ACTIVIDAD

    protected override void Dispose(bool disposing)
    {
      // Disposes the designer's component container only when called from Dispose(), not from the
      // finalizer, and then lets the base form release its own resources.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }


}
