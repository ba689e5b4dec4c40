/*
 * Lets the user tick drivers in a grid, filtered by company and, for companies with base access,
 * by base, and create one incident of a chosen type for all of them at once, then optionally print
 * a bulk certificate. The constructor builds the grid columns and fills the combos, and Load
 * fetches the rows into a DataTable that becomes the grid's data source. Changing the base or
 * company reloads that table, which drops any ticks. The generate handler validates the inputs,
 * sends the ticked driver codes as one comma-separated string to a single procedure call, then
 * stamps the table rows with the incident data for the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_AsignacionMasivaIncidencias : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Base filter passed to the driver query; stays 0 unless CmbBase, which is only shown with
        /// base access, gets a selection.
        /// </summary>
        int codBase = 0;

        /// <summary>
        /// InitializeComponent must run first because the styling, language and mask helpers below
        /// act on the controls it creates; Init then needs the masked controls in place.
        /// </summary>
        public Frm_Conductor_AsignacionMasivaIncidencias()
        {
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarIdiomaFormulario(this);            


            // The type description is only filled from the lookup dialog or from TxtTipoCod_Leave,
            // never typed.
            Utilidades.BloquearTxt(TxtTipoDesc);
            Utilidades.AplicarMascaraFecha(TxtFechaDesde);
            Utilidades.AplicarMascaraFecha(TxtFechaHasta);
            // The type code text is later parsed with Convert.ToInt32, both on leaving the field
            // and when generating.
            Utilidades.AplicarMascaraNumerico(TxtTipoCod, 20);
            Utilidades.AplicarMascaraHora(TxtHoraIni);
            Utilidades.AplicarMascaraHora(TxtHoraFin);

            Init();
        }


        void Init()
        {
            // Clears the "XX:XX" placeholder text set in the designer.
            LblDiferenciaHoraria.Text = ""; 

            // SELECCIONADO is the tick column; its 1/0 values drive every selection count and
            // filter in this form.
            Utilidades.AnadirColumnaCheckBox(GridConductores, gvConductores, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 0, 20);
            Utilidades.AnadirColumnaEntero(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 1, 20);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), 10, 50);
            Utilidades.AnadirColumna(gvConductores, "NIF_CONDUCTOR", Utilidades.Traducir(""), 20, 50, false);
            Utilidades.AnadirColumna(gvConductores, "FECHA_NAC_CONDUCTOR", Utilidades.Traducir(""), 30, 50, false);
            Utilidades.AnadirColumna(gvConductores, "FECHA_ALTA_EMPRESA", Utilidades.Traducir(""), 40, 50, false);
            Utilidades.AnadirColumna(gvConductores, "COD_EMPRESA", Utilidades.Traducir(""), 50, 50, false);
            Utilidades.AnadirColumna(gvConductores, "EMPRESA", Utilidades.Traducir(""), 50, 50, false);
            Utilidades.AnadirColumna(gvConductores, "DIRECCION_EMPRESA", Utilidades.Traducir(""), 60, 50, false);
            Utilidades.AnadirColumna(gvConductores, "POBLACION_EMPRESA", Utilidades.Traducir(""), 70, 50, false);
            Utilidades.AnadirColumna(gvConductores, "CODIGO_POSTAL", Utilidades.Traducir(""), 80, 50, false);
            Utilidades.AnadirColumna(gvConductores, "PAIS_EMPRESA", Utilidades.Traducir(""), 90, 50, false);
            Utilidades.AnadirColumna(gvConductores, "TELEFONO_EMPRESA", Utilidades.Traducir(""), 100, 50, false);
            Utilidades.AnadirColumna(gvConductores, "FAX_EMPRESA", Utilidades.Traducir(""), 110, 50, false);
            Utilidades.AnadirColumna(gvConductores, "EMAIL_EMPRESA", Utilidades.Traducir(""), 120, 50, false);

            // Only SELECCIONADO is listed as editable, so the user can tick rows while the driver
            // data stays read-only.
            List<string> ColumnasEditables = new List<string>();
            ColumnasEditables.Add("SELECCIONADO");


            Utilidades.ColumnasEditables(gvConductores, ColumnasEditables);

            // The base label and combo stay hidden unless the company has the base-access module,
            // in which case codBase can only change through CmbBase_SelectedIndexChanged.
            ConsultaModulosAcceso consultaModulosAcceso = new ConsultaModulosAcceso();
            //SOCIO ACCESO BASES   
            if (consultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.POOL_DE_BASES_SOCIO_ACCESO_A_BASES, Globals.ID_COMPANY))
            {
                lblBase.Visible = true;
                CmbBase.Visible = true;
                Utilidades.CargarComboBase(CmbBase, ImgListTotal, 0, 0);
            }

            // Must run before Load, because CargarDatos reads CmbEmpresa.EditValue to pick the
            // company.
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgCmbEmpresa, 0, Globals.Empresa_Activa);

        }


        /// <summary>
        /// Rows are loaded at Load time, after Init has filled the company combo.
        /// </summary>
        private void Frm_Conductor_AsignacionMasivaIncidencias_Load(object sender, EventArgs e)
        {
            CargarDatos();  
        }


        /// <summary>
        /// Each call builds a new table and replaces the grid's data source, so earlier ticks are
        /// lost.
        /// </summary>
        void CargarDatos()
        {
            // The extra columns start empty; the HORA, FECHA, OPC and COD_CONDUCTOR_INCIDENCIA
            // ones are only filled on the print path of BtGenerarCertificados_Click for the
            // report.
            DataTable dt = new ConsultaConductor().ConsultaAsignacionMasivaIncidencias(codBase, Convert.ToInt32(CmbEmpresa.EditValue));
            dt.Columns.Add("SELECCIONADO", typeof(int));
            dt.Columns.Add("COD_CONDUCTOR_INCIDENCIA", typeof(int));
            dt.Columns.Add("HORA_INI", typeof(string));
            dt.Columns.Add("FECHA", typeof(string));
            dt.Columns.Add("HORA_FIN", typeof(string));
            dt.Columns.Add("FECHA_HASTA", typeof(string));
            dt.Columns.Add("OPC_1", typeof(int));
            dt.Columns.Add("OPC_2", typeof(int));
            dt.Columns.Add("OPC_3", typeof(int));
            dt.Columns.Add("OPC_4", typeof(int));
            dt.Columns.Add("OPC_5", typeof(int));
            dt.Columns.Add("OPC_6", typeof(int));            

            // Every row starts at 0 rather than DBNull, so dt.Select("SELECCIONADO = 1") and
            // Convert.ToInt32 on the cell work for unticked rows.
            foreach (DataRow drSelected in dt.Rows)
                drSelected["SELECCIONADO"] = 0;

            GridConductores.DataSource = dt;
        }



        /// <summary>
        /// The fields are only overwritten when the dialog returns a code; an empty sCodigo leaves
        /// the current values.
        /// </summary>
        private void BtBuscarIncidencia_Click(object sender, EventArgs e)
        {
            Frm_Buscar frm = new Frm_Buscar("CONDUCTOR_INCIDENCIA_TIPO");
            frm.ShowDialog();

            if (frm.sCodigo != string.Empty)
            {
                TxtTipoCod.Text = frm.sCodigo.ToString();
                TxtTipoDesc.Text = frm.sDescripcion.ToString();
            }
        }


        /// <summary>
        /// An empty code clears the description. An unknown code shows an error, clears both fields
        /// and puts focus back on the code box.
        /// </summary>
        private void TxtTipoCod_Leave(object sender, EventArgs e)
        {
            Uc_TextBox txtCodigo = (Uc_TextBox)sender;

            if (txtCodigo.Text != "")
            {
                int Cod = Convert.ToInt32(txtCodigo.Text);

                ConsultaConductorIncidenciaTipo ConMot = new ConsultaConductorIncidenciaTipo();

                if (ConMot.Existe(Cod))
                {
                    ConductorIncidenciaTipo Inc = ConMot.CargarFicha(Cod);

                    TxtTipoDesc.Text = Inc.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtCodigo.Text = "";
                    TxtTipoDesc.Text = "";
                    txtCodigo.Focus();
                }
            }
            else
                TxtTipoDesc.Text = "";
        }

        /// <summary>
        /// F3 opens the same lookup as the search button.
        /// </summary>
        private void TxtTipoCod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Frm_Buscar frm = new Frm_Buscar("CONDUCTOR_INCIDENCIA_TIPO");
                frm.ShowDialog();

                if (frm.sCodigo != string.Empty)
                {
                    TxtTipoCod.Text = frm.sCodigo.ToString();
                    TxtTipoDesc.Text = frm.sDescripcion.ToString();
                }
            }
        }



        /// <summary>
        /// The order matters: required fields, at least one tick, end not before start, user
        /// confirmation and captcha all pass before anything is written.
        /// </summary>
        private void BtGenerarCertificados_Click(object sender, EventArgs e)
        {

            #region VALIDACIONES

            // Required fields are passed to the validator by control name.
            List<string> campos = new List<string>();
            campos.Add(this.TxtFechaDesde.Name.ToString());
            campos.Add(this.TxtHoraIni.Name.ToString());
            campos.Add(this.TxtFechaHasta.Name.ToString());
            campos.Add(this.TxtHoraFin.Name.ToString());
            campos.Add(this.TxtTipoCod.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            DataTable dt = this.GridConductores.DataSource as DataTable;
            int ListaPalets = dt.Select("SELECCIONADO = 1").Length;

            // With no ticked rows the handler stops here, before any write.
            if (dt.Select("SELECCIONADO = 1").Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHasSeleccionadoNingunRegistro", Uc_MessageBox.Tipo.Info);
                Utilidades.CerrarWaitingForm();
                return;
            }

            int NumIincidencias = 0;
            string sCodigos = string.Empty;
            // Walks the view rows and collects ticked driver codes. Example: ticks on codes 12 and
            // 15 give "12,15," and NumIincidencias = 2; the trailing comma is removed further
            // down.
            for (int i = 0; i < this.gvConductores.RowCount; i++)
            {
                if (Convert.ToInt32(this.gvConductores.GetRowCellValue(i, "SELECCIONADO")) == 1)
                {
                    sCodigos = sCodigos + Convert.ToString(this.gvConductores.GetRowCellValue(i, "COD_CONDUCTOR")) + ",";
                    NumIincidencias++;
                }
            }

            // Joins the date part of the date editor with the time part of the time editor.
            // Example: day D from TxtFechaDesde and 08:30:00 from TxtHoraIni give D at 08:30:00.
            DateTime FechaDesde = TxtFechaDesde.DateTime;
            DateTime dtIni = new DateTime(FechaDesde.Year, FechaDesde.Month, FechaDesde.Day,
                            TxtHoraIni.Time.Hour, TxtHoraIni.Time.Minute, TxtHoraIni.Time.Second);

            DateTime FechaHasta = TxtFechaHasta.DateTime;
            DateTime dtFin = new DateTime(FechaHasta.Year, FechaHasta.Month, FechaHasta.Day,
                            TxtHoraFin.Time.Hour, TxtHoraFin.Time.Minute, TxtHoraFin.Time.Second);

            //VALIDA QUE LA FECHA DE FIN NO SEA ANTERIOR A LA DE INICIO
            if (dtFin < dtIni)
            {
                // Only a strictly earlier end is rejected; equal start and end pass.
                Uc_MessageBox.Alert("tAtencion", "MFechaFinalEsMenorQueLaFechaDeInicio", Uc_MessageBox.Tipo.Error);
                return;
            }

            //PREGUNTA SI DESEA PROCESAR LAS INCIDENCIAS
            string Mensaje;
            Mensaje = Utilidades.Traducir("MDeseaGenerarEstasIncidencias");
            // The translated text holds a %INCIDENCIAS% placeholder that is replaced with the
            // count of ticked drivers.
            Mensaje = Mensaje.Replace("%INCIDENCIAS%", Convert.ToString(NumIincidencias));

            // Declining clears every tick and the check-all box. CloseEditor and UpdateCurrentRow
            // push the pending cell value into the data source.
            if (!Uc_MessageBox.Confirm("MAtencion", Mensaje))
            {
                Utilidades.CerrarWaitingForm();
                for (int i = 0; i < this.gvConductores.RowCount; i++)
                {
                    gvConductores.SetRowCellValue(i, "SELECCIONADO", 0);
                }
                ChkMarcarTodos.Checked = false;
                gvConductores.CloseEditor();
                gvConductores.UpdateCurrentRow();
                return;
            }


            //VALIDA EL CAPTCHA
            if (!Utilidades.ValidarCaptcha())
                return;


            #endregion


            // From here on, each return path closes the waiting form again.
            Utilidades.MostrarWaitingForm();

            // Drops the trailing comma, turning "12,15," into "12,15".
            if (sCodigos != string.Empty)
                sCodigos = sCodigos.Remove(sCodigos.Length - 1);


            int COD_TIPO = Convert.ToInt32(this.TxtTipoCod.Text);
            string DESCRIPCION = this.TxtDescripcion.Text;
            // The description permission flag is always sent as "S".
            string PERMITIR_DESC = "S";

            DateTime fecha_hora_Ini_incidencia = dtIni;

            DateTime fecha_hora_Fin_incidencia = dtFin;

           


            // At most one flag is true, the one matching the radio value 1 to 6. With no option
            // chosen, EditValue is null, Convert.ToInt32 yields 0 and all six stay false.
            bool OPC_1;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 1) OPC_1 = true; else OPC_1 = false;
            bool OPC_2;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 2) OPC_2 = true; else OPC_2 = false;
            bool OPC_3;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 3) OPC_3 = true; else OPC_3 = false;
            bool OPC_4;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 4) OPC_4 = true; else OPC_4 = false;
            bool OPC_5;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 5) OPC_5 = true; else OPC_5 = false;
            bool OPC_6;
            if (Convert.ToInt32(RadioOpciones.EditValue) == 6) OPC_6 = true; else OPC_6 = false;

            bool VISIBLE_DRIVER = ChkVisibleDriver.Checked;

            
            ConductorIncidencia Incidencia = new ConductorIncidencia();
            // One call creates the incidents for all codes in the list, split on ","; both the
            // plain dates and the combined date-times are passed.
            bool Ok = Incidencia.ProcedureCrearIncidenciasMasivas(sCodigos, ",", FechaDesde, dtIni, FechaHasta, dtFin, COD_TIPO, DESCRIPCION, PERMITIR_DESC, OPC_1, OPC_2, OPC_3, OPC_4, OPC_5, OPC_6, VISIBLE_DRIVER);
          

            if (!Ok)
            {
                // On failure nothing is printed and the form stays open.
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarLasIncidencias", Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();
                return;
            }


            //PREGUNTA SI DESEA IMPRIMIR LAS INCIDENCIAS CREADAS
            if (!Uc_MessageBox.Confirm("MAtencion", "MDeseaImprimirEstasIncidenciasCreadas"))
            {

                // Declining the print clears the ticks but keeps the form open, and the incidents
                // already created stay.
                Utilidades.CerrarWaitingForm();
                for (int i = 0; i < this.gvConductores.RowCount; i++)
                {
                    gvConductores.SetRowCellValue(i, "SELECCIONADO",0);

                }
                ChkMarcarTodos.Checked = false;
                return;
            }

            //IMPRIMIR INFORME
            
            foreach (DataRow row in dt.Rows)
            {
                // Every table row, ticked or not, gets an incident id looked up by its driver
                // code, plus the dates and option flags, so the report rows carry these values.
                row["COD_CONDUCTOR_INCIDENCIA"] = new ConsultaConductorIncidencia().RecuperaId(Convert.ToInt32(row["COD_CONDUCTOR"]));
                row["FECHA"] = FechaDesde;                
                row["HORA_INI"] = dtIni;
                row["FECHA_HASTA"] = FechaHasta;
                row["HORA_FIN"] = dtFin;
                row["OPC_1"] = Convert.ToBoolean(OPC_1);
                row["OPC_2"] = Convert.ToBoolean(OPC_2);
                row["OPC_3"] = Convert.ToBoolean(OPC_3);
                row["OPC_4"] = Convert.ToBoolean(OPC_4);
                row["OPC_5"] = Convert.ToBoolean(OPC_5);
                row["OPC_6"] = Convert.ToBoolean(OPC_6);
            }


            // Only the ticked rows go to the certificate.
            DataRow[] seleccionados = dt.Select("SELECCIONADO = 1");

            if (seleccionados.Length == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            // A value of 0 means no administrator is available or chosen.
            int codEmpresaAdm = ElegirAdministradorEmpresa();
            string TOKEN = string.Empty;
            if (codEmpresaAdm > 0)
            {
                // A non-empty token is shown in the report viewer; an empty one is treated as a
                // generation error and keeps the form open.
                TOKEN = new Impresion().CertificadoN561Masivo(seleccionados, Convert.ToInt32(CmbEmpresa.EditValue), codEmpresaAdm);
                if (TOKEN != string.Empty)
                {
                    Frm_Report frm = new Frm_Report(TOKEN);
                    frm.ShowDialog();
                }
                else
                {
                    Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                    return;
                }
                
            }
            else
            {
                // Without an administrator the alert shows, and the form still closes below.
                Uc_MessageBox.Alert("tAlerta", "MEsNecesarioEscogerUnAdministrador", Uc_MessageBox.Tipo.Error);
            }

            this.Close();
            Utilidades.CerrarWaitingForm();
            

        }


        /// <summary>
        /// With no administrators it shows an error and returns 0. With one, it returns that
        /// ID_PERSONA. With several, it opens a selection dialog and returns whatever ID_PERSONA
        /// the dialog holds.
        /// </summary>
        private int ElegirAdministradorEmpresa()
        {
            ConsultaEmpresaAdministrador consultaAdmin = new ConsultaEmpresaAdministrador();
            DataTable dtDatosAdmin = consultaAdmin.ConsultaGrid(Convert.ToInt32(CmbEmpresa.EditValue));
            int codAdmin = 0;

            if (dtDatosAdmin.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tError", "MDebeInsertarAdministradoresParaImprimir", Uc_MessageBox.Tipo.Error);
                return 0;
            }
            else if (dtDatosAdmin.Rows.Count == 1)
            {
                codAdmin = Convert.ToInt32(dtDatosAdmin.Rows[0]["ID_PERSONA"]);
            }
            else
            {
                Frm_SeleccionarAdmImpresion frm = new Frm_SeleccionarAdmImpresion(Convert.ToInt32(CmbEmpresa.EditValue));
                frm.ShowDialog();

                codAdmin = frm.ID_PERSONA;
            }

            return codAdmin;
        }


        /// <summary>
        /// Writes 1 or 0 into every view row, then commits the edit so dt.Select sees the new
        /// values.
        /// </summary>
        private void ChkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int Checked = 1;
            if (!ChkMarcarTodos.Checked) Checked = 0;

            for (int i = 0; i < this.gvConductores.RowCount; i++)
            {
                gvConductores.SetRowCellValue(i, "SELECCIONADO", Checked);
            }
            gvConductores.CloseEditor();
            gvConductores.UpdateCurrentRow();
        }

        private void CmbBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection resets the filter to 0 before the rows are reloaded, which also
            // drops all ticks.
            if (CmbBase.EditValue != string.Empty) codBase = Convert.ToInt32(CmbBase.EditValue); else codBase = 0;
            CargarDatos();
        }

        private void CmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the drivers for the newly chosen company; any ticks are lost.
            CargarDatos();
        }


    }
}
