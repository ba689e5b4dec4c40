/*
 * Records one vehicle's garage departure and arrival kilometres for a driver and date, plus a
 * delivered flag with its date, a verified flag and notes. The constructor stores the caller's
 * keys and prepares the editors. When IdDisco is not -1, the Load handler fills the form from the
 * stored record. Both Leave handlers recompute the read-only-looking total through
 * CalculaKmsTotales. Accept deletes any existing record and inserts the new values inside one SQL
 * transaction, which is committed only when the insert reports exactly one row.
 */
using Capa_Negocio;
using System;

namespace Capa_Presentacion.Modulos.Trafico.CierreJornadas
{
    public partial class Frm_CierreVehiculo : DevExpress.XtraEditors.XtraForm
    {
        //Campos formulario llamador
        private int IdDisco;
        private int CodConductor;
        private DateTime Fecha;
        private int CodVehiculo;


        /// <summary>
        /// Constructor
        /// </summary>
        public Frm_CierreVehiculo(int IdDisco, int CodConductor, System.DateTime Fecha, int CodVehiculo, string DescripcionVehiculo)
        {
            // InitializeComponent has to run first, because the language, focus style and numeric
            // masks below act on controls it creates.
            InitializeComponent();

            //Obligatorios
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            // An IdDisco of -1 marks a new entry: Load then leaves the fields empty and Accept
            // skips the delete.
            this.IdDisco = IdDisco;
            this.CodConductor = CodConductor;
            this.Fecha = Fecha;
            this.CodVehiculo = CodVehiculo;
            this.LbVehiculo.Text = DescripcionVehiculo;

            Utiles.Utilidades.AplicarMascaraNumerico(TxtKmsSalidaGaraje, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtKmsLlegadaGaraje, 20);
        }

        /// <summary>
        /// Guardar las kms de salida y llegada al garaje
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The names of both km editors go to ValidarForm, and nothing is saved unless it
            // returns true.
            System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();
            lista.Add(TxtKmsSalidaGaraje.Name);
            lista.Add(TxtKmsLlegadaGaraje.Name);

            if (Utiles.ValidarFormularios.ValidarForm(this, lista.ToArray()))
            {
                // A delivered entry needs a date; this check returns before the waiting form or
                // the transaction are opened, so nothing needs closing.
                if (this.ChkEntregado.Checked == true && this.TxtFechaEntrega.Text == string.Empty)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MIntroduceLaFechaDeEntrega", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }

                Utiles.Utilidades.MostrarWaitingForm();

                //Abrir transaccion
                System.Data.SqlClient.SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
                // res starts at 0 so that, when the delete is skipped for a new entry, the check
                // below still lets the insert run.
                int res = 0;
                //Insert
                ConductorDisco cd = new ConductorDisco();

                try
                {
                //SIEMPRE BORRO Y CONSERVO LAS CLAVES
                if (IdDisco != -1) 
                {
                    cd.TRANS = trans;
                    cd.COD_CONDUCTOR = CodConductor;
                    cd.ID_DISCO = IdDisco;
                    // A negative result from Delete skips the insert and leaves res below 1, which
                    // rolls the transaction back.
                    res = cd.Delete();
                }

                if (res >= 0 )
                {
                    cd.TRANS = trans;
                    cd.COD_CONDUCTOR = CodConductor;
                    cd.FECHA = Fecha;
                    cd.COD_VEHICULO = CodVehiculo;
                    // Convert.ToInt32 throws on empty, non-numeric or too-large text; the catch
                    // turns that into res = 0 and a rollback.
                    cd.KINI = Convert.ToInt32(this.TxtKmsSalidaGaraje.Text);
                    cd.KFIN = Convert.ToInt32(this.TxtKmsLlegadaGaraje.Text);

                    cd.NOTAS = this.TxtNotas.Text;
                    
                    if (this.ChkEntregado.Checked)
                    {
                        cd.ENTREGADO = "S";
                        cd.FECHA_ENTREGA = this.TxtFechaEntrega.DateTime;
                    }
                    else
                    {
                        cd.ENTREGADO = "N";
                        // An undelivered entry stores DateTime.MinValue as its delivery date.
                        cd.FECHA_ENTREGA = DateTime.MinValue;
                    }

                    cd.VERIFICADO = (this.ChkVerificado.Checked ) ? "S" : "N";

                    res = cd.Insert();
                }
                }
                catch (Exception)
                {
                    // Any exception from the delete or insert counts as a failed save.
                    res = 0;
                }

                // Only a result of exactly 1 commits. A 0 from Insert also rolls back the earlier
                // delete, so the previous record is kept.
                if (res != 1)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    Utiles.Utilidades.CerrarWaitingForm();
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    InterfaceSQL.CommitTransaccion(trans);
                    Utiles.Utilidades.CerrarWaitingForm();
                    //Salimos
                    Close();
                }
            }
        }




        private void Frm_CierreVehiculo_Load(object sender, EventArgs e)
        {
            //Cargar ficha si es anotación ya existente
            if (IdDisco != -1)
            {
                // Runs only for an existing entry; the record is looked up by driver code and
                // IdDisco.
                ConsultaConductorDisco con = new ConsultaConductorDisco();
                ConductorDisco cd = con.CargarFicha(CodConductor, IdDisco);
                this.TxtKmsLlegadaGaraje.Text = cd.KFIN.ToString();
                this.TxtKmsSalidaGaraje.Text = cd.KINI.ToString();

                // The date editor defaults to the journey date and is replaced by the stored
                // delivery date only when ENTREGADO is "S".
                this.TxtFechaEntrega.DateTime = Fecha;

                if (cd.ENTREGADO == "S")
                {
                    this.ChkEntregado.Checked = true;
                    this.TxtFechaEntrega.DateTime = cd.FECHA_ENTREGA;
                }
                else
                {
                    this.ChkEntregado.Checked = false;
                }

                this.ChkVerificado.Checked = (cd.VERIFICADO == "S");

                this.TxtNotas.Text = cd.NOTAS;

                CalculaKmsTotales();
            }
        }

        /// <summary>
        /// Controlar que el valor introducido en kms fin es superior a kms ini
        /// </summary>
        private void TxtKmsLlegadaGaraje_Leave(object sender, EventArgs e)
        {
            // An empty field counts as 0 in this comparison.
            int ini = 0;
            int fin = 0;

            if (TxtKmsSalidaGaraje.Text.Length != 0) ini = Convert.ToInt32(this.TxtKmsSalidaGaraje.Text);
            if (TxtKmsLlegadaGaraje.Text.Length != 0) fin = Convert.ToInt32(this.TxtKmsLlegadaGaraje.Text);

            // Example: departure 1200, arrival 1150 gives fin < ini, so arrival is cleared and
            // refocused. The recalculation then shows "0", because the empty text fails to
            // convert.
            if (fin < ini)
            {
                this.TxtKmsLlegadaGaraje.Text = string.Empty;
                this.TxtKmsLlegadaGaraje.Focus();
            }

            CalculaKmsTotales();
        }

        /// <summary>
        /// Salida sin guardar
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtKmsSalidaGaraje_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Calcula las kms totales del día
        /// </summary>
        private void CalculaKmsTotales()
        {
            try
            {
                // Example: arrival 1500 minus departure 1200 shows 300. An empty or non-numeric
                // field falls into the catch and shows "0".
                TxtTotal.Text = Convert.ToString(Convert.ToInt32(this.TxtKmsLlegadaGaraje.Text) - Convert.ToInt32(this.TxtKmsSalidaGaraje.Text));
            }
            catch 
            {
                TxtTotal.Text = "0";
            }
        }

        private void TxtKmsSalidaGaraje_Leave(object sender, EventArgs e)
        {
            // Recomputes when departure changes. Unlike the arrival handler, it does not compare
            // the two values, so the total can show negative here.
            CalculaKmsTotales();
        }
    }
}
