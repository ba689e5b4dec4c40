/*
 * Shows the services returned for one diary day, lets the user tick some of them, and turns the
 * ticked ones into an HTML report that is handed to the mail form. The constructor builds the grid
 * columns and opens the waiting form. Load queries the day, adds an int SELECCIONADO column set to
 * 0 and binds the table. Shown closes the waiting form and sorts by departure time. The send
 * button reads the bound table back, keeps the rows whose SELECCIONADO is 1, and fills one block
 * per service into a template before opening the mail dialog.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public class Frm_SeleccionServicios : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Day passed to the constructor. Load queries with it, and the send button prints it in
        /// the title and in every service's date cell.
        /// </summary>
        private DateTime DiaDietario;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtEnviar;
        private System.ComponentModel.IContainer components = null;

        public Frm_SeleccionServicios(DateTime DiaDietario)
        {
            // Must run first, because every call below works on GridServicios and gvServicios, and
            // those are created here.
            InitializeComponent();

            // Aplicamos el idioma al formulario
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            // Aplicamos los estilos al formulario
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);

            // Mensaje de espera
            Utilidades.MostrarWaitingForm();

            // Guardamos los datos
            this.DiaDietario = DiaDietario;

            // Permitimos la edición de los checks
            gvServicios.OptionsBehavior.Editable = true;
            // Ajustamos el ancho de las columnas
            gvServicios.OptionsView.ColumnAutoWidth = true;

            // TIPO, CODIGO and SERIE_FACT get an empty caption and zero width, and they are never
            // read when the report is built.
            AnadirColumna(gvServicios, "TIPO", "", 0, 0, false);
            AnadirColumna(gvServicios, "CODIGO", "", 0, 0, false);
            AnadirColumna(gvServicios, "SERIE_FACT", "", 0, 0, false);
            // The checkbox column binds to SELECCIONADO, which exists only after Load adds it to
            // the table. The send button later picks exactly the rows whose value there is 1.
            AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", "tSeleccion", 1, 0, 0, 18);
            AnadirColumnaHora(gvServicios, "HORA_SALIDA", Traducir("tHSalida"), 1, 10);
            AnadirColumna(gvServicios, "CLIENTE", Traducir("tCliente"), 2, 150);
            AnadirColumna(gvServicios, "NUM_PLAZAS", Traducir("tPAX"), 2, 40, Totalizar: true, AnchoDinamico: false);
            AnadirColumna(gvServicios, "MATRICULA", Traducir("tMatricula"), 3, 85, Totalizar: true, AnchoDinamico: false);
            AnadirColumna(gvServicios, "DESCRIPCION", Traducir("tDescripcion"), 4, 300);
            AnadirColumna(gvServicios, "NUM_VUELO", Traducir("tVuelo"), 5, 90, Totalizar: true, AnchoDinamico: false);
            AnadirColumna(gvServicios, "NOMBRE_GRUPO", Traducir("tGrupo"), 6, 90, Totalizar: true, AnchoDinamico: false);

            List<String> ColumnasEditables = new List<string>();
            ColumnasEditables.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvServicios, ColumnasEditables);
        }

        private void Frm_SeleccionServicios_Load(object sender, EventArgs e)
        {
            DataTable dtServicios = new Capa_Negocio.Dietario().ObtenerServiciosNotificarAOrganismos(DiaDietario);

            // Modificamos los datos
            dtServicios.Columns.Add("SELECCIONADO", typeof(int));

            // Inicializamos la selección
            for (Int32 i = 0; i < dtServicios.Rows.Count; i++)
            {
                // Each row starts at 0, so nothing is sent unless the user ticks it. The column is
                // filled before the table is bound to the grid.
                dtServicios.Rows[i]["SELECCIONADO"] = 0;
            }

            GridServicios.DataSource = dtServicios;
        }

        /// <summary>
        /// Closes the waiting form opened in the constructor, so it stays up through the query and
        /// binding in Load.
        /// </summary>
        private void Frm_SeleccionServicios_Shown(object sender, EventArgs e)
        {
            // Mensaje de espera
            Utilidades.CerrarWaitingForm();

            // Posición inicial
            gvServicios.BeginDataUpdate();
            // Clearing and applying the sort between BeginDataUpdate and EndDataUpdate makes the
            // grid refresh once, leaving the rows in ascending HORA_SALIDA order.
            gvServicios.ClearSorting();
            gvServicios.Columns["HORA_SALIDA"].SortOrder = ColumnSortOrder.Ascending;
            gvServicios.EndDataUpdate();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtEnviar_Click(object sender, EventArgs e)
        {
            // This is the same DataTable bound in Load, so the user's ticks are read from its
            // SELECCIONADO values.
            DataTable dtServicios = GridServicios.DataSource as DataTable;
            // The quoted '1' is compared against the int column. For example, rows holding 0, 1
            // and 1 give an array of two rows. With none ticked, the warning is shown and nothing
            // is built.
            DataRow[] dtSeleccionados = dtServicios.Select("SELECCIONADO='1'");
            if (dtSeleccionados.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayNingunServicioSeleccionado", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // The company record is loaded once. Its name goes both in the heading and in the
            // EMPRESA BUS cell of every service block.
            String NombreEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).NOMBRE;

            // {SERVICIOS} is a placeholder that is swapped for the finished table once all blocks
            // are built.
            String Contenido = "<html>" +
                                    "<body style='font-family: Verdana, Tahoma;'>" +
                                        "<font size='6'>" + NombreEmpresa + "</font>" +
                                        "<br><font size='5'><strong>" + Traducir("tRelacionDeServicios") + ": " + FechaToString(DiaDietario) + "</strong></font>" +
                                        "{SERVICIOS}" +
                                    "</body>" +
                                "</html>";

            String Servicios = "<table style='width: 650px;'>";
            // Each ticked service adds its own block, and the header row is repeated every time.
            // The block holds date, time, flight, group and seats; then client, description,
            // company and plate; then driver, NIF and TELEFONO_2; then a blank separator row.
            // CONDUCTOR, NIF and TELEFONO_2 are not grid columns, so they must come in the table
            // returned by the query.
            foreach (DataRow ServicioActual in dtSeleccionados)
            {
                // Cabecera
                Servicios += "<tr><td style='background-color: #d3d3d3;'>FECHA</td><td style='background-color: #d3d3d3;'>HORA</td><td style='background-color: #d3d3d3;'>VUELO</td><td style='background-color: #d3d3d3;'>OPERADOR / GRUPO</td><td style='background-color: #d3d3d3;'>PLAZAS</td></tr>";

                // Fila 1
                Servicios += "<tr><td>" + FechaToString(DiaDietario) + "</td>" +
                                "<td>" + HoraToString(Convert.ToDateTime(ServicioActual["HORA_SALIDA"])) + "</td>" +
                                "<td>" + Convert.ToString(ServicioActual["NUM_VUELO"]) + "</td>" +
                                "<td>" + Convert.ToString(ServicioActual["NOMBRE_GRUPO"]) + "</td>" +
                                "<td>" + Convert.ToString(ServicioActual["NUM_PLAZAS"]) + "</td>" +
                             "</tr>";

                // Fila 2
                Servicios += "<tr><td colspan='5' style='background-color: #d3d3d3;'>CLIENTE</td></tr>" +
                             "<tr><td colspan='5'>" + Convert.ToString(ServicioActual["CLIENTE"]) + "</td></tr>";

                // Fila 3
                Servicios += "<tr><td colspan='5' style='background-color: #d3d3d3;'>SERVICIO</td></tr>" +
                             "<tr><td colspan='5'>" + Convert.ToString(ServicioActual["DESCRIPCION"]) + "</td></tr>";

                // Fila 4
                Servicios += "<tr><td colspan='3' style='background-color: #d3d3d3;'>EMPRESA BUS</td><td style='background-color: #d3d3d3;'>MATRICULA</td><td style='background-color: #d3d3d3;'>OBSERVACIONES</td></tr>" +
                             "<tr><td colspan='3'>" + NombreEmpresa + "</td>" +
                                 "<td>" + Convert.ToString(ServicioActual["MATRICULA"]) + "</td>" +
                                 "<td></td>" +
                             "</tr>";

                // Fila 5
                Servicios += "<tr>" +
                                "<td colspan='3' style='background-color: #d3d3d3;'>CONDUCTOR</td>" +
                                "<td style='background-color: #d3d3d3;'>NIF</td>" +
                                "<td style='background-color: #d3d3d3;'>TELEFONO</td>" +
                             "</tr>" +
                             "<tr>" +
                                "<td colspan='3'>" + Convert.ToString(ServicioActual["CONDUCTOR"]) + "</td>" +
                                "<td>" + Convert.ToString(ServicioActual["NIF"]) + "</td>" +
                                "<td>" + Convert.ToString(ServicioActual["TELEFONO_2"]) + "</td>" +
                             "</tr>";

                // Fin de linea
                Servicios += "<tr><td colspan='5'><br><br><br></td></tr>";
            }
            Servicios += "</table>";

            Contenido = Contenido.Replace("{SERVICIOS}", Servicios);

            // The mail form gets two empty strings here, whereas the asistente form passes an
            // address and a subject. ShowDialog blocks until the mail form closes, and this form
            // stays open afterwards.
            Comunes.Frm_EnvioMail_MailBee Frm = new Comunes.Frm_EnvioMail_MailBee(string.Empty, string.Empty);
            Frm.AnadirTexto(Contenido, true);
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
        /// Designer layout: the grid fills the top, the buttons sit under it, and Load and Shown
        /// are wired here. The view starts non-editable, and the constructor turns editing on after
        /// this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeleccionServicios));
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtEnviar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            this.SuspendLayout();
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridServicios.Location = new System.Drawing.Point(0, 0);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(873, 502);
            this.GridServicios.TabIndex = 652;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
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
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(666, 506);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 34);
            this.BtCancelar.TabIndex = 663;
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
            this.BtEnviar.Location = new System.Drawing.Point(770, 506);
            this.BtEnviar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEnviar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnviar.Margin = new System.Windows.Forms.Padding(1);
            this.BtEnviar.Name = "BtEnviar";
            this.BtEnviar.Size = new System.Drawing.Size(93, 34);
            this.BtEnviar.TabIndex = 662;
            this.BtEnviar.Tag = "tAceptar";
            this.BtEnviar.Text = "tAceptar";
            this.BtEnviar.Click += new System.EventHandler(this.BtEnviar_Click);
            // 
            // Frm_SeleccionServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 547);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtEnviar);
            this.Controls.Add(this.GridServicios);
            this.Name = "Frm_SeleccionServicios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tSeleccion";
            this.Text = "tSeleccion";
            this.Load += new System.EventHandler(this.Frm_SeleccionServicios_Load);
            this.Shown += new System.EventHandler(this.Frm_SeleccionServicios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
