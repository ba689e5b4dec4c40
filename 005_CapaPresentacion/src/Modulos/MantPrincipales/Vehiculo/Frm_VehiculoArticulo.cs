/*
 * Dialog that links a workshop article to a vehicle, either adding a new link or editing the notes
 * of an existing one. The constructor used sets estado to "INSERT" or "UPDATE", and Load, the
 * search button, F3 and Accept all branch on that string. In insert mode the user picks an article
 * code, and leaving the code box looks the article up to fill or clear the description. Accept
 * checks the code field, saves through VehiculoArticulo, and sets insertado or modificado before
 * closing so the caller can tell whether anything was saved.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoArticulo : DevExpress.XtraEditors.XtraForm
    {
        public int codVehiculo;
        /// <summary>
        /// Used only in update mode; stays 0 when the insert constructor is used.
        /// </summary>
        public int codArticuloInicial;
        /// <summary>
        /// Read by the caller after the dialog closes; both stay false on cancel or when the save
        /// returns -1.
        /// </summary>
        public bool insertado = false;
        public bool modificado = false;
        /// <summary>
        /// Compared by exact string; any value other than "INSERT" or "UPDATE" makes Load, search
        /// and Accept skip their work.
        /// </summary>
        public string estado;

        #region CONTRUCTORES

        public Frm_VehiculoArticulo(int COD_VEHICULO)
        {
            this.codVehiculo = COD_VEHICULO;
            this.estado = "INSERT";
            InicializarForm();
        }

        public Frm_VehiculoArticulo(int COD_VEHICULO, int COD_ARTICULO)
        {
            this.codVehiculo = COD_VEHICULO;
            this.codArticuloInicial = COD_ARTICULO;
            this.estado = "UPDATE";
            InicializarForm();
        }

        private void InicializarForm()
        {
            // Must run before the Utilidades calls, which act on the controls it creates.
            InitializeComponent();

            // The waiting form opened here is closed at the end of Load.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtDescripcionArticulo);
            Utilidades.AplicarMascaraEntero(TxtCodigoArticulo);
        }

        #endregion CONTRUCTORES

        #region EVENTOS

        private void Frm_VehiculoArticulo_Load(object sender, EventArgs e)
        {
            if (this.estado == "INSERT")
            {
            }
            else if (this.estado == "UPDATE")
            {
                // In update mode the code is filled in, then locked and the search button hidden,
                // so Accept always saves the same vehicle-article pair.
                TxtCodigoArticulo.Text = Convert.ToString(this.codArticuloInicial);
                ConsultaTallerArticulo consulta = new ConsultaTallerArticulo();
                TallerArticulo articulo = consulta.CargarFicha(this.codArticuloInicial);

                ConsultaVehiculoArticulo consultaVehiculo = new ConsultaVehiculoArticulo();
                VehiculoArticulo vehiculo = consultaVehiculo.CargarFicha(this.codVehiculo, this.codArticuloInicial);

                TxtDescripcionArticulo.Text = articulo.DESCRIPCION;
                TxtNotas.Text = vehiculo.NOTAS;

                Utilidades.BloquearTxt(TxtCodigoArticulo);
                BtBusca.Visible = false;
            }
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Cancel has the last tab index (3), so tabbing past it wraps focus back to the code box.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtCodigoArticulo.Focus();
        }

        private void BtBusca_Click(object sender, EventArgs e)
        {
            if (this.estado == "INSERT")
            {
                Utilidades.FormBuscar(TxtCodigoArticulo, TxtDescripcionArticulo, "TALLER_ARTICULO");
            }
        }

        private void TxtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.estado == "INSERT")
            {
                if (e.KeyCode == Keys.F3)
                {
                    Utilidades.FormBuscar(TxtCodigoArticulo, TxtDescripcionArticulo, "TALLER_ARTICULO");
                }
            }
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Txt = (DevExpress.XtraEditors.TextEdit)sender;
            // An empty code clears the description instead of doing a lookup; Convert.ToInt32
            // relies on the integer mask applied in InicializarForm.
            if (Txt.Text != System.String.Empty)
            {
                int articulo = Convert.ToInt32(Txt.Text);

                ConsultaTallerArticulo consulta = new ConsultaTallerArticulo();
                if (consulta.Existe(articulo))
                {
                    TallerArticulo objeto = consulta.CargarFicha(articulo);

                    TxtDescripcionArticulo.Text = objeto.DESCRIPCION;
                }
                else
                {
                    // An unknown code clears both boxes and keeps focus on the code so the user
                    // must correct it.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Txt.Text = System.String.Empty;
                    TxtDescripcionArticulo.Text = System.String.Empty;
                    Txt.Focus();
                    return;
                }
            }
            else TxtDescripcionArticulo.Text = System.String.Empty;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lst = new List<string>();
            // Only the code box's name is passed to ValidarForm; a false result stops the save.
            lst.Add(TxtCodigoArticulo.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, lst.ToArray()))
                return;

            if (this.estado == "INSERT")
            {
                int codigo = Convert.ToInt32(TxtCodigoArticulo.Text);

                ConsultaVehiculoArticulo buscar = new ConsultaVehiculoArticulo();

                // Refuses to insert a pair that already exists for this vehicle.
                if (buscar.Existe(this.codVehiculo, codigo))
                {
                    Uc_MessageBox.Alert("tError", "MElArticuloYaEstaAsignadoAlVehiculo", Uc_MessageBox.Tipo.Error);
                    return;
                }

                VehiculoArticulo insertar = new VehiculoArticulo();
                insertar.COD_VEHICULO = this.codVehiculo;
                insertar.COD_ARTICULO = codigo;
                insertar.NOTAS = TxtNotas.Text;

                // A result of -1 means failure; the dialog stays open so the user can retry.
                int mensaje = insertar.Insert();
                if (mensaje == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }

                this.insertado = true;
            }
            else if (this.estado == "UPDATE")
            {
                int codigo = Convert.ToInt32(TxtCodigoArticulo.Text);

                ConsultaVehiculoArticulo consulta = new ConsultaVehiculoArticulo();
                // The stored record is reloaded and only NOTAS is changed, so its other fields are
                // saved as they were loaded.
                VehiculoArticulo modificar = consulta.CargarFicha(this.codVehiculo, codigo);
                modificar.NOTAS = TxtNotas.Text;

                int mensaje = modificar.Update();
                if (mensaje == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }

                this.modificado = true;
            }

            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion EVENTOS
    }
}
