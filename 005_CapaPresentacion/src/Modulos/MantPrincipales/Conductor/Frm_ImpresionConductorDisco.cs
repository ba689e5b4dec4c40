/*
 * Collects a date range plus optional driver and vehicle codes, then prints the records returned
 * by ConsultaConductorDisco, grouped by vehicle or by driver. Each code box can be filled from a
 * search form, by button or F3, or typed by hand. Its Leave handler checks a typed code against
 * the business layer and fills the read-only description box beside it. Both print buttons go
 * through Imprimir and differ only in report title, grouping column and sort order.
 */
namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ImpresionConductorDisco : DevExpress.XtraEditors.XtraForm
    {
        public Frm_ImpresionConductorDisco()
        {
            // The helpers below need the designer-created controls, so they must run after
            // InitializeComponent.
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaFin);

            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);

            // Description boxes are locked, so only the search forms or the Leave handlers fill
            // them.
            Utiles.Utilidades.BloquearTxt(TxtDesConductor);
            Utiles.Utilidades.BloquearTxt(TxtDesVehiculo);
        }

        #region Conductor

        // Buscar Conductor
        private void BtBuscarConductor_Click(object sender, System.EventArgs e)
        {
            Utiles.Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        private void TxtCodConductor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F3 opens the same search form as the magnifier button beside the field.
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Utiles.Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }

        /// <summary>
        /// An empty code clears the name. A non-numeric code such as "abc" fails TryParse, which
        /// short-circuits so Existe is never called. That case and a numeric code with no record
        /// both show an error, clear both boxes and put focus back on the code box.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                int codigo;
                Capa_Negocio.ConsultaConductor consulta = new Capa_Negocio.ConsultaConductor();
                if (int.TryParse(txt.Text, out codigo) && consulta.Existe(codigo))
                {
                    Capa_Negocio.Conductor ficha = consulta.CargarFicha(codigo);
                    TxtDesConductor.Text = ficha.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesConductor.Text = string.Empty;
        }

        #endregion

        #region Vehículo

        // Buscar Vehiculo		
        private void BtBuscarVehiculo_Click(object sender, System.EventArgs e)
        {
            Utiles.Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        private void TxtCodVehiculo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Utiles.Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            }
        }

        /// <summary>
        /// Same lookup as the driver field, but it shows the vehicle's MATRICULA as its
        /// description.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender; if (txt.Text != string.Empty)
            {
                int codigo;
                Capa_Negocio.ConsultaVehiculo consulta = new Capa_Negocio.ConsultaVehiculo();
                if (int.TryParse(txt.Text, out codigo) && consulta.Existe(codigo))
                {
                    Capa_Negocio.Vehiculo ficha = consulta.CargarFicha(codigo);
                    TxtDesVehiculo.Text = ficha.MATRICULA;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = string.Empty;
        }
        #endregion

		#region Impresión

		private void BtImprimirAgrupadoVehiculo_Click(object sender, System.EventArgs e)
		{
			// Groups on the VEHICULO text column that Imprimir builds, sorted by vehicle and then
			// date.
			Imprimir(Utiles.Utilidades.Traducir("tTacografosAgrupadoPorVehiculo"), "VEHICULO", "VEHICULO, FECHA");
		}

		private void BtImprimirAgrupadoConductor_Click(object sender, System.EventArgs e)
		{            
            Imprimir(Utiles.Utilidades.Traducir("tTacografosAgrupadoPorConductor"), "CONDUCTOR", "CONDUCTOR, FECHA");
        }

		/// <summary>
		/// Runs in a fixed order: validate the two date controls, ask for annotation text, query,
		/// reshape the table and open the report viewer. Cancelling the annotation dialog returns
		/// before the waiting form appears, so nothing is left to close.
		/// </summary>
		private void Imprimir(string titulo, string AGRUPACION, string ORDEN)
		{
            System.Collections.Generic.List<string> validacion = new System.Collections.Generic.List<string>
			{
				TxtFechaIni.Name.ToString(),
				TxtFechaFin.Name.ToString(),
			};

			if (!Utiles.ValidarFormularios.ValidarForm(this, validacion.ToArray())) return;

			Reports.Frm_AnotacionesImpDatatables frm_comentarios = new Reports.Frm_AnotacionesImpDatatables();
			frm_comentarios.ShowDialog();
			if (frm_comentarios.cancelado == true) return;
			string texto = frm_comentarios.texto;

			Utiles.Utilidades.MostrarWaitingForm();

			Capa_Negocio.ConsultaConductorDisco con = new Capa_Negocio.ConsultaConductorDisco();

            System.Collections.Generic.Dictionary<string, object> parametros = new System.Collections.Generic.Dictionary<string, object>();

			parametros["FECHA_INI"] = TxtFechaIni.DateTime;
			parametros["FECHA_FIN"] = TxtFechaFin.DateTime;

            // Filters are added only when a code was typed. Convert.ToInt32 relies on the Leave
            // handlers having already rejected non-numeric text.
            if (TxtCodConductor.Text != string.Empty) parametros["COD_CONDUCTOR"] = System.Convert.ToInt32(TxtCodConductor.Text);
            if (TxtCodVehiculo.Text != string.Empty) parametros["COD_VEHICULO"] = System.Convert.ToInt32(TxtCodVehiculo.Text);

            // Starts at row 0 and asks for up to int.MaxValue rows, sorted by FECHA ascending, so
            // the whole filtered result comes back in one page.
            System.Data.DataTable dt = con.ConsultaGrid(parametros, "FECHA", "ASC", 0, int.MaxValue);

            // These columns are added empty and filled per row as "code - text", for example
            // vehicle 12 with plate ABC becomes "12 - ABC". The grouping and the order strings
            // refer to them by these names.
            dt.Columns.Add("VEHICULO", typeof(string));
            dt.Columns.Add("CONDUCTOR", typeof(string));

            string SI = Utiles.Utilidades.Traducir("tSi");
            string NO = Utiles.Utilidades.Traducir("tNo");

			for (int i = 0; i < dt.Rows.Count; i++)
			{
				dt.Rows[i]["VEHICULO"] = System.Convert.ToString(dt.Rows[i]["COD_VEHICULO"]) + " - " + System.Convert.ToString(dt.Rows[i]["MATRICULA"]);
				dt.Rows[i]["CONDUCTOR"] = System.Convert.ToString(dt.Rows[i]["COD_CONDUCTOR"]) + " - " + System.Convert.ToString(dt.Rows[i]["CONDUCTOR_NOMBRE"]);
				// Overwrites the flag in place: only "S" becomes the translated yes. Any other
				// value, including a null field that converts to an empty string, becomes no.
				dt.Rows[i]["ENTREGADO"] = System.Convert.ToString(dt.Rows[i]["ENTREGADO"]) == "S" ? SI : NO;
				dt.Rows[i]["VERIFICADO"] = System.Convert.ToString(dt.Rows[i]["VERIFICADO"]) == "S" ? SI : NO;
			}
                // Each entry is column:translationKey and lists the columns the report prints.
                string campos = "CONDUCTOR:tConductor,VEHICULO:tVehiculo,FECHA:tFecha,KINI:tKmsInicio,KFIN:tKmsFinal,NOTAS:tNotas,ENTREGADO:tEntregado,VERIFICADO:tVerificado";
                Reports.Impresion imp = new Reports.Impresion();

                string url = imp.ImpresionDataTable(dt, titulo, campos, ORDEN, AGRUPACION, string.Empty, texto);

                // The waiting form closes before the modal viewer opens, so it does not stay up
                // while the report is shown.
                Utiles.Utilidades.CerrarWaitingForm();

                Reports.Frm_Report frm = new Reports.Frm_Report(url);
                frm.ShowDialog();
		}

		#endregion


    }
}
