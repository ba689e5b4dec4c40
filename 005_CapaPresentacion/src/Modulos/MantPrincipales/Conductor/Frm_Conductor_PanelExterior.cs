/*
 * Lets a user edit a driver's external-panel access (active flag, traffic-chief flag, user name
 * and password) and a grid of per-permission on/off values, then save them. The constructor only
 * stores the driver code; the Load event calls LoadDatos, which reads the driver record into the
 * conductor field and binds a DataTable of permission rows to the grid. Double-clicking a row
 * flips its VALOR, and the image column redraws from that value. BtAceptar_Click saves the driver
 * first and, only if that succeeds, reads each permission back from the bound table through
 * GetValor and updates or inserts the permission record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public class Frm_Conductor_PanelExterior : XtraForm
    {
        /// <summary>
        /// Driver key from the constructor; every load and save query uses it.
        /// </summary>
        private int CodConductor;
        /// <summary>
        /// Driver record loaded by LoadDatos and written back by BtAceptar_Click, so saving relies
        /// on the form having loaded first.
        /// </summary>
        private Capa_Negocio.Conductor conductor;
        /// <summary>
        /// Limits LoadDatos to one automatic insert of an empty permission record per form
        /// instance, so its recursive reload can happen at most once.
        /// </summary>
        private bool PermisosInsertados = false;

        private DevExpress.XtraEditors.SimpleButton BtPartirServicio;
        private DevExpress.XtraEditors.CheckEdit ChkJefeDeTrafico;
        private DevExpress.XtraEditors.PictureEdit pictureEdit19;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtContrasena;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtUsuario;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.CheckEdit ChkActivarAcceso;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.Utils.ImageCollection ImgListCaracteristicas;
        private DevExpress.XtraGrid.GridControl GridPermisos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermisos;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtBookingGoID;
        private DevExpress.XtraEditors.LabelControl LbBookingGoID;
        private System.ComponentModel.IContainer components = null;

        public Frm_Conductor_PanelExterior(int CodConductor)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // VALOR and PERMISO come from the queried table; PERMISO_DISPLAY is added to that
            // table in LoadDatos; IMG_PERMITIR has no data column and is filled by
            // GvPermisos_CustomUnboundColumnData.
            Utilidades.AnadirColumna(gvPermisos, "VALOR", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvPermisos, "PERMISO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvPermisos, "PERMISO_DISPLAY", Utilidades.Traducir("tDescripcion"), 10, 150);
            Utilidades.AnadirColumnaImagen(gvPermisos, "IMG_PERMITIR", Utilidades.Traducir("tPermitir"), 20, 50);

            gvPermisos.CustomUnboundColumnData += GvPermisos_CustomUnboundColumnData;
            gvPermisos.DoubleClick += GvPermisos_DoubleClick;

            this.CodConductor = CodConductor;
        }

        #region Eventos
        private void GvPermisos_DoubleClick(object sender, EventArgs e)
        {
            // The grid is not editable, so a double-click on a single valid row is the only way to
            // change a permission here.
            int[] SelectedRows = gvPermisos.GetSelectedRows();
            if (SelectedRows.Length != 1 || SelectedRows[0] == GridControl.InvalidRowHandle)
            {
                return;
            }

            int Valor = Convert.ToInt32(gvPermisos.GetRowCellValue(SelectedRows[0], "VALOR"));
            // Toggles between 0 and 1: 0 becomes 1, 1 becomes 0, and any other value, such as 2,
            // also becomes 0.
            if (Valor == 0) Valor = 1; else Valor = 0;

            // Writing through the view changes the bound DataTable row, which is where GetValor
            // reads the value back when saving.
            gvPermisos.SetRowCellValue(SelectedRows[0], "VALOR", Valor);
            gvPermisos.RefreshRow(SelectedRows[0]);
        }

        private void GvPermisos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the image column is computed here; other columns keep their bound values.
            if (e.Column.FieldName == "IMG_PERMITIR")
            {
                object Val = gvPermisos.GetListSourceRowCellValue(e.ListSourceRowIndex, "VALOR");

                // Image 0 is the cancel icon and image 1 the ok icon, per the key names set in
                // InitializeComponent; 0 or DBNull shows cancel, any other value shows ok.
                if (Val.ToString() == "0" || Val == DBNull.Value)
                {
                    e.Value = ImgListCaracteristicas.Images[0];
                }
                else
                {
                    e.Value = ImgListCaracteristicas.Images[1];
                }
            }
        }
        #endregion
        #region Eventos botones de la ventana
        private void BtCancelar_Click(Object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_Conductor_PanelExterior_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            ConsultaConductor condu = new Capa_Negocio.ConsultaConductor();
            // Holds the loaded record in the field so BtAceptar_Click can change and update the
            // same object.
            conductor = condu.CargarFicha(CodConductor);

            TxtUsuario.Text = conductor.USR_MARCAJE;
            TxtContrasena.Text = conductor.PWD_MARCAJE;

            // Only "S" switches the checkbox on; any other value leaves the designer state, which
            // is unchecked with the user and password boxes disabled.
            if (conductor.ACTIVAR_PANEL == "S")
            {
                ChkActivarAcceso.Checked = true;
                TxtUsuario.Enabled = true;
                TxtContrasena.Enabled = true;
            }

            ChkJefeDeTrafico.Checked = conductor.ES_JEFE_DE_TRAFICO;

            // PERMISO_DISPLAY is added after the query, and each row gets the translated
            // description of its PERMISO code.
            DataTable DtPermisos = new ConsultaConductorPermisosMobile().ConsultaGrid(CodConductor);
            DtPermisos.Columns.Add("PERMISO_DISPLAY", typeof(string));
            foreach (DataRow Fila in DtPermisos.Rows)
                Fila["PERMISO_DISPLAY"] = Utilidades.GetDescripcionPermisoConductor(Convert.ToString(Fila["PERMISO"]));

            GridPermisos.DataSource = DtPermisos;

            // With no permission rows, one empty record for this driver is inserted and LoadDatos
            // runs again to show it. If that reload also finds no rows, PermisosInsertados stops
            // another insert.
            if(DtPermisos.Rows.Count == 0)
            {
                if (!PermisosInsertados)
                {
                    PermisosInsertados = true;
                    ConductorPermisosMobile Permi = new ConductorPermisosMobile();
                    Permi.COD_CONDUCTOR = this.CodConductor;
                    if (Permi.Insert() == 1)
                        LoadDatos();
                }
            }
            else
            {
                // The ID text comes from a separate load of the permission record, not from the
                // grid table.
                ConductorPermisosMobile Permi = new ConsultaConductorPermisosMobile().CargarFicha(CodConductor);
                TxtBookingGoID.EditValue = Permi.BOOKINGGO_ID;
            }

            // The ID box and its label are shown only when the current company has access to that
            // module.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.OPERACIONAL_TURORIZADO_BOOKINGGO, Capa_Negocio.Globals.ID_COMPANY))
            {
                LbBookingGoID.Visible = true;
                TxtBookingGoID.Visible = true;
            }
            else
            {
                LbBookingGoID.Visible = false;
                TxtBookingGoID.Visible = false;
            }
        }

        private void ChkActivarAcceso_CheckedChanged(Object sender, EventArgs e)
        {
            // Keeps both credential boxes enabled exactly while access is on; the designer starts
            // them disabled.
            TxtUsuario.Enabled = ChkActivarAcceso.Checked;
            TxtContrasena.Enabled = ChkActivarAcceso.Checked;
        }

        private void BtPartirServicio_Click(Object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_EnvioMail_MailBee frm = new Capa_Presentacion.Comunes.Frm_EnvioMail_MailBee(conductor.E_MAIL, Capa_Presentacion.Utiles.Utilidades.Traducir("tDatosAccesoOficinaVirtual"));
            // For example, with company alias "abc" the URL ends in "/login.php?company=ABC".
            string UrlOficinaVirtual = Globals.UrlBaseVirtualOffice + "/login.php?company=" + Globals.Empresa_Alias.ToUpper();

            string Texto = string.Empty;
            Dictionary<string, string> textos = Utilidades.TextosNotificarAccesoOficinaVirtual();

            // Texto stays empty for any language code other than ES, CA or EN, and the
            // replacements below then have nothing to change.
            if (Globals.AppCodIdioma == "ES")
                Texto = textos["CONDUCTOR_CASTELLANO"];
            if (Globals.AppCodIdioma == "CA")
                Texto = textos["CONDUCTOR_CATALAN"];
            if (Globals.AppCodIdioma == "EN")
                Texto = textos["CONDUCTOR_INGLES"];

            // Fills the placeholders with the URL and the current, possibly unsaved, box contents.
            Texto = Texto.Replace("{WEB}", UrlOficinaVirtual);
            Texto = Texto.Replace("{USUARIO}", TxtUsuario.Text);
            Texto = Texto.Replace("{PASSWORD}", TxtContrasena.Text);

            frm.AnadirTexto(Texto, false);
            frm.ShowDialog();
        }

        private void BtAceptar_Click(Object sender, EventArgs e)
        {
            // User and password are required only when access is active.
            if (ChkActivarAcceso.Checked)
            {
                List<string> Controles = new List<string>();
                Controles.Add(TxtUsuario.Name.ToString());
                Controles.Add(TxtContrasena.Name.ToString());
                if (!ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;

            }

            // The name check runs whether or not access is active.
            if (new OficinaVirtual().ExisteUsuario(TxtUsuario.Text, "CONDUCTOR", this.CodConductor))
            {
                UserControls.Uc_MessageBox.Alert("tError", "MYaExisteElUsuario", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            // The panel flag is stored as "S" or "N", matching the test in LoadDatos.
            conductor.ACTIVAR_PANEL = ChkActivarAcceso.Checked ? "S" : "N";
            conductor.ES_JEFE_DE_TRAFICO = ChkJefeDeTrafico.Checked;
            conductor.USR_MARCAJE = TxtUsuario.Text;
            conductor.PWD_MARCAJE = TxtContrasena.Text;

            // The permission record is saved only when the driver update returns 1.
            int Ok = conductor.Update();
            if (Ok == 1)
            {
                ConsultaConductorPermisosMobile conduPer = new ConsultaConductorPermisosMobile();
                // Starts from the stored permission record and overwrites each permission with the
                // grid value of the row whose PERMISO matches.
                ConductorPermisosMobile condMobile = conduPer.CargarFicha(this.CodConductor);
                condMobile.COD_CONDUCTOR         = conductor.COD_CONDUCTOR;
                condMobile.SERVICIOS             = GetValor("SERVICIOS");
                condMobile.SERVICIOS_GASTOS      = GetValor("SERVICIOS_GASTOS");
                condMobile.SERVICIOS_CIERRE      = GetValor("SERVICIOS_CIERRE");
                condMobile.SERVICIOS_FIRMA_CLIENTE = GetValor("SERVICIOS_FIRMA_CLIENTE");
                condMobile.SERVICIOS_INCIDENCIAS = GetValor("SERVICIOS_INCIDENCIAS");
                condMobile.SERVICIOS_DIETAS      = GetValor("SERVICIOS_DIETAS");
                condMobile.LAVADOS               = GetValor("LAVADOS");
                condMobile.JORNADAS              = GetValor("JORNADAS");
                condMobile.DISCOS                = GetValor("DISCOS");
                condMobile.REPOSTAJES            = GetValor("REPOSTAJES");
                condMobile.REVISION_VEHICULO     = GetValor("REVISION_VEHICULO");
                condMobile.GPS                   = GetValor("GPS");
                condMobile.CHEQUEO_VEHICULO      = GetValor("CHEQUEO_VEHICULO");
                condMobile.CONDUCTOR_CAMBIO_VEHICULO = GetValor("CONDUCTOR_CAMBIO_VEHICULO");
                condMobile.REVISION_VEHICULO_VISTA_GLOBAL = GetValor("REVISION_VEHICULO_VISTA_GLOBAL");
                condMobile.JORNADAS_MODO_FICHAR  = GetValor("JORNADAS_MODO_FICHAR");
                condMobile.MANUALES_EMPRESA      = GetValor("MANUALES_EMPRESA");
                condMobile.CONDUCTOR_DOCUMENTO   = GetValor("CONDUCTOR_DOCUMENTO");
                condMobile.CONDUCTOR_LAVADO      = GetValor("CONDUCTOR_LAVADO");
                condMobile.NOMINAS               = GetValor("NOMINAS");
                condMobile.BLOQUEO_VEHICULOS     = GetValor("BLOQUEO_VEHICULOS");
                condMobile.VEHICULO_DOCUMENTO    = GetValor("VEHICULO_DOCUMENTO");
                condMobile.BOOKINGGO_ID          = Convert.ToString(TxtBookingGoID.EditValue);
                condMobile.CREAR_SERVICIO        = GetValor("CREAR_SERVICIO");

                // An existing record is updated; a missing one is inserted only for a driver whose
                // ESTADO is "A" and whose panel is active, otherwise nothing is stored.
                if (conduPer.Existe(this.CodConductor))
                {
                    int OkPermi = condMobile.Update();
                    if (OkPermi != 1)
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    if(conductor.ESTADO == "A" && conductor.ACTIVAR_PANEL == "S")
                    {
                        int OkPermi = condMobile.Insert();
                        if (OkPermi != 1)
                            UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    }
                }

                // The form closes once the driver update succeeds, even if saving the permissions
                // showed an error.
                Close();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Reads the grid's bound DataTable, so it returns the values after any double-click
        /// toggles. It uses the first row whose PERMISO equals the given code and expects such a
        /// row to exist.
        /// </summary>
        private int GetValor(string Permiso)
        {
            DataTable DtPermisos = GridPermisos.DataSource as DataTable;
            DataRow[] DrPermiso = DtPermisos.Select("PERMISO='" + Permiso + "'");
            return Convert.ToInt32(DrPermiso[0]["VALOR"]);
        }
        #endregion

        /// <summary>
        /// components owns the image collection, the only item created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout. The credential boxes start disabled with a maximum length of 5, the
        /// notify button starts hidden, and the grid view is not editable, so permissions change
        /// only through double-click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_PanelExterior));
            BtPartirServicio = new DevExpress.XtraEditors.SimpleButton();
            ChkJefeDeTrafico = new DevExpress.XtraEditors.CheckEdit();
            pictureEdit19 = new DevExpress.XtraEditors.PictureEdit();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            ChkActivarAcceso = new DevExpress.XtraEditors.CheckEdit();
            BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            TxtContrasena = new Capa_Presentacion.UserControls.Uc_TextBox();
            TxtUsuario = new Capa_Presentacion.UserControls.Uc_TextBox();
            ImgListCaracteristicas = new DevExpress.Utils.ImageCollection(components);
            GridPermisos = new DevExpress.XtraGrid.GridControl();
            gvPermisos = new DevExpress.XtraGrid.Views.Grid.GridView();
            TxtBookingGoID = new Capa_Presentacion.UserControls.Uc_TextBox();
            LbBookingGoID = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)ChkJefeDeTrafico.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit19.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkActivarAcceso.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtContrasena.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtUsuario.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImgListCaracteristicas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridPermisos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPermisos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBookingGoID.Properties).BeginInit();
            SuspendLayout();
            // 
            // BtPartirServicio
            // 
            BtPartirServicio.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            BtPartirServicio.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            BtPartirServicio.Appearance.ForeColor = System.Drawing.Color.White;
            BtPartirServicio.Appearance.Options.UseBackColor = true;
            BtPartirServicio.Appearance.Options.UseForeColor = true;
            BtPartirServicio.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtPartirServicio.ImageOptions.Image");
            BtPartirServicio.Location = new System.Drawing.Point(16, 592);
            BtPartirServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtPartirServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            BtPartirServicio.Name = "BtPartirServicio";
            BtPartirServicio.Size = new System.Drawing.Size(173, 25);
            BtPartirServicio.TabIndex = 317;
            BtPartirServicio.Tag = "tNotificarDatosDeAcceso";
            BtPartirServicio.Text = "tNotificarDatosDeAcceso";
            BtPartirServicio.Visible = false;
            BtPartirServicio.Click += new System.EventHandler(BtPartirServicio_Click);
            // 
            // ChkJefeDeTrafico
            // 
            ChkJefeDeTrafico.Location = new System.Drawing.Point(275, 35);
            ChkJefeDeTrafico.Name = "ChkJefeDeTrafico";
            ChkJefeDeTrafico.Properties.Caption = "tEsJefeDeTrafico";
            ChkJefeDeTrafico.Size = new System.Drawing.Size(171, 19);
            ChkJefeDeTrafico.TabIndex = 1;
            ChkJefeDeTrafico.Tag = "tEsJefeDeTrafico";
            // 
            // pictureEdit19
            // 
            pictureEdit19.EditValue = resources.GetObject("pictureEdit19.EditValue");
            pictureEdit19.Location = new System.Drawing.Point(12, 12);
            pictureEdit19.Name = "pictureEdit19";
            pictureEdit19.Properties.AllowFocused = false;
            pictureEdit19.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit19.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit19.Properties.ShowMenu = false;
            pictureEdit19.Size = new System.Drawing.Size(46, 45);
            pictureEdit19.TabIndex = 315;
            // 
            // labelControl43
            // 
            labelControl43.Location = new System.Drawing.Point(79, 38);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new System.Drawing.Size(60, 13);
            labelControl43.TabIndex = 312;
            labelControl43.Tag = "tContrasena";
            labelControl43.Text = "tContrasena";
            // 
            // labelControl42
            // 
            labelControl42.Location = new System.Drawing.Point(79, 12);
            labelControl42.Name = "labelControl42";
            labelControl42.Size = new System.Drawing.Size(40, 13);
            labelControl42.TabIndex = 311;
            labelControl42.Tag = "tUsuario";
            labelControl42.Text = "tUsuario";
            // 
            // ChkActivarAcceso
            // 
            ChkActivarAcceso.Location = new System.Drawing.Point(275, 9);
            ChkActivarAcceso.Name = "ChkActivarAcceso";
            ChkActivarAcceso.Properties.Caption = "tActivarAcceso";
            ChkActivarAcceso.Size = new System.Drawing.Size(171, 19);
            ChkActivarAcceso.TabIndex = 0;
            ChkActivarAcceso.Tag = "tActivarAcceso";
            ChkActivarAcceso.CheckedChanged += new System.EventHandler(ChkActivarAcceso_CheckedChanged);
            // 
            // BtAceptar
            // 
            BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            BtAceptar.Appearance.Options.UseBackColor = true;
            BtAceptar.Appearance.Options.UseForeColor = true;
            BtAceptar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAceptar.ImageOptions.Image");
            BtAceptar.Location = new System.Drawing.Point(450, 592);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new System.Drawing.Size(100, 24);
            BtAceptar.TabIndex = 14;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += new System.EventHandler(BtAceptar_Click);
            // 
            // BtCancelar
            // 
            BtCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            BtCancelar.Appearance.Options.UseBackColor = true;
            BtCancelar.Appearance.Options.UseForeColor = true;
            BtCancelar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtCancelar.ImageOptions.Image");
            BtCancelar.Location = new System.Drawing.Point(346, 592);
            BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            BtCancelar.Name = "BtCancelar";
            BtCancelar.Size = new System.Drawing.Size(100, 24);
            BtCancelar.TabIndex = 15;
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Text = "tCancelar";
            BtCancelar.Click += new System.EventHandler(BtCancelar_Click);
            // 
            // TxtContrasena
            // 
            TxtContrasena.Activar = true;
            TxtContrasena.Enabled = false;
            TxtContrasena.EnterMoveNextControl = true;
            TxtContrasena.Location = new System.Drawing.Point(145, 35);
            TxtContrasena.Name = "TxtContrasena";
            TxtContrasena.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtContrasena.Properties.Appearance.Options.UseBackColor = true;
            TxtContrasena.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtContrasena.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtContrasena.Properties.MaxLength = 5;
            TxtContrasena.Size = new System.Drawing.Size(100, 20);
            TxtContrasena.TabIndex = 3;
            // 
            // TxtUsuario
            // 
            TxtUsuario.Activar = true;
            TxtUsuario.Enabled = false;
            TxtUsuario.EnterMoveNextControl = true;
            TxtUsuario.Location = new System.Drawing.Point(145, 9);
            TxtUsuario.Name = "TxtUsuario";
            TxtUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtUsuario.Properties.Appearance.Options.UseBackColor = true;
            TxtUsuario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtUsuario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtUsuario.Properties.MaxLength = 5;
            TxtUsuario.Size = new System.Drawing.Size(100, 20);
            TxtUsuario.TabIndex = 2;
            // 
            // ImgListCaracteristicas
            // 
            ImgListCaracteristicas.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgListCaracteristicas.ImageStream");
            ImgListCaracteristicas.Images.SetKeyName(0, "3_icons8_cancel_16px.png");
            ImgListCaracteristicas.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            // 
            // GridPermisos
            // 
            GridPermisos.Location = new System.Drawing.Point(16, 63);
            GridPermisos.MainView = gvPermisos;
            GridPermisos.Name = "GridPermisos";
            GridPermisos.Size = new System.Drawing.Size(534, 490);
            GridPermisos.TabIndex = 336;
            GridPermisos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPermisos });
            // 
            // gvPermisos
            // 
            gvPermisos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvPermisos.GridControl = GridPermisos;
            gvPermisos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvPermisos.Name = "gvPermisos";
            gvPermisos.OptionsBehavior.Editable = false;
            gvPermisos.OptionsCustomization.AllowGroup = false;
            gvPermisos.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvPermisos.OptionsView.ShowAutoFilterRow = true;
            gvPermisos.OptionsView.ShowGroupPanel = false;
            // 
            // TxtBookingGoID
            // 
            TxtBookingGoID.Activar = true;
            TxtBookingGoID.EnterMoveNextControl = true;
            TxtBookingGoID.Location = new System.Drawing.Point(275, 559);
            TxtBookingGoID.Name = "TxtBookingGoID";
            TxtBookingGoID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtBookingGoID.Properties.Appearance.Options.UseBackColor = true;
            TxtBookingGoID.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtBookingGoID.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtBookingGoID.Properties.MaxLength = 150;
            TxtBookingGoID.Size = new System.Drawing.Size(275, 20);
            TxtBookingGoID.TabIndex = 337;
            // 
            // LbBookingGoID
            // 
            LbBookingGoID.Location = new System.Drawing.Point(196, 562);
            LbBookingGoID.Name = "LbBookingGoID";
            LbBookingGoID.Size = new System.Drawing.Size(64, 13);
            LbBookingGoID.TabIndex = 338;
            LbBookingGoID.Tag = "BookingGo ID";
            LbBookingGoID.Text = "BookingGo ID";
            // 
            // Frm_Conductor_PanelExterior
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(562, 626);
            Controls.Add(TxtBookingGoID);
            Controls.Add(LbBookingGoID);
            Controls.Add(GridPermisos);
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            Controls.Add(BtPartirServicio);
            Controls.Add(ChkJefeDeTrafico);
            Controls.Add(pictureEdit19);
            Controls.Add(TxtContrasena);
            Controls.Add(TxtUsuario);
            Controls.Add(labelControl43);
            Controls.Add(labelControl42);
            Controls.Add(ChkActivarAcceso);
            Name = "Frm_Conductor_PanelExterior";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Tag = "tVolcanoDriver";
            Text = "tVolcanoDriver";
            Load += new System.EventHandler(Frm_Conductor_PanelExterior_Load);
            ((System.ComponentModel.ISupportInitialize)ChkJefeDeTrafico.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit19.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkActivarAcceso.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtContrasena.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUsuario.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgListCaracteristicas).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridPermisos).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPermisos).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBookingGoID.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
