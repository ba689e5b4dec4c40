/*
 * Registers a new driver and a new vehicle for one collaborator inside a single SQL transaction.
 * The constructor stores the collaborator's code, name and mail, which later fill both records. On
 * load, the form proposes codes and copies the name into both description boxes. Accepting
 * validates the four boxes and rejects codes that already exist. It then inserts the driver and
 * the vehicle with one transaction, committing and closing only when both inserts report one
 * affected row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    /// <summary>
    /// Clase Frm_NuevoColaborador_AltaVehiculoYConductor que representa la interfaz para asignar un nuevo vehículo y un nuevo conductor a un colaborador.
    /// </summary>
    public class Frm_NuevoColaborador_AltaVehiculoYConductor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// ID del colaborador asociado.
        /// </summary>
        private int CodColaborador;

        /// <summary>
        /// Nombre del colaborador asociado.
        /// </summary>
        private string NombreColaborador;

        /// <summary>
        /// Correo electrónico del colaborador asociado.
        /// </summary>
        private string MailColaborador;

        private Uc_TextBox TxtDesConductor;
        private LabelControl labelControl29;
        private Uc_TextBox TxtCodConductor;
        private Uc_TextBox TxtDesVehiculo;
        private LabelControl labelControl1;
        private Uc_TextBox TxtCodVehiculo;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;
        private IContainer components = null;

        /// <summary>
        /// Constructor principal de la clase.
        /// </summary>
        /// <param name="CodColaborador">ID del colaborador asociado.</param>
        /// <param name="NombreColaborador">Nombre del colaborador asociado.</param>
        /// <param name="MailColaborador">Correo electrónico del colaborador asociado.</param>
        public Frm_NuevoColaborador_AltaVehiculoYConductor(int CodColaborador, string NombreColaborador, string MailColaborador)
        {
            // The controls are created here first, because the language, focus, mask and lock
            // helpers below act on them.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // These values are kept for Load and Accept, which put them into both description
            // boxes and into the inserted driver and vehicle.
            this.CodColaborador = CodColaborador;
            this.NombreColaborador = NombreColaborador;
            this.MailColaborador = MailColaborador;

            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            // The description boxes are locked because their text always comes from the
            // collaborator's name and is not typed by the user.
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesVehiculo);

        }

        /// <summary>
        /// Evento que se desencadena al hacer clic en el botón Cancelar. Cierra la ventana sin guardar.
        /// </summary>
        private void BtCancelar_Click(object sender, System.EventArgs e)
        {
            // No transaction is open at this point, so closing writes nothing.
            Close();
        }

        /// <summary>
        /// Evento que se desencadena al hacer clic en el botón Aceptar. Valida los datos, realiza operaciones necesarias y guarda la información.
        /// </summary>
        private void BtAceptar_Click(object sender, System.EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Evento que se desencadena al cargar la ventana. Carga los datos en la interfaz.
        /// </summary>
        private void Frm_NuevoColaborador_AltaVehiculoYConductor_Load(object sender, System.EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Carga los datos iniciales en la interfaz.
        /// </summary>
        private void LoadDatos()
        {
            // Each proposed code is the value RecuperaId returns plus one; for example, a return
            // of 41 proposes 42. The code boxes stay editable, so Accept checks the final values
            // again.
            int CodConductor = new ConsultaConductor().RecuperaId() + 1;
            int CodVehiculo = new ConsultaVehiculo().RecuperaId() + 1;

            TxtCodConductor.Text = CodConductor.ToString();
            TxtCodVehiculo.Text = CodVehiculo.ToString();

            TxtDesConductor.Text = NombreColaborador;
            TxtDesVehiculo.Text = NombreColaborador;
        }

        /// <summary>
        /// Guarda la información de vehículo y conductor a base de datos.
        /// </summary>
        private void Aceptar()
        {

            // The names of the four boxes are passed to ValidarForm, and Accept stops when it
            // returns false.
            List<string> parametros = new List<string>();

            parametros.Add(TxtCodVehiculo.Name);
            parametros.Add(TxtDesVehiculo.Name);
            parametros.Add(TxtCodConductor.Name.ToString());
            parametros.Add(TxtDesConductor.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, parametros.ToArray())) return;

            // The numeric mask set in the constructor limits these boxes to digits before they are
            // converted.
            int codVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
            int codConductor = Convert.ToInt32(TxtCodConductor.Text);

            // Both existence checks run before the transaction opens, and the vehicle code is
            // reported first when both codes already exist.
            Boolean ExisteVehiculo = new ConsultaVehiculo().Existe(codVehiculo);
            Boolean ExisteConductor = new ConsultaConductor().Existe(codConductor);


            if (ExisteVehiculo)
            {
                Uc_MessageBox.Alert("tError", "MElCodigoDeVehiculoYaExiste", Uc_MessageBox.Tipo.Error);
                return;
            }
            if (ExisteConductor)
            {
                Uc_MessageBox.Alert("tError", "MElCodigoDeConductorYaExiste", Uc_MessageBox.Tipo.Error);
                return;
            }

            // This one transaction is shared by both inserts, so a failure in either of them rolls
            // back the whole pair.
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();


            // The driver is inserted before the vehicle, because the vehicle record points to this
            // driver's code.
            Capa_Negocio.Conductor con = new Capa_Negocio.Conductor();

            con.COD_PROVEEDOR = CodColaborador;
            con.COD_CONDUCTOR = codConductor;
            con.E_MAIL = MailColaborador;
            con.TIPO = "C";
            con.NOMBRE = NombreColaborador;
            con.COD_CONDUCTOR_TIPO = 1;
            con.ESTADO = "A";
            con.TRANS = trans;

            int resultado = con.Insert();

            // Any result other than 1 counts as a failure, and the transaction is rolled back
            // before returning, leaving the form open.
            if (resultado != 1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                InterfaceSQL.RollbackTransaccion(trans);
                return;
            }

            Capa_Negocio.Vehiculo vcl = new Capa_Negocio.Vehiculo();

            vcl.COD_VEHICULO = codVehiculo;
            vcl.TIPO = "C";
            vcl.COD_PROVEEDOR = CodColaborador;
            vcl.COD_CONDUCTOR = codConductor;
            // The vehicle has no plate or description entered on this form, so both fields take
            // the collaborator's name.
            vcl.MATRICULA = NombreColaborador;
            vcl.ESTADO = "A";
            vcl.DESCRIPCION = NombreColaborador;
            vcl.TRANS = trans;

            int result = vcl.Insert();

            if (result != 1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                // This rollback also undoes the driver row already inserted under the same
                // transaction.
                InterfaceSQL.RollbackTransaccion(trans);
                return;
            }

            // The form closes only after a successful commit; every failure path above leaves it
            // open.
            InterfaceSQL.CommitTransaccion(trans);

            Close();
        }

        /// <summary>
        /// Libera los recursos utilizados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here, and the base class then
            // releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions and the form title hold keys such as tConductor as both Tag and Text, and the
        /// constructor passes the form to AplicarIdiomaFormulario right after this method runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_NuevoColaborador_AltaVehiculoYConductor));
            labelControl29 = new LabelControl();
            labelControl1 = new LabelControl();
            BtAceptar = new SimpleButton();
            BtCancelar = new SimpleButton();
            TxtDesVehiculo = new Uc_TextBox();
            TxtCodVehiculo = new Uc_TextBox();
            TxtDesConductor = new Uc_TextBox();
            TxtCodConductor = new Uc_TextBox();
            ((ISupportInitialize)TxtDesVehiculo.Properties).BeginInit();
            ((ISupportInitialize)TxtCodVehiculo.Properties).BeginInit();
            ((ISupportInitialize)TxtDesConductor.Properties).BeginInit();
            ((ISupportInitialize)TxtCodConductor.Properties).BeginInit();
            SuspendLayout();
            //
            // labelControl29
            //
            labelControl29.Location = new Point(10, 41);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new Size(54, 13);
            labelControl29.TabIndex = 511;
            labelControl29.Tag = "tConductor";
            labelControl29.Text = "tConductor";
            //
            // labelControl1
            //
            labelControl1.Location = new Point(10, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(43, 13);
            labelControl1.TabIndex = 515;
            labelControl1.Tag = "tVehiculo";
            labelControl1.Text = "tVehiculo";
            //
            // BtAceptar
            //
            BtAceptar.Appearance.BackColor = Color.FromArgb(148, 187, 29);
            BtAceptar.Appearance.ForeColor = Color.White;
            BtAceptar.Appearance.Options.UseBackColor = true;
            BtAceptar.Appearance.Options.UseForeColor = true;
            BtAceptar.Image = (Image)resources.GetObject("BtAceptar.Image");
            BtAceptar.Location = new Point(398, 76);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Margin = new Padding(1);
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new Size(100, 24);
            BtAceptar.TabIndex = 0;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += new EventHandler(BtAceptar_Click);
            //
            // BtCancelar
            //
            BtCancelar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            BtCancelar.Appearance.ForeColor = Color.White;
            BtCancelar.Appearance.Options.UseBackColor = true;
            BtCancelar.Appearance.Options.UseForeColor = true;
            BtCancelar.Image = (Image)resources.GetObject("BtCancelar.Image");
            BtCancelar.Location = new Point(293, 76);
            BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelar.Margin = new Padding(1);
            BtCancelar.Name = "BtCancelar";
            BtCancelar.Size = new Size(100, 24);
            BtCancelar.TabIndex = 5;
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Text = "tCancelar";
            BtCancelar.Click += new EventHandler(BtCancelar_Click);
            //
            // TxtDesVehiculo
            //
            TxtDesVehiculo.Activar = true;
            TxtDesVehiculo.EnterMoveNextControl = true;
            TxtDesVehiculo.Location = new Point(210, 12);
            TxtDesVehiculo.Name = "TxtDesVehiculo";
            TxtDesVehiculo.Properties.AllowFocused = false;
            TxtDesVehiculo.Properties.Appearance.BackColor = Color.LemonChiffon;
            TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDesVehiculo.Size = new Size(258, 20);
            TxtDesVehiculo.TabIndex = 514;
            //
            // TxtCodVehiculo
            //
            TxtCodVehiculo.Activar = true;
            TxtCodVehiculo.EnterMoveNextControl = true;
            TxtCodVehiculo.Location = new Point(121, 12);
            TxtCodVehiculo.Name = "TxtCodVehiculo";
            TxtCodVehiculo.Properties.AllowFocused = false;
            TxtCodVehiculo.Properties.Appearance.BackColor = Color.White;
            TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodVehiculo.Size = new Size(83, 20);
            TxtCodVehiculo.TabIndex = 1;
            //
            // TxtDesConductor
            //
            TxtDesConductor.Activar = true;
            TxtDesConductor.EnterMoveNextControl = true;
            TxtDesConductor.Location = new Point(210, 38);
            TxtDesConductor.Name = "TxtDesConductor";
            TxtDesConductor.Properties.AllowFocused = false;
            TxtDesConductor.Properties.Appearance.BackColor = Color.LemonChiffon;
            TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtDesConductor.Properties.AppearanceFocused.BorderColor = Color.Orange;
            TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDesConductor.Size = new Size(258, 20);
            TxtDesConductor.TabIndex = 510;
            //
            // TxtCodConductor
            //
            TxtCodConductor.Activar = true;
            TxtCodConductor.EnterMoveNextControl = true;
            TxtCodConductor.Location = new Point(121, 38);
            TxtCodConductor.Name = "TxtCodConductor";
            TxtCodConductor.Properties.AllowFocused = false;
            TxtCodConductor.Properties.Appearance.BackColor = Color.White;
            TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtCodConductor.Properties.AppearanceFocused.BorderColor = Color.Orange;
            TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodConductor.Size = new Size(83, 20);
            TxtCodConductor.TabIndex = 3;
            //
            // Frm_NuevoColaborador_AltaVehiculoYConductor
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(514, 109);
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            Controls.Add(TxtDesVehiculo);
            Controls.Add(labelControl1);
            Controls.Add(TxtCodVehiculo);
            Controls.Add(TxtDesConductor);
            Controls.Add(labelControl29);
            Controls.Add(TxtCodConductor);
            Name = "Frm_NuevoColaborador_AltaVehiculoYConductor";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "tNuevoVehiculoColaborador";
            Text = "tNuevoVehiculoColaborador";
            Load += new EventHandler(Frm_NuevoColaborador_AltaVehiculoYConductor_Load);
            ((ISupportInitialize)TxtDesVehiculo.Properties).EndInit();
            ((ISupportInitialize)TxtCodVehiculo.Properties).EndInit();
            ((ISupportInitialize)TxtDesConductor.Properties).EndInit();
            ((ISupportInitialize)TxtCodConductor.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
