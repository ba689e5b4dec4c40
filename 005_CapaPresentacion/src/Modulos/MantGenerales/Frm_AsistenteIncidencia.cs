/*
 * A dialog that creates or edits one incidence record for an assistant. The constructor that is
 * called sets _sEstado to "INSERT" or "UPDATE", and both Load and the accept button branch on that
 * value. In update mode Load fills the editors from the stored record. Accept copies the editors
 * back into an AsistenteIncidencia and calls Update or Insert. After a successful insert the
 * caller can read iUltimoIdInsertado. The type code editor is kept paired with its description by
 * a search dialog, opened with the button or F3, and by a lookup when focus leaves the code
 * editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_AsistenteIncidencia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode flag, "INSERT" or "UPDATE", set only by the constructors. With any other value,
        /// neither Load nor accept reads or writes stored data.
        /// </summary>
        private string _sEstado;
        private string sErrorAlCargar;

        /// <summary>
        /// Filled only after a successful insert, from RecuperaId for the current assistant; it
        /// stays 0 otherwise.
        /// </summary>
        public int iUltimoIdInsertado;
        public int COD_ASISTENTE;
        public int COD_ASISTENTE_INCIDENCIA;
        public string sOrigenError;
        /// <summary>
        /// Shared by both constructors. InitializeComponent must run first so that the language,
        /// focus style and masks are applied to controls that already exist; the type code mask is
        /// numeric with 20 as its argument.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraNumerico(TxtTipoCod, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaHasta);
            Utilidades.AplicarMascaraFecha(TxtFechaDesde);

            Utilidades.AplicarMascaraHora(TxtHoraLlegada);
            Utilidades.AplicarMascaraHora(TxtHoraSalida);

        }

        /// <summary>
        /// Insert mode: COD_ASISTENTE_INCIDENCIA keeps its default of 0, and that 0 is still copied
        /// into the record on accept.
        /// </summary>
        public Frm_AsistenteIncidencia(int iCOD_ASISTENTE)
        {
            Frm_InicializarForm();
            this._sEstado = "INSERT";
            this.COD_ASISTENTE = iCOD_ASISTENTE;
        }

        /// <summary>
        /// Edit mode: both keys identify the record that Load reads.
        /// </summary>
        public Frm_AsistenteIncidencia(int iCOD_ASISTENTE, int iCOD_ASISTENTE_INCIDENCIA)
        {
            Frm_InicializarForm();
            this._sEstado = "UPDATE";
            this.COD_ASISTENTE = iCOD_ASISTENTE;
            this.COD_ASISTENTE_INCIDENCIA = iCOD_ASISTENTE_INCIDENCIA;
        }

        /// <summary>
        /// In insert mode the editors keep their designer values; only update mode loads data.
        /// </summary>
        private void Frm_AsistenteIncidencia_Load(object sender, EventArgs e)
        {
            ConsultaAsistenteIncidencia oData = new ConsultaAsistenteIncidencia();
            if (this._sEstado == "INSERT")
            {
            }
            else if (this._sEstado == "UPDATE")
            {
                ConsultaConductorIncidenciaTipo oDataTipo = new ConsultaConductorIncidenciaTipo();
                AsistenteIncidencia oFicha = oData.CargarFicha(this.COD_ASISTENTE, this.COD_ASISTENTE_INCIDENCIA);
                TxtDescripcion.Text = oFicha.OBSERVACIONES;
                TxtFechaDesde.DateTime = oFicha.FECHA;
                TxtFechaHasta.DateTime = oFicha.FECHA_HASTA;
                TxtHoraLlegada.Time = oFicha.HORA_FIN;
                TxtHoraSalida.Time = oFicha.HORA_INI;
                // The stored flag is "S" for checked; any other value leaves the box unchecked.
                if (oFicha.AFECTA_DIETARIO == "S")
                    ChkAfectaDietario.Checked = true;
                else ChkAfectaDietario.Checked = false;
                // A type code of 0 or less leaves both type editors empty instead of looking up a
                // description.
                if (oFicha.COD_INCIDENCIA_TIPO > 0)
                {
                    TxtTipoCod.Text = Convert.ToString(oFicha.COD_INCIDENCIA_TIPO);
                    TxtTipoDesc.Text = oDataTipo.CargarFicha(oFicha.COD_INCIDENCIA_TIPO).DESCRIPCION;
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Editor names passed to ValidarFormularios.ValidarForm, which decides whether the
            // form may be saved; when it returns false nothing is written.
            List<string> oCampos = new List<string>();
            oCampos.Add(TxtFechaDesde.Name.ToString());
            oCampos.Add(TxtFechaHasta.Name.ToString());
            oCampos.Add(TxtHoraLlegada.Name.ToString());
            oCampos.Add(TxtHoraSalida.Name.ToString());            
            
            if (!ValidarFormularios.ValidarForm(this, oCampos.ToArray()))
                return;
            AsistenteIncidencia oData = new AsistenteIncidencia();
            ConsultaAsistenteIncidencia oDataConsulta = new ConsultaAsistenteIncidencia();
            oData.COD_ASISTENTE_INCIDENCIA = this.COD_ASISTENTE_INCIDENCIA;
            oData.COD_ASISTENTE = this.COD_ASISTENTE;
            // A null date editor leaves the record field at whatever AsistenteIncidencia defaults
            // to.
            if (TxtFechaDesde.EditValue != null)
                oData.FECHA = Convert.ToDateTime(TxtFechaDesde.EditValue.ToString());
            if (TxtFechaHasta.EditValue != null)
                oData.FECHA_HASTA = Convert.ToDateTime(TxtFechaHasta.EditValue.ToString());
            oData.OBSERVACIONES = TxtDescripcion.Text;
            if (ChkAfectaDietario.Checked)
                oData.AFECTA_DIETARIO = "S";
            else oData.AFECTA_DIETARIO = "N";
            oData.HORA_FIN = TxtHoraLlegada.Time;
            oData.HORA_INI = TxtHoraSalida.Time;
            
            // An empty code leaves COD_INCIDENCIA_TIPO at its default; otherwise the text is
            // parsed as an integer.
            if (TxtTipoCod.Text.Length > 0)
                oData.COD_INCIDENCIA_TIPO = Convert.ToInt32(TxtTipoCod.Text);
            if (this._sEstado == "UPDATE")
            {
                // A result of -1 is treated as failure and keeps the form open with an error
                // message; any other result closes the form.
                int iResuldado = oData.Update();
                if (iResuldado == -1)
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
            else if (this._sEstado == "INSERT")
            {
                 
                int iResuldado = oData.Insert();
                if (iResuldado == -1)
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // The id is read back through a separate query after the insert, so its value
                    // depends on what RecuperaId returns for this assistant.
                    this.iUltimoIdInsertado = oDataConsulta.RecuperaId(COD_ASISTENTE);
                    this.Close();
                }
            }
        }

        private void BtBuscarIncidencia_Click(object sender, EventArgs e)
        {
            // Same lookup as the F3 key on the code editor. An empty sCodigo after the dialog
            // closes means nothing was picked, and both editors stay unchanged.
            Capa_Presentacion.Comunes.Frm_Buscar f = new Comunes.Frm_Buscar("CONDUCTOR_INCIDENCIA_TIPO");
            f.ShowDialog();
            if (f.sCodigo != string.Empty)
            {
                TxtTipoCod.Text = f.sCodigo.ToString();
                TxtTipoDesc.Text = f.sDescripcion.ToString();
            }
        }

        private void TxtTipoCod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Capa_Presentacion.Comunes.Frm_Buscar f = new Comunes.Frm_Buscar("CONDUCTOR_INCIDENCIA_TIPO");
                f.ShowDialog();
                if (f.sCodigo != string.Empty)
                {
                    TxtTipoCod.Text = f.sCodigo.ToString();
                    TxtTipoDesc.Text = f.sDescripcion.ToString();
                }
            }

        }

        /// <summary>
        /// Checks a typed code when focus leaves the editor. An existing code fills the
        /// description. An unknown code shows an error, clears both editors and returns focus to
        /// the code editor. Blank text only clears the description.
        /// </summary>
        private void TxtTipoCod_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                int iCod_BUSCAR = Convert.ToInt32(txt.Text);
                ConsultaConductorIncidenciaTipo oData = new ConsultaConductorIncidenciaTipo();
                if (oData.Existe(iCod_BUSCAR))
                {                    
                    ConductorIncidenciaTipo oFicha = oData.CargarFicha(iCod_BUSCAR);
                    TxtTipoDesc.Text = oFicha.DESCRIPCION;
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtTipoDesc.Text = "";
                    txt.Focus();
                }
            }
            else TxtTipoDesc.Text = "";

        }



    }
}
