using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    /// <summary>
    /// Creates route services (one day of a route each) from a semicolon-separated file without
    /// header: route code; date (the company's date format); vehicle code; driver code. An empty
    /// vehicle or driver takes the route's own; hours, seats and assistant come from the route.
    /// Rows with an unknown route, vehicle or driver, a bad date or a service already on that day
    /// are shown in red and block the import, which is made in one transaction.
    /// </summary>
    public class Frm_RutasServicios_Importacion : XtraForm
    {
        private GridControl GridServicios = new GridControl();
        private GridView gvServicios = new GridView();
        private TextEdit TxtRutaFichero = new TextEdit();
        private bool errorDt = false;

        public Frm_RutasServicios_Importacion()
        {
            GridServicios.MainView = gvServicios;
            GridServicios.ViewCollection.Add(gvServicios);
            gvServicios.GridControl = GridServicios;
            gvServicios.OptionsBehavior.Editable = false;
            gvServicios.OptionsView.ShowGroupPanel = false;
            GridServicios.Location = new Point(12, 44);
            GridServicios.Size = new Size(916, 490);
            GridServicios.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TxtRutaFichero.Location = new Point(150, 14);
            TxtRutaFichero.Size = new Size(680, 20);
            TxtRutaFichero.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SimpleButton BtBuscarFichero = new SimpleButton { Text = "...", Location = new Point(836, 12), Size = new Size(30, 24), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            SimpleButton BtImportar = new SimpleButton { Text = "tImportar", Tag = "tImportar", Location = new Point(808, 544), Size = new Size(120, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            BtBuscarFichero.Click += BtBuscarFichero_Click;
            BtImportar.Click += BtImportar_Click;
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "tSeleccionaFichero", Tag = "tSeleccionaFichero", Location = new Point(12, 17) },
                TxtRutaFichero, BtBuscarFichero, GridServicios, BtImportar });
            Text = "tImportacionServicios";
            Tag = "tImportacionServicios";
            ClientSize = new Size(940, 580);
            StartPosition = FormStartPosition.CenterParent;
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.BloquearTxt(TxtRutaFichero);

            int i = 0;
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_RUTA", Utilidades.Traducir("tRuta"), i++, 60);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 250);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), i++, 80);
            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", Utilidades.Traducir("tCodVehiculo"), i++, 60);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 100);
            Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", Utilidades.Traducir("tCodConductor"), i++, 60);
            Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utilidades.Traducir("tConductor"), i++, 180);
            Utilidades.AnadirColumna(gvServicios, "ERROR", Utilidades.Traducir("tError"), i++, 150);
            gvServicios.RowCellStyle += (s, e) =>
            {
                if (Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "ERROR")).Length > 0) e.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            };
        }

        private void BtBuscarFichero_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog { Filter = "CSV (*.csv)|*.csv" };
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            TxtRutaFichero.Text = openFileDialog.FileName;
            try
            {
                GridServicios.DataSource = CargarDatos(System.IO.File.ReadAllText(openFileDialog.FileName));
            }
            catch (Exception ex)
            {
                Uc_MessageBox.Alert("tError", Utilidades.Traducir("MErrorAlTratarElArchivo") + ":" + Environment.NewLine + Environment.NewLine + ex.Message, Uc_MessageBox.Tipo.Error);
                TxtRutaFichero.Text = string.Empty;
                GridServicios.DataSource = null;
            }
        }

        /// <summary>
        /// The file's rows as services to create, each with the route's values filled in and the
        /// reason it can't be imported, if any.
        /// </summary>
        internal DataTable CargarDatos(string contenido)
        {
            errorDt = false;
            DataTable dt = Utilidades.CSVToDataTable(contenido, ';', false);
            DataTable dtVehiculos = new ConsultaVehiculo().ConsultaGrid(new Dictionary<string, object>());
            DataTable dtConductores = new ConsultaConductor().ConsultaGrid(new Dictionary<string, object>());
            ConsultaServicioRuta consultaRuta = new ConsultaServicioRuta();

            DataTable dtFinal = new DataTable();
            dtFinal.Columns.Add("COD_SERV_RUTA", typeof(int));
            dtFinal.Columns.Add("DESCRIPCION", typeof(string));
            dtFinal.Columns.Add("FECHA_SALIDA", typeof(DateTime));
            dtFinal.Columns.Add("COD_VEHICULO", typeof(int));
            dtFinal.Columns.Add("MATRICULA", typeof(string));
            dtFinal.Columns.Add("COD_CONDUCTOR", typeof(int));
            dtFinal.Columns.Add("CONDUCTOR", typeof(string));
            dtFinal.Columns.Add("ERROR", typeof(string));

            foreach (DataRow row in dt.Rows)
            {
                DataRow nueva = dtFinal.NewRow();
                string error = string.Empty;
                int codRuta, codVehiculo = 0, codConductor = 0;
                DateTime fecha;
                string[] campos = new string[4];
                for (int c = 0; c < 4; c++) campos[c] = c < dt.Columns.Count ? Convert.ToString(row[c]).Trim() : string.Empty;

                if (!int.TryParse(campos[0], out codRuta) || !consultaRuta.Existe(codRuta)) error = Utilidades.Traducir("tRuta") + " " + campos[0];
                else
                {
                    ServicioRuta ruta = consultaRuta.CargarFicha(codRuta);
                    nueva["COD_SERV_RUTA"] = codRuta;
                    nueva["DESCRIPCION"] = ruta.DESCRIPCION;
                    codVehiculo = campos[2].Length == 0 ? ruta.COD_VEHICULO : (int.TryParse(campos[2], out codVehiculo) ? codVehiculo : -1);
                    codConductor = campos[3].Length == 0 ? ruta.COD_CONDUCTOR : (int.TryParse(campos[3], out codConductor) ? codConductor : -1);
                }
                if (!DateTime.TryParseExact(campos[1], Globals.AppDateFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out fecha)) error = Utilidades.Traducir("tFecha") + " " + campos[1];
                else
                {
                    nueva["FECHA_SALIDA"] = fecha.Date;
                    if (error.Length == 0 && new ConsultaServReiteracion().ConsultaFicha(codRuta, fecha.Date).Rows.Count > 0) error = Utilidades.Traducir("MRegistroExistente");
                }
                if (codVehiculo != 0)
                {
                    nueva["COD_VEHICULO"] = codVehiculo;
                    DataRow[] v = dtVehiculos.Select("COD_VEHICULO = " + codVehiculo);
                    if (v.Length > 0) nueva["MATRICULA"] = v[0]["MATRICULA"];
                    else error = Utilidades.Traducir("tVehiculo") + " " + campos[2];
                }
                if (codConductor != 0)
                {
                    nueva["COD_CONDUCTOR"] = codConductor;
                    DataRow[] c = dtConductores.Select("COD_CONDUCTOR = " + codConductor);
                    if (c.Length > 0) nueva["CONDUCTOR"] = c[0]["NOMBRE"];
                    else error = Utilidades.Traducir("tConductor") + " " + campos[3];
                }
                nueva["ERROR"] = error;
                if (error.Length > 0) errorDt = true;
                dtFinal.Rows.Add(nueva);
            }
            return dtFinal;
        }

        private void BtImportar_Click(object sender, EventArgs e)
        {
            DataTable dt = GridServicios.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDatosParaImportar", Uc_MessageBox.Tipo.Error);
                return;
            }
            if (errorDt)
            {
                Uc_MessageBox.Alert("tError", "MErrorEnLaTablaSiDeseaContinuarConImportacionSolucioneLosErroresEnCSV", Uc_MessageBox.Tipo.Error);
                return;
            }
            if (Importar(dt))
            {
                Uc_MessageBox.Alert("tAtencion", "MCambiosAplicadosCorrectamente", Uc_MessageBox.Tipo.Info);
                Close();
            }
            else
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
        }

        /// <summary>
        /// Inserts one service per row, all or none.
        /// </summary>
        internal bool Importar(DataTable dt)
        {
            // The routes are read before the transaction opens: a read without it would close the
            // connection the transaction runs on.
            List<ServReiteracion> servicios = new List<ServReiteracion>();
            foreach (DataRow row in dt.Rows)
            {
                ServicioRuta ruta = new ConsultaServicioRuta().CargarFicha(Convert.ToInt32(row["COD_SERV_RUTA"]));
                ServReiteracion servicio = new ServReiteracion();
                servicio.COD_SERV_RUTA = ruta.COD_SERV_RUTA;
                servicio.FECHA_SALIDA = Convert.ToDateTime(row["FECHA_SALIDA"]);
                servicio.FECHA_LLEGADA = servicio.FECHA_SALIDA;
                servicio.HORA_PRESENTA = ruta.HORA_PRESENTA;
                servicio.HORA_SALIDA = ruta.HORA_SALIDA;
                servicio.HORA_LLEGADA = ruta.HORA_LLEGADA;
                servicio.NUM_PLAZAS = ruta.NUM_PLAZAS;
                servicio.COD_ASISTENTE = ruta.COD_ASISTENTE;
                servicio.COD_VEHICULO = row["COD_VEHICULO"] == DBNull.Value ? 0 : Convert.ToInt32(row["COD_VEHICULO"]);
                servicio.COD_CONDUCTOR = row["COD_CONDUCTOR"] == DBNull.Value ? 0 : Convert.ToInt32(row["COD_CONDUCTOR"]);
                servicios.Add(servicio);
            }

            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            ConsultaServReiteracion consulta = new ConsultaServReiteracion();
            consulta.TRANS = trans;
            int id = consulta.RecuperaId();
            foreach (ServReiteracion servicio in servicios)
            {
                servicio.TRANS = trans;
                servicio.COD_SERV_REITERACION = ++id;
                if (servicio.Insert() == -1)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    return false;
                }
            }
            return InterfaceSQL.CommitTransaccion(trans);
        }
    }
}
