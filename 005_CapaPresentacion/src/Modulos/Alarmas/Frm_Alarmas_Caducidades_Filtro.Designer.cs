namespace Capa_Presentacion.Modulos.Alarmas
{
    public class Frm_Alarmas_Caducidades_Filtro : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.CheckEdit ChkConductorRevisionMedica;
        private DevExpress.XtraEditors.CheckEdit ChkConductorFechaFinContrato;
        private DevExpress.XtraEditors.CheckEdit ChkConductorFechaFinPruebas;
        private DevExpress.XtraEditors.CheckEdit ChkConductorFechaCaducidadTacografo;
        private DevExpress.XtraEditors.CheckEdit ChkConductorFechaCaducidadPermiso;
        private DevExpress.XtraEditors.CheckEdit ChkConductorFechaFinCAP;
        private DevExpress.XtraEditors.CheckEdit ChkConductorFechaDescargaTacografo;
        private DevExpress.XtraEditors.CheckEdit ChkConductorFechaCertificadoExtracomunitario;
        private DevExpress.XtraEditors.CheckEdit ChkConductorCaducidadDNI;
        private DevExpress.XtraEditors.CheckEdit ChkConductorFechaCaducidadPenales;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoFechaFinalITV;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoFechaFinalTacografo;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoFechaFinalSeguro;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoAlarmaGenerica;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoFechaFinGarantia;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoFechaDescargaTacografo;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoFechaCaducidadExtintores;
        private DevExpress.XtraEditors.CheckEdit ChkSiniestro;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit ChkTodosConductor;
        private DevExpress.XtraEditors.CheckEdit ChkTodosVehiculo;
        private DevExpress.XtraEditors.CheckEdit ChkReclamacion;
        private DevExpress.XtraEditors.CheckEdit ChkPasaporte;
        private DevExpress.XtraEditors.CheckEdit ChkTarjetaSanitariaEuropea;
        private DevExpress.XtraEditors.CheckEdit ChkGenericas;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.XtraEditors.CheckEdit ChkAsistente;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ChkAsistenteFechaCaducidadPenales;
        private DevExpress.XtraEditors.CheckEdit ChkTodosAsistente;
        private DevExpress.XtraEditors.CheckEdit chkAsistenteFechaFinContrato;
        private DevExpress.XtraEditors.CheckEdit ChkAsistenteCaducidadDNI;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit ChkEmpresa;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoFechaCaducidadEscolar;

        public System.Collections.Generic.Dictionary<string, object> Filtros = new System.Collections.Generic.Dictionary<string, object>();
        public int estadoCierre = 0;

        public Frm_Alarmas_Caducidades_Filtro()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AplicarMascaraFecha(this.TxtFechaIni);
            Utiles.Utilidades.AplicarMascaraFecha(this.TxtFechaFin);
            Utiles.Utilidades.CargarComboEmpresas(CmbEmpresa, null, 0, 0);
            AsignarFiltros();
        }

        private void Frm_Alarmas_Caducidades_Filtro_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Cerrar();
        }

        void Cerrar()
        {
            this.estadoCierre = 1;
            AsignarFiltros();
        }

        private void AsignarFiltros()
        {
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_REVISION_MEDICA", ChkConductorRevisionMedica.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_FIN_CONTRATO", ChkConductorFechaFinContrato.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_FINPRUEBAS", ChkConductorFechaFinPruebas.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO", ChkConductorFechaCaducidadTacografo.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_CADUCIDAD_PERMISO", ChkConductorFechaCaducidadPermiso.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_FINCAP", ChkConductorFechaFinCAP.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_DESC_TACOGRAFO", ChkConductorFechaDescargaTacografo.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO", ChkConductorFechaCertificadoExtracomunitario.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_CADUCIDAD_DNI", ChkConductorCaducidadDNI.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA", ChkTarjetaSanitariaEuropea.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_PASAPORTE", ChkPasaporte.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_ALARMAS_GENERICAS", ChkGenericas.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "CONDUCTOR_FECHA_CADUCIDAD_PENALES", ChkConductorFechaCaducidadPenales.Checked);

            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "VEHICULO_FECHA_FINAL_ITV", ChkVehiculoFechaFinalITV.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "VEHICULO_FECHA_FINAL_TACOGRAFO", ChkVehiculoFechaFinalTacografo.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "VEHICULO_FECHA_FINAL_SEGURO", ChkVehiculoFechaFinalSeguro.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "VEHICULO_ALARMA_GENERICA", ChkVehiculoAlarmaGenerica.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "VEHICULO_FECHA_FIN_GARANTIA", ChkVehiculoFechaFinGarantia.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "VEHICULO_FECHA_DESC_TACOGRAFO", ChkVehiculoFechaDescargaTacografo.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "VEHICULO_FECHA_CADUCIDAD_EXTINTORES", ChkVehiculoFechaCaducidadExtintores.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "VEHICULO_FECHA_CADUCIDAD_ESCOLAR", ChkVehiculoFechaCaducidadEscolar.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "SINIESTRO", ChkSiniestro.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "RECLAMACION", ChkReclamacion.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", CmbEmpresa.EditValue);

            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "ASISTENTE_ALARMAS_GENERICAS", ChkAsistente.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "ASISTENTE_FECHA_CADUCIDAD_PENALES", ChkAsistenteFechaCaducidadPenales.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "ASISTENTE_FECHA_FIN_CONTRATO", chkAsistenteFechaFinContrato.Checked);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "ASISTENTE_FECHA_CADUCIDAD_DNI", ChkAsistenteCaducidadDNI.Checked);

            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Capa_Presentacion.Utiles.Utilidades.AsignarFiltrosTipo.Booleano, "EMPRESA_ALARMAS_GENERICAS", ChkEmpresa.Checked);
        }

        private void BtMostrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void BtLimpiarFiltros_Click(object sender, System.EventArgs e)
        {
            LimpiarFiltro();
            this.Close();
        }

        public void LimpiarFiltro()
        {
            TxtFechaIni.DateTime = System.DateTime.MinValue;
            TxtFechaFin.DateTime = System.DateTime.MinValue;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            ChkTodosConductor.Checked = true;
            ChkTodosVehiculo.Checked = true;
            ChkAsistente.Checked = true;
            CmbEmpresa.SelectedIndex = -1;
            LimpiarFiltroChk();

            AsignarFiltros();
        }

        private void LimpiarFiltroChk()
        {
            foreach (System.Windows.Forms.Control c in Controls)
            {
                if (c is DevExpress.XtraEditors.CheckEdit && c.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    var chk = c as DevExpress.XtraEditors.CheckEdit;
                    chk.Checked = true;
                }
            }
        }

        private void Frm_Alarmas_Caducidades_Filtro_Load(object sender, System.EventArgs e)
        {
            AsignarFiltros();
        }

        private void ChkTodosConductor_CheckedChanged(object sender, System.EventArgs e)
        {
            ChkConductorRevisionMedica.Checked = ChkTodosConductor.Checked;
            ChkConductorFechaFinContrato.Checked = ChkTodosConductor.Checked;
            ChkConductorFechaFinPruebas.Checked = ChkTodosConductor.Checked;
            ChkConductorFechaCaducidadTacografo.Checked = ChkTodosConductor.Checked;
            ChkConductorFechaCaducidadPermiso.Checked = ChkTodosConductor.Checked;
            ChkConductorFechaFinCAP.Checked = ChkTodosConductor.Checked;
            ChkConductorFechaDescargaTacografo.Checked = ChkTodosConductor.Checked;
            ChkConductorFechaCertificadoExtracomunitario.Checked = ChkTodosConductor.Checked;
            ChkConductorCaducidadDNI.Checked = ChkTodosConductor.Checked;
            ChkConductorFechaCaducidadPenales.Checked = ChkTodosConductor.Checked;
            ChkGenericas.Checked = ChkTodosConductor.Checked;
            ChkTarjetaSanitariaEuropea.Checked = ChkTodosConductor.Checked;
            ChkPasaporte.Checked = ChkTodosConductor.Checked;
        }

        private void ChkTodosVehiculo_CheckedChanged(object sender, System.EventArgs e)
        {
            ChkVehiculoFechaFinalITV.Checked = ChkTodosVehiculo.Checked;
            ChkVehiculoFechaFinalTacografo.Checked = ChkTodosVehiculo.Checked;
            ChkVehiculoFechaFinalSeguro.Checked = ChkTodosVehiculo.Checked;
            ChkVehiculoAlarmaGenerica.Checked = ChkTodosVehiculo.Checked;
            ChkVehiculoFechaFinGarantia.Checked = ChkTodosVehiculo.Checked;
            ChkVehiculoFechaDescargaTacografo.Checked = ChkTodosVehiculo.Checked;
            ChkVehiculoFechaCaducidadExtintores.Checked = ChkTodosVehiculo.Checked;
            ChkVehiculoFechaCaducidadEscolar.Checked = ChkTodosVehiculo.Checked;
            ChkSiniestro.Checked = ChkTodosVehiculo.Checked;
            ChkReclamacion.Checked = ChkTodosVehiculo.Checked;
        }

        private void ChkTodosAsistente_CheckedChanged(object sender, System.EventArgs e)
        {
            ChkAsistente.Checked = ChkTodosAsistente.Checked;
            ChkAsistenteFechaCaducidadPenales.Checked = ChkTodosAsistente.Checked;
            chkAsistenteFechaFinContrato.Checked = ChkTodosAsistente.Checked;
            ChkAsistenteCaducidadDNI.Checked = ChkTodosAsistente.Checked;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Alarmas_Caducidades_Filtro));
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.ChkConductorRevisionMedica = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductorFechaFinContrato = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductorFechaFinPruebas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductorFechaCaducidadTacografo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductorFechaCaducidadPermiso = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductorFechaFinCAP = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductorFechaDescargaTacografo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductorFechaCertificadoExtracomunitario = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductorCaducidadDNI = new DevExpress.XtraEditors.CheckEdit();
            this.ChkConductorFechaCaducidadPenales = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoFechaFinalITV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoFechaFinalTacografo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoFechaFinalSeguro = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoAlarmaGenerica = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoFechaFinGarantia = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoFechaDescargaTacografo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoFechaCaducidadExtintores = new DevExpress.XtraEditors.CheckEdit();
            this.ChkSiniestro = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ChkTodosConductor = new DevExpress.XtraEditors.CheckEdit();
            this.ChkTodosVehiculo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkReclamacion = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPasaporte = new DevExpress.XtraEditors.CheckEdit();
            this.ChkTarjetaSanitariaEuropea = new DevExpress.XtraEditors.CheckEdit();
            this.ChkGenericas = new DevExpress.XtraEditors.CheckEdit();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.ChkAsistente = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ChkAsistenteFechaCaducidadPenales = new DevExpress.XtraEditors.CheckEdit();
            this.ChkTodosAsistente = new DevExpress.XtraEditors.CheckEdit();
            this.chkAsistenteFechaFinContrato = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAsistenteCaducidadDNI = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ChkEmpresa = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVehiculoFechaCaducidadEscolar = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorRevisionMedica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaFinContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaFinPruebas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaCaducidadTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaCaducidadPermiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaFinCAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaDescargaTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaCertificadoExtracomunitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorCaducidadDNI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaCaducidadPenales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaFinalITV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaFinalTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaFinalSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoAlarmaGenerica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaFinGarantia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaDescargaTacografo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaCaducidadExtintores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSiniestro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReclamacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPasaporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTarjetaSanitariaEuropea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkGenericas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAsistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAsistenteFechaCaducidadPenales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosAsistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAsistenteFechaFinContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAsistenteCaducidadDNI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaCaducidadEscolar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(87, 514);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 34;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(89, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 37);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Tag = "tFiltro";
            this.labelControl1.Text = "tFiltro";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(234, 514);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 33;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(265, 57);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(87, 60);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 25;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(159, 57);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 0;
            // 
            // ChkConductorRevisionMedica
            // 
            this.ChkConductorRevisionMedica.EditValue = true;
            this.ChkConductorRevisionMedica.Location = new System.Drawing.Point(85, 142);
            this.ChkConductorRevisionMedica.Name = "ChkConductorRevisionMedica";
            this.ChkConductorRevisionMedica.Properties.Caption = "tRevisionMedica";
            this.ChkConductorRevisionMedica.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorRevisionMedica.TabIndex = 3;
            this.ChkConductorRevisionMedica.Tag = "tRevisionMedica";
            // 
            // ChkConductorFechaFinContrato
            // 
            this.ChkConductorFechaFinContrato.EditValue = true;
            this.ChkConductorFechaFinContrato.Location = new System.Drawing.Point(85, 167);
            this.ChkConductorFechaFinContrato.Name = "ChkConductorFechaFinContrato";
            this.ChkConductorFechaFinContrato.Properties.Caption = "tFinalizacionContrato";
            this.ChkConductorFechaFinContrato.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorFechaFinContrato.TabIndex = 4;
            this.ChkConductorFechaFinContrato.Tag = "tFinalizacionContrato";
            // 
            // ChkConductorFechaFinPruebas
            // 
            this.ChkConductorFechaFinPruebas.EditValue = true;
            this.ChkConductorFechaFinPruebas.Location = new System.Drawing.Point(85, 192);
            this.ChkConductorFechaFinPruebas.Name = "ChkConductorFechaFinPruebas";
            this.ChkConductorFechaFinPruebas.Properties.Caption = "tPeriodoPruebas";
            this.ChkConductorFechaFinPruebas.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorFechaFinPruebas.TabIndex = 5;
            this.ChkConductorFechaFinPruebas.Tag = "tPeriodoPruebas";
            // 
            // ChkConductorFechaCaducidadTacografo
            // 
            this.ChkConductorFechaCaducidadTacografo.EditValue = true;
            this.ChkConductorFechaCaducidadTacografo.Location = new System.Drawing.Point(85, 217);
            this.ChkConductorFechaCaducidadTacografo.Name = "ChkConductorFechaCaducidadTacografo";
            this.ChkConductorFechaCaducidadTacografo.Properties.Caption = "tCaducidadTacografo";
            this.ChkConductorFechaCaducidadTacografo.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorFechaCaducidadTacografo.TabIndex = 6;
            this.ChkConductorFechaCaducidadTacografo.Tag = "tCaducidadTacografo";
            // 
            // ChkConductorFechaCaducidadPermiso
            // 
            this.ChkConductorFechaCaducidadPermiso.EditValue = true;
            this.ChkConductorFechaCaducidadPermiso.Location = new System.Drawing.Point(85, 242);
            this.ChkConductorFechaCaducidadPermiso.Name = "ChkConductorFechaCaducidadPermiso";
            this.ChkConductorFechaCaducidadPermiso.Properties.Caption = "tCaducidadPermiso";
            this.ChkConductorFechaCaducidadPermiso.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorFechaCaducidadPermiso.TabIndex = 7;
            this.ChkConductorFechaCaducidadPermiso.Tag = "tCaducidadPermiso";
            // 
            // ChkConductorFechaFinCAP
            // 
            this.ChkConductorFechaFinCAP.EditValue = true;
            this.ChkConductorFechaFinCAP.Location = new System.Drawing.Point(85, 417);
            this.ChkConductorFechaFinCAP.Name = "ChkConductorFechaFinCAP";
            this.ChkConductorFechaFinCAP.Properties.Caption = "tCAP";
            this.ChkConductorFechaFinCAP.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorFechaFinCAP.TabIndex = 24;
            this.ChkConductorFechaFinCAP.Tag = "tCAP";
            // 
            // ChkConductorFechaDescargaTacografo
            // 
            this.ChkConductorFechaDescargaTacografo.EditValue = true;
            this.ChkConductorFechaDescargaTacografo.Location = new System.Drawing.Point(85, 267);
            this.ChkConductorFechaDescargaTacografo.Name = "ChkConductorFechaDescargaTacografo";
            this.ChkConductorFechaDescargaTacografo.Properties.Caption = "tDescargaTacografo";
            this.ChkConductorFechaDescargaTacografo.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorFechaDescargaTacografo.TabIndex = 8;
            this.ChkConductorFechaDescargaTacografo.Tag = "tDescargaTacografo";
            // 
            // ChkConductorFechaCertificadoExtracomunitario
            // 
            this.ChkConductorFechaCertificadoExtracomunitario.EditValue = true;
            this.ChkConductorFechaCertificadoExtracomunitario.Location = new System.Drawing.Point(85, 292);
            this.ChkConductorFechaCertificadoExtracomunitario.Name = "ChkConductorFechaCertificadoExtracomunitario";
            this.ChkConductorFechaCertificadoExtracomunitario.Properties.Caption = "tCertificadoExtracomunitario";
            this.ChkConductorFechaCertificadoExtracomunitario.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorFechaCertificadoExtracomunitario.TabIndex = 9;
            this.ChkConductorFechaCertificadoExtracomunitario.Tag = "tCertificadoExtracomunitario";
            // 
            // ChkConductorCaducidadDNI
            // 
            this.ChkConductorCaducidadDNI.EditValue = true;
            this.ChkConductorCaducidadDNI.Location = new System.Drawing.Point(85, 317);
            this.ChkConductorCaducidadDNI.Name = "ChkConductorCaducidadDNI";
            this.ChkConductorCaducidadDNI.Properties.Caption = "tCaducidadDNI";
            this.ChkConductorCaducidadDNI.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorCaducidadDNI.TabIndex = 10;
            this.ChkConductorCaducidadDNI.Tag = "tCaducidadDNI";
            // 
            // ChkConductorFechaCaducidadPenales
            // 
            this.ChkConductorFechaCaducidadPenales.EditValue = true;
            this.ChkConductorFechaCaducidadPenales.Location = new System.Drawing.Point(85, 342);
            this.ChkConductorFechaCaducidadPenales.Name = "ChkConductorFechaCaducidadPenales";
            this.ChkConductorFechaCaducidadPenales.Properties.Caption = "tCaducidadPenales";
            this.ChkConductorFechaCaducidadPenales.Size = new System.Drawing.Size(285, 19);
            this.ChkConductorFechaCaducidadPenales.TabIndex = 11;
            this.ChkConductorFechaCaducidadPenales.Tag = "tCaducidadPenales";
            // 
            // ChkVehiculoFechaFinalITV
            // 
            this.ChkVehiculoFechaFinalITV.EditValue = true;
            this.ChkVehiculoFechaFinalITV.Location = new System.Drawing.Point(376, 142);
            this.ChkVehiculoFechaFinalITV.Name = "ChkVehiculoFechaFinalITV";
            this.ChkVehiculoFechaFinalITV.Properties.Caption = "tRevisionITV";
            this.ChkVehiculoFechaFinalITV.Size = new System.Drawing.Size(285, 19);
            this.ChkVehiculoFechaFinalITV.TabIndex = 13;
            this.ChkVehiculoFechaFinalITV.Tag = "tRevisionITV";
            // 
            // ChkVehiculoFechaFinalTacografo
            // 
            this.ChkVehiculoFechaFinalTacografo.EditValue = true;
            this.ChkVehiculoFechaFinalTacografo.Location = new System.Drawing.Point(376, 167);
            this.ChkVehiculoFechaFinalTacografo.Name = "ChkVehiculoFechaFinalTacografo";
            this.ChkVehiculoFechaFinalTacografo.Properties.Caption = "tRevisionTacografos";
            this.ChkVehiculoFechaFinalTacografo.Size = new System.Drawing.Size(285, 19);
            this.ChkVehiculoFechaFinalTacografo.TabIndex = 14;
            this.ChkVehiculoFechaFinalTacografo.Tag = "tRevisionTacografos";
            // 
            // ChkVehiculoFechaFinalSeguro
            // 
            this.ChkVehiculoFechaFinalSeguro.EditValue = true;
            this.ChkVehiculoFechaFinalSeguro.Location = new System.Drawing.Point(376, 192);
            this.ChkVehiculoFechaFinalSeguro.Name = "ChkVehiculoFechaFinalSeguro";
            this.ChkVehiculoFechaFinalSeguro.Properties.Caption = "tRevisionPolizasSeguro";
            this.ChkVehiculoFechaFinalSeguro.Size = new System.Drawing.Size(285, 19);
            this.ChkVehiculoFechaFinalSeguro.TabIndex = 15;
            this.ChkVehiculoFechaFinalSeguro.Tag = "tRevisionPolizasSeguro";
            // 
            // ChkVehiculoAlarmaGenerica
            // 
            this.ChkVehiculoAlarmaGenerica.EditValue = true;
            this.ChkVehiculoAlarmaGenerica.Location = new System.Drawing.Point(376, 217);
            this.ChkVehiculoAlarmaGenerica.Name = "ChkVehiculoAlarmaGenerica";
            this.ChkVehiculoAlarmaGenerica.Properties.Caption = "tRevisionAlarmasGenericas";
            this.ChkVehiculoAlarmaGenerica.Size = new System.Drawing.Size(285, 19);
            this.ChkVehiculoAlarmaGenerica.TabIndex = 16;
            this.ChkVehiculoAlarmaGenerica.Tag = "tRevisionAlarmasGenericas";
            // 
            // ChkVehiculoFechaFinGarantia
            // 
            this.ChkVehiculoFechaFinGarantia.EditValue = true;
            this.ChkVehiculoFechaFinGarantia.Location = new System.Drawing.Point(376, 242);
            this.ChkVehiculoFechaFinGarantia.Name = "ChkVehiculoFechaFinGarantia";
            this.ChkVehiculoFechaFinGarantia.Properties.Caption = "tAvisoGarantiasReparacionesAPuntoDeCaducar";
            this.ChkVehiculoFechaFinGarantia.Size = new System.Drawing.Size(339, 19);
            this.ChkVehiculoFechaFinGarantia.TabIndex = 17;
            this.ChkVehiculoFechaFinGarantia.Tag = "tAvisoGarantiasReparacionesAPuntoDeCaducar";
            // 
            // ChkVehiculoFechaDescargaTacografo
            // 
            this.ChkVehiculoFechaDescargaTacografo.EditValue = true;
            this.ChkVehiculoFechaDescargaTacografo.Location = new System.Drawing.Point(376, 267);
            this.ChkVehiculoFechaDescargaTacografo.Name = "ChkVehiculoFechaDescargaTacografo";
            this.ChkVehiculoFechaDescargaTacografo.Properties.Caption = "tDescargaTacografo";
            this.ChkVehiculoFechaDescargaTacografo.Size = new System.Drawing.Size(285, 19);
            this.ChkVehiculoFechaDescargaTacografo.TabIndex = 18;
            this.ChkVehiculoFechaDescargaTacografo.Tag = "tDescargaTacografo";
            // 
            // ChkVehiculoFechaCaducidadExtintores
            // 
            this.ChkVehiculoFechaCaducidadExtintores.EditValue = true;
            this.ChkVehiculoFechaCaducidadExtintores.Location = new System.Drawing.Point(376, 292);
            this.ChkVehiculoFechaCaducidadExtintores.Name = "ChkVehiculoFechaCaducidadExtintores";
            this.ChkVehiculoFechaCaducidadExtintores.Properties.Caption = "tCaducidadExtintores";
            this.ChkVehiculoFechaCaducidadExtintores.Size = new System.Drawing.Size(143, 19);
            this.ChkVehiculoFechaCaducidadExtintores.TabIndex = 19;
            this.ChkVehiculoFechaCaducidadExtintores.Tag = "tCaducidadExtintores";
            // 
            // ChkSiniestro
            // 
            this.ChkSiniestro.EditValue = true;
            this.ChkSiniestro.Location = new System.Drawing.Point(376, 317);
            this.ChkSiniestro.Name = "ChkSiniestro";
            this.ChkSiniestro.Properties.Caption = "tSiniestros";
            this.ChkSiniestro.Size = new System.Drawing.Size(285, 19);
            this.ChkSiniestro.TabIndex = 21;
            this.ChkSiniestro.Tag = "tSiniestros";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(87, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 32);
            this.labelControl2.TabIndex = 26;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(378, 96);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 32);
            this.labelControl3.TabIndex = 0;
            // 
            // ChkTodosConductor
            // 
            this.ChkTodosConductor.EditValue = true;
            this.ChkTodosConductor.Location = new System.Drawing.Point(125, 105);
            this.ChkTodosConductor.Name = "ChkTodosConductor";
            this.ChkTodosConductor.Properties.Caption = "tTodos";
            this.ChkTodosConductor.Size = new System.Drawing.Size(143, 19);
            this.ChkTodosConductor.TabIndex = 2;
            this.ChkTodosConductor.Tag = "tTodos";
            this.ChkTodosConductor.CheckedChanged += new System.EventHandler(this.ChkTodosConductor_CheckedChanged);
            // 
            // ChkTodosVehiculo
            // 
            this.ChkTodosVehiculo.EditValue = true;
            this.ChkTodosVehiculo.Location = new System.Drawing.Point(416, 104);
            this.ChkTodosVehiculo.Name = "ChkTodosVehiculo";
            this.ChkTodosVehiculo.Properties.Caption = "tTodos";
            this.ChkTodosVehiculo.Size = new System.Drawing.Size(136, 19);
            this.ChkTodosVehiculo.TabIndex = 12;
            this.ChkTodosVehiculo.Tag = "tTodos";
            this.ChkTodosVehiculo.CheckedChanged += new System.EventHandler(this.ChkTodosVehiculo_CheckedChanged);
            // 
            // ChkReclamacion
            // 
            this.ChkReclamacion.EditValue = true;
            this.ChkReclamacion.Location = new System.Drawing.Point(376, 342);
            this.ChkReclamacion.Name = "ChkReclamacion";
            this.ChkReclamacion.Properties.Caption = "tReclamaciones";
            this.ChkReclamacion.Size = new System.Drawing.Size(285, 19);
            this.ChkReclamacion.TabIndex = 22;
            this.ChkReclamacion.Tag = "tReclamaciones";
            // 
            // ChkPasaporte
            // 
            this.ChkPasaporte.EditValue = true;
            this.ChkPasaporte.Location = new System.Drawing.Point(85, 392);
            this.ChkPasaporte.Name = "ChkPasaporte";
            this.ChkPasaporte.Properties.Caption = "tPasaporte";
            this.ChkPasaporte.Size = new System.Drawing.Size(285, 19);
            this.ChkPasaporte.TabIndex = 23;
            this.ChkPasaporte.Tag = "tPasaporte";
            // 
            // ChkTarjetaSanitariaEuropea
            // 
            this.ChkTarjetaSanitariaEuropea.EditValue = true;
            this.ChkTarjetaSanitariaEuropea.Location = new System.Drawing.Point(234, 482);
            this.ChkTarjetaSanitariaEuropea.Name = "ChkTarjetaSanitariaEuropea";
            this.ChkTarjetaSanitariaEuropea.Properties.Caption = "tTarjetaSanitaria";
            this.ChkTarjetaSanitariaEuropea.Size = new System.Drawing.Size(285, 19);
            this.ChkTarjetaSanitariaEuropea.TabIndex = 32;
            this.ChkTarjetaSanitariaEuropea.Tag = "tTarjetaSanitaria";
            // 
            // ChkGenericas
            // 
            this.ChkGenericas.EditValue = true;
            this.ChkGenericas.Location = new System.Drawing.Point(85, 442);
            this.ChkGenericas.Name = "ChkGenericas";
            this.ChkGenericas.Properties.Caption = "tOtros";
            this.ChkGenericas.Size = new System.Drawing.Size(285, 19);
            this.ChkGenericas.TabIndex = 25;
            this.ChkGenericas.Tag = "tOtros";
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(439, 57);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(276, 20);
            this.CmbEmpresa.TabIndex = 85;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(388, 60);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(45, 13);
            this.labelControl17.TabIndex = 86;
            this.labelControl17.Tag = "tEmpresa";
            this.labelControl17.Text = "tEmpresa";
            // 
            // ChkAsistente
            // 
            this.ChkAsistente.EditValue = true;
            this.ChkAsistente.Location = new System.Drawing.Point(376, 407);
            this.ChkAsistente.Name = "ChkAsistente";
            this.ChkAsistente.Properties.Caption = "tAsistente";
            this.ChkAsistente.Size = new System.Drawing.Size(136, 19);
            this.ChkAsistente.TabIndex = 27;
            this.ChkAsistente.Tag = "tAsistente";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.Options.UseImage = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(378, 371);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 32);
            this.labelControl4.TabIndex = 87;
            // 
            // ChkAsistenteFechaCaducidadPenales
            // 
            this.ChkAsistenteFechaCaducidadPenales.EditValue = true;
            this.ChkAsistenteFechaCaducidadPenales.Location = new System.Drawing.Point(378, 457);
            this.ChkAsistenteFechaCaducidadPenales.Name = "ChkAsistenteFechaCaducidadPenales";
            this.ChkAsistenteFechaCaducidadPenales.Properties.Caption = "tCaducidadPenales";
            this.ChkAsistenteFechaCaducidadPenales.Size = new System.Drawing.Size(285, 19);
            this.ChkAsistenteFechaCaducidadPenales.TabIndex = 29;
            this.ChkAsistenteFechaCaducidadPenales.Tag = "tCaducidadPenales";
            // 
            // ChkTodosAsistente
            // 
            this.ChkTodosAsistente.EditValue = true;
            this.ChkTodosAsistente.Location = new System.Drawing.Point(416, 379);
            this.ChkTodosAsistente.Name = "ChkTodosAsistente";
            this.ChkTodosAsistente.Properties.Caption = "tTodos";
            this.ChkTodosAsistente.Size = new System.Drawing.Size(136, 19);
            this.ChkTodosAsistente.TabIndex = 26;
            this.ChkTodosAsistente.Tag = "tTodos";
            this.ChkTodosAsistente.CheckedChanged += new System.EventHandler(this.ChkTodosAsistente_CheckedChanged);
            // 
            // chkAsistenteFechaFinContrato
            // 
            this.chkAsistenteFechaFinContrato.EditValue = true;
            this.chkAsistenteFechaFinContrato.Location = new System.Drawing.Point(376, 432);
            this.chkAsistenteFechaFinContrato.Name = "chkAsistenteFechaFinContrato";
            this.chkAsistenteFechaFinContrato.Properties.Caption = "tFinalizacionContrato";
            this.chkAsistenteFechaFinContrato.Size = new System.Drawing.Size(285, 19);
            this.chkAsistenteFechaFinContrato.TabIndex = 28;
            this.chkAsistenteFechaFinContrato.Tag = "tFinalizacionContrato";
            // 
            // ChkAsistenteCaducidadDNI
            // 
            this.ChkAsistenteCaducidadDNI.EditValue = true;
            this.ChkAsistenteCaducidadDNI.Location = new System.Drawing.Point(378, 482);
            this.ChkAsistenteCaducidadDNI.Name = "ChkAsistenteCaducidadDNI";
            this.ChkAsistenteCaducidadDNI.Properties.Caption = "tCaducidadDNI";
            this.ChkAsistenteCaducidadDNI.Size = new System.Drawing.Size(285, 19);
            this.ChkAsistenteCaducidadDNI.TabIndex = 30;
            this.ChkAsistenteCaducidadDNI.Tag = "tCaducidadDNI";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 553);
            this.panelControl2.TabIndex = 548;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 683;
            // 
            // ChkEmpresa
            // 
            this.ChkEmpresa.EditValue = true;
            this.ChkEmpresa.Location = new System.Drawing.Point(85, 482);
            this.ChkEmpresa.Name = "ChkEmpresa";
            this.ChkEmpresa.Properties.Caption = "tEmpresa";
            this.ChkEmpresa.Size = new System.Drawing.Size(136, 19);
            this.ChkEmpresa.TabIndex = 31;
            this.ChkEmpresa.Tag = "tEmpresa";
            // 
            // ChkVehiculoFechaCaducidadEscolar
            // 
            this.ChkVehiculoFechaCaducidadEscolar.EditValue = true;
            this.ChkVehiculoFechaCaducidadEscolar.Location = new System.Drawing.Point(572, 292);
            this.ChkVehiculoFechaCaducidadEscolar.Name = "ChkVehiculoFechaCaducidadEscolar";
            this.ChkVehiculoFechaCaducidadEscolar.Properties.Caption = "tCaducidadEscolar";
            this.ChkVehiculoFechaCaducidadEscolar.Size = new System.Drawing.Size(143, 19);
            this.ChkVehiculoFechaCaducidadEscolar.TabIndex = 20;
            this.ChkVehiculoFechaCaducidadEscolar.Tag = "tCaducidadEscolar";
            // 
            // Frm_Alarmas_Caducidades_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 553);
            this.Controls.Add(this.ChkVehiculoFechaCaducidadEscolar);
            this.Controls.Add(this.ChkEmpresa);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.ChkAsistenteCaducidadDNI);
            this.Controls.Add(this.chkAsistenteFechaFinContrato);
            this.Controls.Add(this.ChkTodosAsistente);
            this.Controls.Add(this.ChkAsistenteFechaCaducidadPenales);
            this.Controls.Add(this.ChkAsistente);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.ChkGenericas);
            this.Controls.Add(this.ChkPasaporte);
            this.Controls.Add(this.ChkTarjetaSanitariaEuropea);
            this.Controls.Add(this.ChkReclamacion);
            this.Controls.Add(this.ChkTodosVehiculo);
            this.Controls.Add(this.ChkTodosConductor);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ChkSiniestro);
            this.Controls.Add(this.ChkVehiculoFechaCaducidadExtintores);
            this.Controls.Add(this.ChkVehiculoFechaDescargaTacografo);
            this.Controls.Add(this.ChkVehiculoFechaFinGarantia);
            this.Controls.Add(this.ChkVehiculoAlarmaGenerica);
            this.Controls.Add(this.ChkVehiculoFechaFinalSeguro);
            this.Controls.Add(this.ChkVehiculoFechaFinalTacografo);
            this.Controls.Add(this.ChkVehiculoFechaFinalITV);
            this.Controls.Add(this.ChkConductorFechaCaducidadPenales);
            this.Controls.Add(this.ChkConductorCaducidadDNI);
            this.Controls.Add(this.ChkConductorFechaCertificadoExtracomunitario);
            this.Controls.Add(this.ChkConductorFechaDescargaTacografo);
            this.Controls.Add(this.ChkConductorFechaFinCAP);
            this.Controls.Add(this.ChkConductorFechaCaducidadPermiso);
            this.Controls.Add(this.ChkConductorFechaCaducidadTacografo);
            this.Controls.Add(this.ChkConductorFechaFinPruebas);
            this.Controls.Add(this.ChkConductorFechaFinContrato);
            this.Controls.Add(this.ChkConductorRevisionMedica);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Alarmas_Caducidades_Filtro";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFiltro";
            this.Text = "tFiltro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Alarmas_Caducidades_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Alarmas_Caducidades_Filtro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorRevisionMedica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaFinContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaFinPruebas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaCaducidadTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaCaducidadPermiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaFinCAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaDescargaTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaCertificadoExtracomunitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorCaducidadDNI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductorFechaCaducidadPenales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaFinalITV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaFinalTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaFinalSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoAlarmaGenerica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaFinGarantia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaDescargaTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaCaducidadExtintores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSiniestro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReclamacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPasaporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTarjetaSanitariaEuropea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkGenericas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAsistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAsistenteFechaCaducidadPenales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodosAsistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAsistenteFechaFinContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAsistenteCaducidadDNI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoFechaCaducidadEscolar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
