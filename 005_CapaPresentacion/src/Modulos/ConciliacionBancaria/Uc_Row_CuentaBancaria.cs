/*
 * Draws one bank account as a clickable row. The caller sets the public properties and then calls
 * ActualizarUi, which copies them into the labels. Clicking the row or its description, balance,
 * sync-date or bank-logo labels raises CuentaClick with the three ids passed to the constructor
 * plus ProductoCaducado. Clicking the IBAN or its copy icon puts the IBAN on the clipboard and
 * briefly shows an animated confirmation icon. Clicking the expired-product icon opens the
 * connections dialog and then reloads FormularioPadre.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Integraciones.Afterbanks;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.Animation;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    public partial class Uc_Row_CuentaBancaria : UserControl
    {
        public Image ImagenBanco { get; set; }
        public string NombreCuenta { get; set; }
        public decimal Importe { get; set; }
        public string Iban { get; set; }
        public int NumMovimientosPorConciliar { get; set; }
        public DateTime FechaUltimaSincronizacion { get; set; }
        public bool ProductoCaducado { get; set; } = false;
        /// <summary>
        /// Optional. When this is null, closing the connections dialog skips the reload.
        /// </summary>
        public Frm_Bancos_Grid FormularioPadre { get; set; }

        private readonly int _numMaxCaracteresDescripcionCuenta = 40;
        private readonly string _textoFechaSincronizacion = Utilidades.Traducir("tFechaSincronizacion");
        private readonly int _codEmpresa;
        private readonly int _codEmpresaConexionBancaria;
        private readonly int _idRegistro;

        public Uc_Row_CuentaBancaria(int codEmpresa, int codEmpresaConexionBancaria, int idRegistro)
        {
            InitializeComponent();
            _codEmpresa = codEmpresa;
            _codEmpresaConexionBancaria = codEmpresaConexionBancaria;
            _idRegistro = idRegistro;
            Cursor = Cursors.Hand;
            ImgBanco.ToolTip = Utilidades.Traducir("tProductoCaducadoVuelvaAConectarse");
            // The fully qualified System.EventHandler is needed because this class declares its
            // own delegate named EventHandler.
            this.Click += new System.EventHandler(Uc_Row_CuentaBancaria_Click);
        }

        public void ActualizarUi()
        {
            ImgBanco.ImageOptions.Image = Capa_Presentacion.Utiles.Utilidades.ResizeImageManteniendoAspectRatio(ImagenBanco, ImgBanco.Size.Width, ImgBanco.Size.Height);
            // NombreCuenta must be set before this call. A name of 45 characters becomes its first
            // 40 characters plus "...", 43 characters in all.
            LblDescripcion.Text = NombreCuenta.Length > _numMaxCaracteresDescripcionCuenta ? NombreCuenta.Substring(0, _numMaxCaracteresDescripcionCuenta) + "..." : NombreCuenta;
            LblBalance.Text = Globals.MonedaPrefijo + " " + Capa_Presentacion.Utiles.Utilidades.ImporteSeparadoMillaresToString(Importe) + " " + Globals.MonedaSufijo;
            LblIban.Text = Iban;
            LblNumMovimientosPorConciliar.Text = string.Format("{0} movimientos", NumMovimientosPorConciliar);
            LblFechaSincronizacion.Text = _textoFechaSincronizacion + ": " + Utilidades.FechaHoraToStringUI(FechaUltimaSincronizacion);
            ImgProductoCaducado.Visible = ProductoCaducado;
        }

        private void CopiarIban()
        {
            Clipboard.SetText(Iban);
            ShowLabel(true);
            // This is a one-shot timer. Its first Tick after 1000 ms stops it and hides the icon,
            // so the confirmation shows for about a second.
            var timer = new Timer { Interval = 1000 };
            timer.Tick += (s, args) =>
            {
                timer.Stop();
                ShowLabel(false);
            };
            timer.Start();
        }

        private void ShowLabel(bool visible)
        {
            // StartTransition captures the label's current state so that the visibility change
            // animates. The finally block ensures EndTransition runs even if setting Visible
            // throws.
            tm.StartTransition(LblCopiado);
            try
            {
                LblCopiado.Visible = visible;
            }
            finally
            {
                tm.EndTransition();
            }
        }

        public event EventHandler CuentaClick;
        /// <summary>
        /// Every CuentaClick subscriber receives the identifiers given to the constructor and the
        /// current ProductoCaducado value.
        /// </summary>
        public delegate void EventHandler(int codEmpresa, int codEmpresaConexionBancaria, int idRegistro, bool productoCaducado);

        private void CuentaClickInvoke()
        {
            // If nothing is subscribed, the click does nothing.
            CuentaClick?.Invoke(_codEmpresa, _codEmpresaConexionBancaria, _idRegistro, ProductoCaducado);
        }

        private void AbirConexionesBancarias()
        {
            var frm = new Frm_Afterbanks_Conexiones(_codEmpresa);
            // ShowDialog blocks until the dialog closes, so the parent reload in the click handler
            // runs only afterwards.
            frm.ShowDialog();
        }

        private void Uc_Row_CuentaBancaria_Click(object sender, EventArgs e)
        {
            CuentaClickInvoke();
        }

        private void LblCopiarIban_Click(object sender, EventArgs e)
        {
            CopiarIban();
        }

        private void RowItem_Click(object sender, EventArgs e)
        {
            CuentaClickInvoke();
        }

        private void LblIban_Click(object sender, EventArgs e)
        {
            CopiarIban();
        }

        private void ImgProductoCaducado_Click(object sender, EventArgs e)
        {
            AbirConexionesBancarias();
            if (FormularioPadre != null)
                FormularioPadre.LoadDatos();
        }
    }
}
