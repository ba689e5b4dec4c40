/*
 * Saves the quote edited on this form and produces its printed and emailed documents.
 * GuardarDatosPresupuesto copies the form into a Presupuesto object and inserts or updates it
 * depending on sEstado, which flips to UPDATE after the first insert. _codPresupuesto is the key
 * that every other method reads. Updates run inside one SQL transaction that also pushes
 * commission agent and client changes to the quote's services. Confirming services and sending a
 * document by email can both change the quote state and save again. The print, proforma, quotation
 * and reservation paths choose between a direct report and a selection dialog by counting
 * services.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Comercial
{
  public partial class Frm_Presupuesto : DevExpress.XtraEditors.XtraForm
  {

    /// <summary>
    /// Copies every editable field into a new Presupuesto and inserts or updates it according to
    /// sEstado. When CerrarForm is true, the form closes after a successful update. On insert, the
    /// form switches itself to UPDATE mode and reveals the tabs and buttons that need a stored
    /// code. On update, the writes share one SqlTransaction, so a failure in the quote update or in
    /// the client propagation rolls back everything done in it.
    /// </summary>
    private void GuardarDatosPresupuesto(bool CerrarForm)
    {
      // Runs before validation, so it happens even when validation then stops the save.
      ComprobarAvisoCliente();

      List<string> controles = new List<string>();
      controles.Add(TxtDesCliente.Name.ToString());

      // Returns before any object is built or anything is written.
      if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

      Presupuesto oCustomObject = new Presupuesto();
      oCustomObject.ESTADO = System.Convert.ToString(CboEstado.EditValue);
      oCustomObject.COD_IDIOMA_COMUNICACION = System.Convert.ToString(CboIdiomaComunicacion.EditValue);

      // Convert.ToInt32 turns a null EditValue into 0.
      oCustomObject.COD_FORMA_CONTACTO = System.Convert.ToInt32(CboOrigen.EditValue);
      oCustomObject.COD_CONOCIDO = System.Convert.ToInt32(CboConocido.EditValue);

      // Usuario and empresa are only assigned when an item is selected; otherwise these properties
      // stay unassigned on the new object.
      if (CmbUsuario.SelectedIndex > -1) oCustomObject.COD_USUARIO = System.Convert.ToInt32(CmbUsuario.EditValue);
      if (CmbEmpresa.SelectedIndex > -1) oCustomObject.COD_EMPRESA = System.Convert.ToInt32(CmbEmpresa.EditValue);
      
      if (TxtFechaAlta.EditValue != null ) oCustomObject.FECHA_ALTA = TxtFechaAlta.DateTime;

      // Client, contact and commission agent codes fall back to 0 when their boxes are empty;
      // non-numeric text in these boxes makes Convert.ToInt32 throw a FormatException.
      if (TxtCodCliente.Text.Length > 0) oCustomObject.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
      else oCustomObject.COD_CLIENTE = 0;

      // Text fields are trimmed and only assigned when non-empty, so an emptied box leaves the
      // property unassigned rather than set to an empty string.
      if (TxtDesCliente.Text.Length > 0) oCustomObject.CLI_NOMBRE = TxtDesCliente.Text.Trim(); 
      if (TxtNIF.Text.Length > 0 ) oCustomObject.CLI_NIF = TxtNIF.Text.Trim(); 
      if (TxtDomicilio.Text.Length > 0) oCustomObject.CLI_DOMICILIO = TxtDomicilio.Text.Trim(); 
      if (TxtTelefono.Text.Length > 0 ) oCustomObject.CLI_TELEFONO_1 = TxtTelefono.Text.Trim(); 
      if (TxtMovil.Text.Length > 0 ) oCustomObject.CLI_TELEFONO_2 = TxtMovil.Text.Trim();
      if (TxtFax.Text.Length > 0 ) oCustomObject.CLI_FAX = TxtFax.Text.Trim(); 
      if (TxtEmail.Text.Length > 0 ) oCustomObject.CLI_E_MAIL = TxtEmail.Text.Trim(); 
      if (TxtCodPostal.Text.Length > 0 ) oCustomObject.CLI_COD_POSTAL = TxtCodPostal.Text.Trim(); 
      if (TxtPoblacion.Text.Length > 0 ) oCustomObject.CLI_POBLACION = TxtPoblacion.Text.Trim(); 
      if (TxtProvincia.Text.Length > 0 ) oCustomObject.CLI_PROVINCIA = TxtProvincia.Text.Trim();
      if (TxtPais.Text.Length > 0) oCustomObject.COD_PAIS = TxtPais.Text;
      if (TxtAlaAtencion.Text.Length > 0 ) oCustomObject.ATENCION = TxtAlaAtencion.Text.Trim();
      if (TxtIdContacto.Text.Length > 0) oCustomObject.ID_CONTACTO = Convert.ToInt32(TxtIdContacto.Text);
      else oCustomObject.ID_CONTACTO = 0;
       
      if (TxtTextoPresupuesto.Text.Length > 0) oCustomObject.TEXTO_PRESUPUESTO = TxtTextoPresupuesto.Text;
      if (TxtPieTextoPresupuesto.Text.Length > 0) oCustomObject.PIE_TEXTO_PRESUPUESTO = TxtPieTextoPresupuesto.Text; 
      if (TxtCodComisionista.Text.Length > 0) oCustomObject.COD_COMISIONISTA = Convert.ToInt32(TxtCodComisionista.Text);
      else oCustomObject.COD_COMISIONISTA = 0;     
      if (TxtAnotacionesCliente.Text.Length > 0) oCustomObject.ANOTACIONES_CLIENTE = TxtAnotacionesCliente.Text;


      if (TxtTextoReserva.Text.Length > 0) oCustomObject.TEXTO_RESERVA = TxtTextoReserva.Text;
      if (TxtPieTextoReserva.Text.Length > 0) oCustomObject.PIE_TEXTO_RESERVA = TxtPieTextoReserva.Text;
      
      if (TxtAnotacionesCliente.Text.Length > 0) oCustomObject.ANOTACIONES_CLIENTE = TxtAnotacionesCliente.Text; 

      // Checkboxes map to the "S"/"N" flags stored on the quote.
      if (ChkMostrarSumaTotal.Checked) oCustomObject.VER_TOTAL = "S";
      else oCustomObject.VER_TOTAL = "N";

      if (ChkSeguimiento.Checked) oCustomObject.SEGUIMIENTO = "S";
      else oCustomObject.SEGUIMIENTO = "N";

      oCustomObject.REFERENCIA = TxtReferencia.Text;
      // The send date is taken from the editor every time; after an email is sent,
      // ImprimirServiciosPresupuesto sets it to today before calling this save.
      oCustomObject.FECHA_ENVIO = txtFechaEnvio.DateTime;

      if (sEstado == "INSERT")
      {
        // A new quote always starts with VER_TOTAL = "S", overriding the checkbox value copied
        // above.
        oCustomObject.VER_TOTAL = "S";
        // -1 signals failure. Any other result counts as success, and the new COD_PRESUPUESTO is
        // then read back from the object.
        int dr = oCustomObject.Insert();

        if (dr == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
        else
        {
          // From here on, every save on this form goes through the update branch using
          // _codPresupuesto.
          sEstado = "UPDATE";
          BtImprimir.Visible = true;
          BtProforma.Visible = true;
          BtCotizacion.Visible = true;
          iUltimoIdInsertado = oCustomObject.COD_PRESUPUESTO;
          _codPresupuesto = oCustomObject.COD_PRESUPUESTO;
          TxtCodigo.Text = Convert.ToString(oCustomObject.COD_PRESUPUESTO);
          TabItinerarios.PageVisible = true;
          TabTextosPresupuestos.PageVisible = true;         
          TabDocumentos.PageVisible = true;
          TabAnotaciones.PageVisible = true;

          TabControl.SelectedTabPage = TabItinerarios;

          //Acceder al itinerario
          if (Uc_MessageBox.Confirm("tAtencion", "MDeseaIntroducirItinerario"))
          {
            // The itinerary dialog is modal, so CargarDatosItinerarios refreshes the grid only
            // after it closes.
            Frm_PresupuestoItinerario gv = new Frm_PresupuestoItinerario(_codPresupuesto);
            gv.ShowDialog();
            CargarDatosItinerarios();
          }

        }
      }
      else if (sEstado == "UPDATE")
      {

        //si ya esta confirmado el servicio realizar una actualización sin necesidad de modificar fechas de los servicios
        if (new ConsultaPresupuesto().NumServiciosConfirmados(_codPresupuesto) > 0)
        {
          // With at least one confirmed service, the stored record is reloaded and only REFERENCIA
          // is written from the form onto it.
          Presupuesto cf = new ConsultaPresupuesto().CargarFicha(_codPresupuesto);
          cf.REFERENCIA = TxtReferencia.Text;
          cf.Update();

          if (CerrarForm) Close();
        }
        
        //Modificacion Actualizar Cliente
        SqlTransaction sqlTransaction = InterfaceSQL.AbrirTransaccion();

        // The object being saved and the query object share the transaction. The reload of the
        // stored record and the later writes therefore run in the same unit of work.
        oCustomObject.TRANS = sqlTransaction;


        ConsultaPresupuesto consulta = new ConsultaPresupuesto();
        consulta.TRANS = sqlTransaction;

        // Loaded before the update so its COD_CLIENTE can be compared with the new one further
        // down.
        Presupuesto oPresupuesto = consulta.CargarFicha(_codPresupuesto);

        // The object was built fresh from the form, so it needs the existing key before Update.
        oCustomObject.COD_PRESUPUESTO = _codPresupuesto;

        // Services that are confirmed and invoiced block the whole update: the transaction is
        // rolled back and nothing is saved.
        int NumServiciosConfirmados = consulta.NumServiciosConfirmadosFacturados(_codPresupuesto);

        if (NumServiciosConfirmados > 0)
        {
          //Antes de actualizar mostramos aviso de no poder cambiar
          sqlTransaction.Rollback();
          Uc_MessageBox.Alert("tAtencion", "MOperacionPresupuestoActualizarClienteServiciosNoPermitidoServiciosFacturados", Uc_MessageBox.Tipo.Error);
          return;
        }

        int dr = oCustomObject.Update();

        

        // -1 means the quote update failed, and the transaction is discarded.
        if (dr == -1)
        {
          sqlTransaction.Rollback();
          Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
        }
        else
        {
          //Actualización de los servicios 

          // Actualizar el comisioonista SOLO de los servicios que no estan confirmados 
          oCustomObject.ActualizarComisionistaServiciosRelacionados();

          // Actualizar el cliente SÓLO si ha habido un cambio de cliente
          if (oCustomObject.COD_CLIENTE > 0 && oPresupuesto.COD_CLIENTE > 0 && oCustomObject.COD_CLIENTE != oPresupuesto.COD_CLIENTE)
          {
            // Propagation only runs when both client codes are positive and differ. For example,
            // stored 12 and form 15 propagates; a stored 0 or an empty client box skips it.
            int ActualizarCliente = oCustomObject.ActualizarClienteServiciosRelacionados();

            // Rolling back here also undoes the quote and commission updates, since they ran in
            // the same transaction.
            if (ActualizarCliente == -1)
            {
              sqlTransaction.Rollback();
              Uc_MessageBox.Alert("tAtencion", "MOperacionPresupuestoActualizarClienteServiciosKO", Uc_MessageBox.Tipo.Error);
              return;
            }

            // A positive count means services were changed, and the user is told. Zero still
            // commits the quote update without a message.
            if (ActualizarCliente > 0)
            {
              sqlTransaction.Commit();
              Uc_MessageBox.Alert("tAtencion", "MOperacionPresupuestoActualizarClienteServiciosOK", Uc_MessageBox.Tipo.Info);
            }
            else sqlTransaction.Commit();
          }
          else sqlTransaction.Commit();
          

          iUltimoIdInsertado = oCustomObject.COD_PRESUPUESTO;

          if (CerrarForm) Close();
        }
      }




    }


    private void BtCancelar_Click(object sender, EventArgs e)
    {
      Close();
    }



    /// <summary>
    /// Confirms the quote's pending services. It saves the form, checks that a pending service has
    /// a positive TOTAL and makes sure a client exists. It then opens the confirmation dialog,
    /// derives the quote state from the services grid and stores that state if it changed.
    /// </summary>
    private void BtConfirmarServicios_Click(object sender, EventArgs e)
    {
      Utilidades.MostrarWaitingForm();
      // "N" selects the services still pending confirmation, as the message for the empty case
      // shows.
      DataTable dt = new ConsultaPresupuestoServicio().ConsultaGrid(_codPresupuesto, "N");


      if (dt.Rows.Count == 0)
      {
        Uc_MessageBox.Alert("tInfo", "MNoExistenServiciosPendientesDeConfirmar", Uc_MessageBox.Tipo.Info);
      }
      else
      {
        // Saving with false keeps the form open and makes the stored record match the form before
        // the dialogs read it.
        GuardarDatosPresupuesto(false);

        bool existeservicioimporte = false;
        for (int i = 0; i < dt.Rows.Count; i++)
        {				
          object valorTotal = dt.Rows[i]["TOTAL"];
          // DBNull totals are skipped and only a strictly positive TOTAL counts, so a list of
          // zero-priced services stops at the message below.
          if (valorTotal != DBNull.Value)
          {
            if (System.Convert.ToDecimal(dt.Rows[i]["TOTAL"]) > 0)
            {
              existeservicioimporte = true;
            }
          }
        }

        if (!existeservicioimporte)
        {
          Uc_MessageBox.Alert("tInfo", "MNoExistenServiciosPendientesDeConfirmarConImporte", Uc_MessageBox.Tipo.Info);
        }
        else
        {
          //El presupuesto ya necesitará un código de cliente.
          int CodCliente = new ConsultaPresupuesto().CargarFicha(_codPresupuesto).COD_CLIENTE;

          // A client code stored on the quote or typed in the form goes straight to confirmation.
          // Otherwise the client search dialog opens, prefilled with the form's client data.
          if (CodCliente > 0 || TxtCodCliente.Text.Length > 0)
          {
            Frm_PresupuestoConfirmarServicios gv = new Frm_PresupuestoConfirmarServicios(_codPresupuesto);
            gv.ShowDialog();
          }
          else
          {
            Frm_PresupuestoConfirmarServicioBuscarCliente gv = new Frm_PresupuestoConfirmarServicioBuscarCliente(_codPresupuesto);

            gv.setNombre(TxtDesCliente.Text);
            gv.setNif(TxtNIF.Text);
            gv.setDomicilio(TxtDomicilio.Text);
            gv.setCP(TxtCodPostal.Text);
            gv.setPoblacion(TxtPoblacion.Text);
            gv.setProvincia(TxtProvincia.Text);
            gv.setTelefono1(TxtTelefono.Text);
            gv.setFax(TxtFax.Text);
            gv.setTelefono2(TxtMovil.Text);
            gv.setEmail(TxtEmail.Text);
            gv.ShowDialog();

            // The stored record is re-read after the dialog, and the client box is only filled
            // when the dialog left a positive client code.
            int codcliente = new Capa_Negocio.ConsultaPresupuesto().CargarFicha(_codPresupuesto).COD_CLIENTE;
            if (codcliente > 0)
            {
              TxtCodCliente.Text = Convert.ToString(codcliente);
            }
          }

          // Both grids are reloaded so the count below reads the services as the dialogs left
          // them.
          CargarDatosItinerarios();
          GridServDiscre_CargarDatos();

          //Cambiar el estado del presupuesto si hub algún cambio.						
          int seleccionados = 0;
          int filas = gvServicios.RowCount;
          string estadoactual = System.Convert.ToString(CboEstado.EditValue);

          string estadopresupuesto = string.Empty;

          for (int i = 0; i < filas; i++)
          {
            if (System.Convert.ToString(gvServicios.GetRowCellValue(i, "ESTADO")) == "S") seleccionados++;
          }

          // All rows with ESTADO "S" gives "A", some gives "AP", and none leaves an empty string.
          // For example, 3 rows with 2 confirmed gives "AP". An empty grid gives "A", because 0
          // equals 0.
          if (seleccionados == filas) estadopresupuesto = "A";
          else
          {
            if (seleccionados > 0) estadopresupuesto = "AP";
          }

          Utiles.Utilidades.SeleccionarItemCombo(CboEstado, estadopresupuesto);

          // Compared with the value captured before selection, so the stored quote is only
          // written, and the user only told, when the state actually moved.
          if (System.Convert.ToString(CboEstado.EditValue) != estadoactual)
          {
            Presupuesto oPresupuestoA = new ConsultaPresupuesto().CargarFicha(_codPresupuesto);
            oPresupuestoA.ESTADO = estadopresupuesto;
            oPresupuestoA.Update();

            String mensaje = string.Empty;

            if (estadopresupuesto == "A") mensaje = "MSeHaModificadoElEstadoDelPresupuestoAAceptado";
            else if (estadopresupuesto == "AP") mensaje = "MSeHaModificadoElEstadoDelPresupuestoAAceptadoParcialmente";

            Uc_MessageBox.Alert("tAtencion", mensaje, Uc_MessageBox.Tipo.Info);
          }


          //Mostramos servicios y permitimos la anulación del presupuesto
          if (new ConsultaPresupuesto().NumServiciosConfirmados(_codPresupuesto) > 0)
          {
            // The service and reserve tabs and the cancel button appear only once the database
            // reports a confirmed service.
            TabServicios.PageVisible = true;
            TabReserva.PageVisible = true;
            BtAnularPresupuesto.Visible = true;
          }

        }
      }

      // Closes the waiting form opened at the start on both branches, after any modal dialogs have
      // returned.
      Utiles.Utilidades.CerrarWaitingForm();
    }

    /// <summary>
    /// Cancels the quote after a confirmation and a captcha check.
    /// </summary>
    private void BtAnularPresupuesto_Click(object sender, EventArgs e)
    {
      if (Uc_MessageBox.Confirm("tAtencion", "MConfirmacionAnularPresupuesto"))
      {
        if (!Utilidades.ValidarCaptcha()) return;

        Utilidades.MostrarWaitingForm();
        Presupuesto oPresupuesto = new ConsultaPresupuesto().CargarFicha(_codPresupuesto);
        // 1 is success, -1 a general error and -2 an invoiced service; any other value shows no
        // message.
        int r = oPresupuesto.AnularPresupuesto();        
        Utilidades.CerrarWaitingForm();

        if (r == 1)
        {
          Uc_MessageBox.Alert("tAtencion", "MElPresupuestoHaSidoAnulado", Uc_MessageBox.Tipo.Info);
          // Reloads the form so it reflects the cancelled quote.
          LoadPresupuesto();          
        }
        else if (r == -1)
        {
          Uc_MessageBox.Alert("tError", "MErrorAlAnularPresupuesto", Uc_MessageBox.Tipo.Error);
        }
        else if (r == -2)
        {
          Uc_MessageBox.Alert("tError", "MErrorEliminarServicioFacturado", Uc_MessageBox.Tipo.Error);
        }
      }
    }


    private void BtImprimir_Click(object sender, EventArgs e)
    {
      ConsultaPresupuesto cp = new ConsultaPresupuesto();

      // With no confirmed services, the whole form is saved. Once services are confirmed, only the
      // header and footer texts are copied onto the stored record, leaving its other fields as
      // stored.
      if (cp.NumServiciosConfirmados(_codPresupuesto) == 0)
      {
        GuardarDatosPresupuesto();
      }
      else
      {
        Presupuesto o = cp.CargarFicha(_codPresupuesto);
        o.TEXTO_PRESUPUESTO = TxtTextoPresupuesto.Text;
        o.PIE_TEXTO_PRESUPUESTO = TxtPieTextoPresupuesto.Text;
        o.Update();

      }

      ImprimirServiciosPresupuesto("PRESUPUESTO");
    }


    private void BtProforma_Click(object sender, EventArgs e)
    {
      ConsultaPresupuesto cp = new ConsultaPresupuesto();

      // Same save rule as BtImprimir_Click, followed by the proforma print.
      if (cp.NumServiciosConfirmados(_codPresupuesto) == 0)
      {
        GuardarDatosPresupuesto();
      }
      else
      {
        Presupuesto o = cp.CargarFicha(_codPresupuesto);
        o.TEXTO_PRESUPUESTO = TxtTextoPresupuesto.Text;
        o.PIE_TEXTO_PRESUPUESTO = TxtPieTextoPresupuesto.Text;
        o.Update();

      }
      ImprimirServiciosPresupuesto("PROFORMA");
    }


    /// <summary>
    /// Prints the quote as PRESUPUESTO, PROFORMA or RESERVA. With exactly one service row, the
    /// report is built directly for that service; with several, the selection dialog handles it.
    /// After an email is sent from either viewer, a quote not yet in state A or AP moves to E and
    /// is saved.
    /// </summary>
    private void ImprimirServiciosPresupuesto(string TIPO)
    {
      if (gvServicios.RowCount == 0)
      {
        Uc_MessageBox.Alert("tAlerta", "MNoHayServiciosParaImprimir", Uc_MessageBox.Tipo.Error);
      }
      else if (gvServicios.RowCount == 1)
      {
        int CodServicio = System.Convert.ToInt32(gvServicios.GetRowCellValue(0, "COD_SERVICIO"));
        List<int> sCodigos = new List<int>();
        sCodigos.Add(CodServicio);

        Reports.Impresion gv = new Reports.Impresion();

        string ruta = string.Empty;

        Utilidades.MostrarWaitingForm();

        // PRESUPUESTO follows the show-total checkbox. RESERVA always shows totals and uses the
        // reserve texts read from the stored record, not the form boxes. Any other TIPO leaves
        // ruta empty and ends in the error message.
        if (TIPO == "PRESUPUESTO") ruta = gv.Presupuesto(_codPresupuesto, null, "PRESUPUESTO", sCodigos, null, null, true, "PRESUPUESTO", ChkMostrarSumaTotal.Checked, string.Empty);
        else if (TIPO == "PROFORMA") ruta = gv.Presupuesto(_codPresupuesto, "PROFORMA", sCodigos);
        else if (TIPO == "RESERVA")
        {
          Presupuesto oPresupuesto = new ConsultaPresupuesto().CargarFicha(_codPresupuesto);
          ruta = gv.Presupuesto(_codPresupuesto, null, "PRESUPUESTO", sCodigos, oPresupuesto.TEXTO_RESERVA, oPresupuesto.PIE_TEXTO_RESERVA, true, "PRESUPUESTO", true, "tReserva");
        }

        Utilidades.CerrarWaitingForm();

        // An empty path is treated as a failed document generation.
        if (ruta != string.Empty)
        {
          Reports.Frm_Report frm = new Reports.Frm_Report(ruta);
          frm.EmailDestino = TxtEmail.Text;

          // The client code is only passed to the viewer when the box holds a positive number.
          if (TxtCodCliente.Text.Length > 0)
          {
            int CodCliente = Convert.ToInt32(TxtCodCliente.Text);
            if (CodCliente > 0) frm.CodCliente = CodCliente;
          }

          frm.ShowDialog();

          if (frm.MailEnviado)
          {
            // Accepted (A) and partially accepted (AP) quotes keep their state. Any other state
            // becomes E and is saved with today's send date.
            if (System.Convert.ToString(CboEstado.EditValue) != "A" && System.Convert.ToString(CboEstado.EditValue) != "AP")
            {
              Utilidades.SeleccionarItemCombo(CboEstado, "E");

              //añadir la fecha de envío que es el mismo día que se envia																															
              txtFechaEnvio.DateTime = DateTime.Today;

              //guardar datos
              GuardarDatosPresupuesto();
            }
          }


        }
        else
        {
          Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
        }
      }
      else
      {
        // The multi-service dialog receives the total flag and the destination email from this
        // form.
        Modulos.Comercial.Frm_PresupuestoImpresion gv = new Frm_PresupuestoImpresion(_codPresupuesto, TIPO);
        gv.ChkImprimirTotales.Checked = ChkMostrarSumaTotal.Checked;
        gv.MailDestino = TxtEmail.Text;
        gv.ShowDialog();

        if (gv.MailEnviado)
        {
          // On this path the send date also becomes today before the quote is saved.
          if (System.Convert.ToString(CboEstado.EditValue) != "A" && System.Convert.ToString(CboEstado.EditValue) != "AP")
          {
            Utilidades.SeleccionarItemCombo(CboEstado, "E");

            txtFechaEnvio.DateTime = DateTime.Today;

            //guardar datos
            GuardarDatosPresupuesto();
          }
        }
      }
    }
   


    /// <summary>
    /// Requests a quotation document: a direct report for a single service row, the selection
    /// dialog for several. Unlike the quote print, it never changes the quote state.
    /// </summary>
    private void BtCotizacion_Click(object sender, EventArgs e)
    {
      if (gvServicios.RowCount == 0)
      {
        Uc_MessageBox.Alert("tAlerta", "MNoHayServiciosParaImprimir", Uc_MessageBox.Tipo.Error);
      }
      else if (gvServicios.RowCount == 1)
      {
        int CodServicio = System.Convert.ToInt32(gvServicios.GetRowCellValue(0, "COD_SERVICIO"));
        List<int> sCodigos = new List<int>();
        sCodigos.Add(CodServicio);

        Reports.Impresion gv = new Reports.Impresion();

        string ruta = string.Empty;

        Utilidades.MostrarWaitingForm();

        ruta = gv.SolicitarCotizacion(_codPresupuesto, sCodigos);

        Utilidades.CerrarWaitingForm();

        if (ruta != string.Empty)
        {
          Reports.Frm_Report frm = new Reports.Frm_Report(ruta);
          frm.ShowDialog();
        }
        else
        {
          Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
        }
      }
      else
      {
        Modulos.Comercial.Frm_PresupuestoImpresion gv = new Frm_PresupuestoImpresion(_codPresupuesto, "COTIZACION");
        gv.ShowDialog();
      }
    }


    /// <summary>
    /// Prints the reservation. The path is chosen by the number of confirmed services in the
    /// database, not by the rows in the grid.
    /// </summary>
    private void ImprimirServiciosReserva()
    {
      ConsultaPresupuesto cp = new ConsultaPresupuesto();
      int serviciosconfirmados = cp.NumServiciosConfirmados(_codPresupuesto);

      if (serviciosconfirmados == 0)
      {
        Uc_MessageBox.Alert("tAlerta", "MNoHayServiciosConfirmadorParaImprimirEnLaReserva", Uc_MessageBox.Tipo.Error);
      }
      else if (serviciosconfirmados == 1)
      {
        Utilidades.MostrarWaitingForm();

        // The discretional services grid is loaded on demand so its first row can be read.
        if (gvSerDiscre.RowCount == 0) GridServDiscre_CargarDatos();

        int codigoserviciodiscrecional = System.Convert.ToInt32(gvSerDiscre.GetRowCellValue(0, "COD_SERV_DISCRE"));

        Dictionary<string, object> parms = new Dictionary<string, object>();
        parms.Add("CodPresupuesto", _codPresupuesto);
        parms.Add("Codigo", codigoserviciodiscrecional);

        // The first row's code is queried again, filtered by quote and code. An empty result falls
        // through to the generic document error.
        DataTable dtsd = new ConsultaServicioDiscrecional().CargarGrid(parms, "COD_SERV_DISCRE", "ASC", 0, 1);


        if (dtsd.Rows.Count > 0)
        {
          List<int> lista = new List<int>();
          lista.Add(System.Convert.ToInt32(dtsd.Rows[0]["COD_SERV_DISCRE"]));

          Presupuesto oPresupuesto = new ConsultaPresupuesto().CargarFicha(_codPresupuesto);
          Reports.Impresion gv = new Reports.Impresion();
          string ruta = string.Empty;

          // The reservation uses the active invoice series and the reserve texts stored on the
          // quote.
          ruta = gv.Presupuesto(_codPresupuesto, Capa_Negocio.Globals.SerieFact_Activa, "RESERVA", lista, oPresupuesto.TEXTO_RESERVA, oPresupuesto.PIE_TEXTO_RESERVA, true);

          Utilidades.CerrarWaitingForm();

          if (ruta != string.Empty)
          {
            Reports.Frm_Report frm = new Reports.Frm_Report(ruta);
            int codCliente = new ConsultaPresupuesto().CargarFicha(_codPresupuesto).COD_CLIENTE;

            // The destination email comes from the client record linked to the stored quote, not
            // from the form's email box.
            string emailCliente = new ConsultaCliente().CargarFicha(codCliente).E_MAIL;

            frm.EmailDestino = emailCliente;
            frm.ShowDialog();
          }
          else
          {
            Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
          }
        }
        else
        {
          Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
        }
      }
      else if (serviciosconfirmados > 1)
      {
        // With more than one confirmed service, the reservation selection dialog takes over.
        Modulos.Comercial.Frm_ReservaImpresion gv = new Frm_ReservaImpresion(_codPresupuesto);
        gv.ShowDialog();
      }
    }



    private void BtImportarTextoReserva_Click(object sender, EventArgs e)
    {
      Capa_Presentacion.Comunes.Frm_Buscar frmBuscar = new Comunes.Frm_Buscar("PRESUPUESTO_TEXTO");
      frmBuscar.ShowDialog();

      // sCodigo stays empty when nothing is chosen; otherwise only the reserve header and footer
      // are replaced.
      if (frmBuscar.sCodigo != string.Empty)
      {
        //Cambio para que solo cambie el texto que corresponde      
        TxtTextoReserva.Text = frmBuscar.sCabecera.ToString();
        TxtPieTextoReserva.Text = frmBuscar.sPie.ToString();
      }
    }


    private void TxtCodPostal_Leave(object sender, EventArgs e)
    {
      // An unmatched postal code leaves the current town text as it is.
      if (TxtCodPostal.Text != string.Empty)
      {
        string poblacion = new ConsultaPresupuesto().PoblacionFromCP(TxtCodPostal.Text);

        if (poblacion != string.Empty) TxtPoblacion.Text = poblacion;
      }
    }



  }
}
