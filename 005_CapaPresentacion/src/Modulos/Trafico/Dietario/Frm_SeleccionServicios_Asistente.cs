/*
 * Lists each asistente of one diary day with mail and number of services, and sends the chosen one
 * an HTML work sheet through the mail dialog. Load binds only the grouped summary. The send button
 * or a double click takes the first selected row and calls EnviarParteDeTrabajo. That method
 * re-queries the day's detailed services, keeps those whose COD_ASISTENTE matches, checks the
 * address and passes them on to EnviarParteAlAsistente, which builds the HTML and opens the mail
 * form. A waiting form covers construction until Shown, and again each send.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public class Frm_SeleccionServicios_Asistente : DevExpress.XtraEditors.XtraForm
    {
        private DateTime DiaDietario;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtEnviar;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private System.ComponentModel.IContainer components = null;

        public Frm_SeleccionServicios_Asistente(DateTime DiaDietario)
        {
            InitializeComponent();

            // Aplicamos el idioma al formulario
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            // Aplicamos los estilos al formulario
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);

            // Mensaje de espera
            Utilidades.MostrarWaitingForm();

            // Guardamos los datos
            this.DiaDietario = DiaDietario;

            // No permitimos la edición de los checks
            gvServicios.OptionsBehavior.Editable = false;
            // Ajustamos el ancho de las columnas
            gvServicios.OptionsView.ColumnAutoWidth = true;

            // COD_ASISTENTE has no caption, but it is the key EnviarParteDeTrabajo uses to pick
            // this row's services out of the detailed table.
            AnadirColumna(gvServicios, "COD_ASISTENTE", "", 1, 0, false);
            AnadirColumna(gvServicios, "ASISTENTE_NOMBRE", Traducir("tAsistente"), 1, 100);
            AnadirColumna(gvServicios, "ASISTENTE_MAIL", Traducir("tMail"), 1, 70);
            AnadirColumna(gvServicios, "NUM_SERVICIOS", Traducir("tServicios"), 4, 40);
        }

        private void Frm_SeleccionServicios_Asistente_Load(object sender, EventArgs e)
        {
            // Only the grouped summary is bound here. The detailed services are fetched anew at
            // each send.
            DataTable dtServiciosAsistente = new Capa_Negocio.Dietario().ObtenerServiciosNotificarAAsistentesAgrupado(DiaDietario);

            GridServicios.DataSource = dtServiciosAsistente;
        }

        private void Frm_SeleccionServicios_Asistente_Shown(object sender, EventArgs e)
        {
            // Mensaje de espera
            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtEnviar_Click(object sender, EventArgs e)
        {
            // Only the first selected handle is used. With no selection, or when that handle is
            // the invalid one, the click does nothing and no waiting form is shown.
            Int32[] SelectedRows = gvServicios.GetSelectedRows();
            if (SelectedRows.Length == 0) return;
            if (SelectedRows[0] == GridControl.InvalidRowHandle) return;

            Utilidades.MostrarWaitingForm();

            EnviarParteDeTrabajo(SelectedRows[0]);

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Takes the same path as the send button, so a double click on a row sends that row's
        /// sheet.
        /// </summary>
        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            Int32[] SelectedRows = gvServicios.GetSelectedRows();
            if (SelectedRows.Length == 0) return;
            if (SelectedRows[0] == GridControl.InvalidRowHandle) return;

            Utilidades.MostrarWaitingForm();

            EnviarParteDeTrabajo(SelectedRows[0]);

            Utilidades.CerrarWaitingForm();
        }

        private void EnviarParteDeTrabajo(Int32 i)
        {
            // The day's detailed services are queried on every send and then filtered here, rather
            // than kept from Load.
            DataTable dtServiciosAsistente = new Capa_Negocio.Dietario().ObtenerServiciosNotificarAAsistentes(DiaDietario);
            DataRow FilaAsistente = gvServicios.GetDataRow(i);
            if (FilaAsistente == null) return;
            Int32 CodigoAsistente = Convert.ToInt32(FilaAsistente["COD_ASISTENTE"]);
            String EmailConductor = Convert.ToString(FilaAsistente["ASISTENTE_MAIL"]);
            // The filter compares as text: code 17 gives COD_ASISTENTE='17', which keeps only that
            // code's services.
            DataRow[] ServiciosAsistente = dtServiciosAsistente.Select("COD_ASISTENTE='" + CodigoAsistente.ToString() + "'");

            // A blank or whitespace-only address stops the send with an error, and no mail form is
            // opened.
            if (EmailConductor.Trim() == String.Empty)
            {
                Uc_MessageBox.Alert("tError", "MLaCuentaDeCorreoDestinoNoEstaIndicada", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                // Only when DebugMode is "RELEASE" and SoyMaquinaDesarrollo returns true is the
                // user asked whether to swap the recipient for a test address. Declining keeps the
                // real address.
                if (Globals.DebugMode == "RELEASE" && Utilidades.SoyMaquinaDesarrollo())
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MEstasEnModoRelease", "¿Cambiar la dirección por una direccion de prueba (pruebas@correo.example)?"))
                    {
                        EmailConductor = "pruebas@correo.example";
                    }
                }
                // If no detailed row matched, the mail still opens with an empty services table.
                EnviarParteAlAsistente(ServiciosAsistente, EmailConductor);
            }
        }

        private void EnviarParteAlAsistente(DataRow[] servicios, String EmailConductor)
        {
            Empresa DatosEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            // The name is read again from the grid's first selected row instead of being passed
            // in. The selection must therefore still be the one EnviarParteDeTrabajo used.
            String NombreAsistente = Convert.ToString(gvServicios.GetRowCellValue(gvServicios.GetSelectedRows()[0], "ASISTENTE_NOMBRE"));

            // Montamos la plantilla del Email e insertamos los servicios
            String Contenido =
                "<html>" +
                    "<body style='font-family: Verdana, Tahoma;'>" +
                        "<table><tr style='background-color: Black;'><td><font size='5' color='#FFFFFF'><strong>" + NombreAsistente + "</strong></font></td></tr></table>" +
                        "<font size='5'><strong>" + Traducir("tPartesDeTrabajo") + ": " + FechaToString(DiaDietario) + "</strong></font>" +
                        "{SERVICIOS}" +
                    "</body>" +
                "</html>";

            // Each service adds a block: a COD_SERV - DESCRIPCION header, then label and value
            // rows for vehicle, driver name and phone, seats, departure and return, then a spacer.
            String Servicios = "<table style='width: 550px'>";
            foreach (DataRow Servicio in servicios)
            {
                // Cabecera
                Servicios += "<tr style='background-color: Gray;'><font color='#FFFFFF'>" + Convert.ToString(Servicio["COD_SERV"]) + " - " + Convert.ToString(Servicio["DESCRIPCION"]) + "</font></tr>";
                Servicios += "<tr><strong>" + Traducir("tVehiculo") + "</strong></tr>";
                Servicios += "<tr>" + Convert.ToString(Servicio["MATRICULA"]) + "</tr>";
                Servicios += "<tr><strong>" + Traducir("tConductor") + "</strong></tr>";
                Servicios += "<tr>" + Convert.ToString(Servicio["CONDUCTOR_NOMBRE"]) + " - " + Convert.ToString(Servicio["CONDUCTOR_TELEFONO"]) + "</tr>";
                Servicios += "<tr><strong>" + Traducir("tPlazas") + "</strong></tr>";
                Servicios += "<tr>" + Convert.ToString(Servicio["NUM_PLAZAS"]) + "</tr>";
                Servicios += "<tr><strong>" + Traducir("tSalida") + "</strong></tr>";
                // Date and time come from separate columns. Only the time part of HORA_SALIDA is
                // shown, in the current culture's short format.
                Servicios += "<tr>" + FechaToString(Convert.ToDateTime(Servicio["FECHA_SALIDA"])) + " - " + Convert.ToDateTime(Servicio["HORA_SALIDA"]).ToShortTimeString() + "</tr>";
                Servicios += "<tr><strong>" + Traducir("tRegreso") + "</strong></tr>";
                Servicios += "<tr>" + FechaToString(Convert.ToDateTime(Servicio["FECHA_LLEGADA"])) + " - " + Convert.ToDateTime(Servicio["HORA_LLEGADA"]).ToShortTimeString() + "</tr>";
                Servicios += "<tr><br><br>&nbsp;<br></tr>";
            }
            Servicios += "</table>";

            Contenido = Contenido.Replace("{SERVICIOS}", Servicios);

            // The recipient is the row's address (or the test one). The subject is the Traducir
            // text for tPartesDeTrabajo followed by the formatted day.
            Capa_Presentacion.Comunes.Frm_EnvioMail_MailBee Frm = new Capa_Presentacion.Comunes.Frm_EnvioMail_MailBee(EmailConductor, Traducir("tPartesDeTrabajo") + ": " + FechaToString(DiaDietario));
            Frm.AnadirTexto(Contenido, false);
            Frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides Load and Shown, it wires the grid's DoubleClick to the same
        /// send path as the button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeleccionServicios_Asistente));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(666, 509);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 34);
            this.BtCancelar.TabIndex = 666;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtEnviar
            // 
            this.BtEnviar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtEnviar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEnviar.Appearance.Options.UseBackColor = true;
            this.BtEnviar.Appearance.Options.UseForeColor = true;
            this.BtEnviar.Location = new System.Drawing.Point(770, 509);
            this.BtEnviar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEnviar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnviar.Margin = new System.Windows.Forms.Padding(1);
            this.BtEnviar.Name = "BtEnviar";
            this.BtEnviar.Size = new System.Drawing.Size(93, 34);
            this.BtEnviar.TabIndex = 665;
            this.BtEnviar.Tag = "tAceptar";
            this.BtEnviar.Text = "tAceptar";
            this.BtEnviar.Click += new System.EventHandler(this.BtEnviar_Click);
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridServicios.Location = new System.Drawing.Point(0, 0);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(873, 502);
            this.GridServicios.TabIndex = 664;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // Frm_SeleccionServicios_Asistente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 547);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtEnviar);
            this.Controls.Add(this.GridServicios);
            this.Name = "Frm_SeleccionServicios_Asistente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tNotificarServiciosAAsistentes";
            this.Text = "tNotificarServiciosAAsistentes";
            this.Load += new System.EventHandler(this.Frm_SeleccionServicios_Asistente_Load);
            this.Shown += new System.EventHandler(this.Frm_SeleccionServicios_Asistente_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
