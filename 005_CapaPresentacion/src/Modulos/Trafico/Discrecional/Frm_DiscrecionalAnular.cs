/*
 * Cancels one discretionary service, keyed by code and invoice series. The constructor builds and
 * localizes the form, then stores the key. Accepting validates the date and reason, inserts an
 * annulment record, may notify RVTC_AnulaServicio on API, and saves the service as annulled with
 * its drivers and vehicle cleared.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
  public partial class Frm_DiscrecionalAnular : XtraForm
  {
    public int CodServDiscre;
    public string SerieFact;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private DateEdit TxtFechaAnulacion;
    private MemoEdit TxtMotivoAnulacion;
    private SimpleButton BtCancelar;
    private SimpleButton BtAceptar;
    private PictureEdit pictureEdit7;

    /// <summary>
    /// Must run first, since the language, focus and date-mask helpers act on controls that
    /// InitializeComponent creates.
    /// </summary>
    private void InitForm()
    {
      this.InitializeComponent();
      Utilidades.AplicarIdiomaFormulario((XtraForm) this);
      Utilidades.EstiloFocus((XtraForm) this);
      Utilidades.AplicarMascaraFecha(this.TxtFechaAnulacion);
    }

    public Frm_DiscrecionalAnular(int CodServDiscre, string SerieFact)
    {
      this.InitForm();
      this.CodServDiscre = CodServDiscre;
      this.SerieFact = SerieFact;
    }

    private void BtAceptar_Click(object sender, EventArgs e)
    {
      List<string> list = new List<string>();
      list.Add(this.TxtFechaAnulacion.Name.ToString());
      list.Add(this.TxtMotivoAnulacion.Name.ToString());
      // Fields are validated by control name; on failure nothing is written.
      if (!ValidarFormularios.ValidarForm((XtraForm) this, list.ToArray()))
        return;
      ConsultaServicioDiscrecional servicioDiscrecional1 = new ConsultaServicioDiscrecional();
      ServicioDiscrecional servicioDiscrecional2 = servicioDiscrecional1.CargarFicha(this.CodServDiscre, this.SerieFact);
      // The annulment row is inserted before the API call and the update, so it remains even if
      // later steps fail.
      new ServicioDiscrecionalAnulado()
      {
        COD_SERV_DISCRE = this.CodServDiscre,
        SERIE_FACT = this.SerieFact,
        FECHA = this.TxtFechaAnulacion.DateTime,
        MOTIVO = this.TxtMotivoAnulacion.Text
      }.Insert();
      // A "ko" estado only shows an alert; the annulment still continues.
      if (servicioDiscrecional2.RVTC_ID > 0 && !servicioDiscrecional2.RVTC_INICIADO)
      {
        if (Convert.ToString(new API().RVTC_AnulaServicio(servicioDiscrecional2.COD_SERV_DISCRE, this.SerieFact)["estado"]) == "ko")
          UserControls.Uc_MessageBox.Alert("tError", "MErrorAlAnularServicioFomento", UserControls.Uc_MessageBox.Tipo.Error);
      }
      // Zeroing both drivers and the vehicle releases them from the annulled service.
      servicioDiscrecional2.ESTADO = "A";
      servicioDiscrecional2.AVISO_SERVICIO = false;
      servicioDiscrecional2.COD_CONDUCTOR_1 = 0;
      servicioDiscrecional2.COD_CONDUCTOR_2 = 0;
      servicioDiscrecional2.COD_VEHICULO = 0;
      servicioDiscrecional2.Update();
      this.Close();
    }

    private void BtCancelar_Click(object sender, EventArgs e) => this.Close();

    /// <summary>
    /// Lets a caller preset the date after construction.
    /// </summary>
    public void SetFecha(DateTime time) => this.TxtFechaAnulacion.DateTime = time;
  }
}
