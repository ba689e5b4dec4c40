/*
 * Edits one invoice series of a company for a fiscal year: the two-argument constructor opens it
 * for a new series and the three-argument one for an existing series, and sEstado records which.
 * On load in update mode the controls are filled from the stored record, with the counter taken
 * from VALOR_A or VALOR_B according to Globals.SerieFact_Activa. On accept the form is validated
 * and the save is refused when the series already has invoices, or when the credit-note or new
 * series code is already taken. It then writes the control values over the stored record and calls
 * Update or Insert, closing only on success.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_EmpresaSerieFactura : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// In insert mode _serie is not set by the constructor; it is taken from TxtSerie when
        /// Accept is pressed.
        /// </summary>
        private int _codEmpresa;
        private int _ejercicio;
        private int _serie;

        /// <summary>
        /// Holds "UPDATE" or "INSERT", fixed by the constructor and read by Load and by the Accept
        /// handler.
        /// </summary>
        private string sEstado;

        /// <summary>
        /// Public so the caller can check after loading; Load stores the error here as sOrigenError
        /// followed by the exception message instead of letting it propagate.
        /// </summary>
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;

        /// <summary>
        /// Shared by both constructors; InitializeComponent must run first because the following
        /// calls work on the controls it creates.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtSerie, 2);
        }

        public Frm_EmpresaSerieFactura(int p_codEmpresa, int p_Ejercicio, int p_Serie)
        {
            Frm_InicializarForm();
            this._codEmpresa = p_codEmpresa;
            this._ejercicio = p_Ejercicio;
            this._serie = p_Serie;
            this.sEstado = "UPDATE";
        }

        public Frm_EmpresaSerieFactura(int p_codEmpresa, int p_Ejercicio)
        {
            Frm_InicializarForm();
            this._codEmpresa = p_codEmpresa;
            this._ejercicio = p_Ejercicio;
            this.sEstado = "INSERT";
        }

        private void Frm_EmpresaSerieFactura_Load(object sender, EventArgs e)
        {
            try
            {
                if (sEstado == "UPDATE")
                {
                    //CARGAR CONTROLES DEL FORMULARIO DE CONSULTA
                    ConsultaEmpresaSerieFactura objeto = new ConsultaEmpresaSerieFactura();
                    EmpresaSerieFactura entidad = objeto.CargarFicha(this._codEmpresa, this._ejercicio, this._serie);

                    this.TxtSerie.Text = entidad.SERIE_AGRUPA.ToString();
                    this.TxtDescripcion.Text = entidad.DESCRIPCION.ToString();

                    // The same flag picks the column again when saving, so the field always reads
                    // and writes the same counter column.
                    if (Globals.SerieFact_Activa == "A") this.TxtValor.Text = entidad.VALOR_A.ToString();
                    else this.TxtValor.Text = entidad.VALOR_B.ToString();


                    // Only "S" checks the box; any other value leaves it unchecked.
                    if (entidad.SERIE_ABONO == "S") this.CkSerieAbonos.Checked = true;
                    else this.CkSerieAbonos.Checked = false;


                    //Mostrar solo la máquina de desarrollo
                    if (Utiles.Utilidades.SoyMaquinaDesarrollo())
                    {
                        // Showing TxtValor raises its VisibleChanged event, which also shows the
                        // hint label beside it.
                        this.labelControl3.Visible = true;
                        this.TxtValor.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Validar el formulario
            ConsultaEmpresaSerieFactura objeto = new ConsultaEmpresaSerieFactura();

            List<string> camposBloqueados = new List<string>
            {
                this.TxtSerie.Name.ToString(),
                this.TxtDescripcion.Name.ToString(),
                this.TxtValor.Name.ToString()
            };

            if (!Utiles.ValidarFormularios.ValidarForm(this, camposBloqueados.ToArray()))
            {
                return;
            }
            else
            {
                if (sEstado == "INSERT")
                {
                    // Convert.ToInt32 throws here if the text is empty or not a number.
                    this._serie = Convert.ToInt32(this.TxtSerie.Text);
                }

                string serieFactura = Utiles.Utilidades.RellenarConCaracteres(2, '0', this._serie.ToString());
                int totalFacturas = new ConsultaFacturaCabecera().ConsultaNumeroFacturasEnLaSerieDeFacturacion(this._codEmpresa, serieFactura, this._ejercicio);

                // Any issued invoice in this series and year blocks the save in both modes, even
                // when only the description or the credit-note flag changed.
                if (totalFacturas > 0)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "No se puede cambiar la numeración porque la serie contiene facturas emitidas", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    if (this.CkSerieAbonos.Checked)
                    {
                        //Comprobar que no hay otra serie dedicada a abonos con el mismo número en el Ejercicio
                        if (objeto.ExisteSerieAbono(this._codEmpresa, this._ejercicio, Convert.ToInt32(this.TxtSerie.Text)))
                        {
                            string caption = Utiles.Utilidades.Traducir("MAtencion");
                            string message = Utiles.Utilidades.Traducir("MSerieAbonosYaExiste");
                            DevExpress.XtraEditors.XtraMessageBox.Show(message, caption);
                            return;
                        }
                    }

                    //Comprobar si ya existe ese codigo para no repetirlo al insertar
                    if (sEstado == "INSERT")
                    {
                        // Duplicate codes are only checked for new series; in update mode the
                        // record is found by the serie given to the constructor.
                        if (objeto.Existe(this._codEmpresa, this._ejercicio, Convert.ToInt32(this.TxtSerie.Text)) == true)
                        {
                            string caption = Utiles.Utilidades.Traducir("MAtencion");
                            string message = Utiles.Utilidades.Traducir("MSerieYaExiste");
                            DevExpress.XtraEditors.XtraMessageBox.Show(message, caption);
                            this.TxtSerie.Focus();
                            return;
                        }
                    }

                    //Instanciar Entidad
                    EmpresaSerieFactura entidad = new EmpresaSerieFactura();

                    //Cargar los datos para que no reste valores
                    entidad = objeto.CargarFicha(this._codEmpresa, this._ejercicio, this._serie) ?? entidad;

                    //Asignar los datos de los controles a la entidad
                    entidad.COD_EMPRESA = Convert.ToInt32(this._codEmpresa);
                    // The entity comes from CargarFicha for the current serie, or is a new empty
                    // entity when that returns null. Fields not assigned below therefore keep
                    // their stored values, including the counter column that is not active.
                    entidad.EJERCICIO = this._ejercicio;
                    entidad.SERIE_AGRUPA = Convert.ToInt32(this.TxtSerie.Text);
                    entidad.DESCRIPCION = this.TxtDescripcion.Text;


                    if (this.CkSerieAbonos.Checked) entidad.SERIE_ABONO = "S";
                    else entidad.SERIE_ABONO = "N";

                    if (Globals.SerieFact_Activa == "A") entidad.VALOR_A = Convert.ToInt32(this.TxtValor.Text);
                    else entidad.VALOR_B = Convert.ToInt32(this.TxtValor.Text);

                    //Elegir Actualizar o Insertar
                    if (sEstado == "UPDATE")
                    {
                        // A result of -1 is treated as a database error and keeps the form open so
                        // the user can retry; any other result closes it.
                        int respuesta = entidad.Update();
                        //Código para detectar un error en la Base de Datos
                        if (respuesta == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error); 
                        else { this.Close(); }
                    }
                    else
                    {
                        // Same rule as the update branch: -1 shows the insert error, anything else
                        // closes the form.
                        int respuesta = entidad.Insert();
                        //Código para detectar un error en la Base de Datos
                        if (respuesta == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error); 
                        else { this.Close(); }
                    }
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_EmpresaSerieFactura_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape reaches this handler from any focused control because the form has KeyPreview
            // enabled.
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

        private void TxtValor_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the hint label shown exactly when the counter field is shown.
            this.labelControl4.Visible = this.TxtValor.Visible;
        }
    }
}
