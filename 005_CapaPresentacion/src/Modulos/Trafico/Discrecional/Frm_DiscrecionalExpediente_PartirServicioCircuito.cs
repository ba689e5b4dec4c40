/*
 * Splits one multi-day service into one grid row per calendar day, lets the user adjust times,
 * texts and kilometres, and on acceptance saves every row as a service linked to a record created
 * by CrearExpediente. The constructor builds the DataTable schema and the grid columns. The Load
 * handler fills one row per day from objOriginal and then calls DividirKms, which the checkbox
 * handler also reruns. BtAceptar_Click reuses the original service for the first row, duplicates
 * it for each later row, and updates them all inside one SQL transaction that is committed only if
 * nothing failed. The public fields report the outcome to the caller once the form closes.
 */
#region USINGS
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
#endregion

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalExpediente_PartirServicioCircuito : XtraForm
    {
       
        /// <summary>
        /// Becomes true only after a successful commit; it is false after cancel, decline or
        /// rollback.
        /// </summary>
        public bool ExpedienteCreado = false;
        /// <summary>
        /// Holds the value returned by CrearExpediente and is assigned before the updates run, so
        /// it can keep a code even when the transaction is later rolled back. It stays -1 if that
        /// call is never reached.
        /// </summary>
        public int CodExpediente = -1;
        /// <summary>
        /// The service being split. It is reused as the first day's service and is the object
        /// Duplicar copies for every later day.
        /// </summary>
        private ServicioDiscrecional objOriginal;        
        /// <summary>
        /// Backing table for gvServicios. Its column names must match the names passed to
        /// AnadirColumna and read back with GetRowCellValue in BtAceptar_Click.
        /// </summary>
        private DataTable dtServicios;

        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repTimeEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repKmsEdit;

        public Frm_DiscrecionalExpediente_PartirServicioCircuito(ServicioDiscrecional objOriginal )
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.objOriginal = objOriginal;

            repTimeEdit = new RepositoryItemTimeEdit();
            repTimeEdit.EditMask = Globals.AppHoraFormat;
            repMemoEdit = new RepositoryItemMemoEdit();
            repMemoEdit.WordWrap = true;
            repKmsEdit = new RepositoryItemTextEdit();
            repKmsEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repKmsEdit.Mask.UseMaskAsDisplayFormat = true;
            // Allows only digits, up to 6 characters, so any typed value (at most 999999) fits the
            // Int32 KMS column and the Convert.ToInt32 on save.
            repKmsEdit.Mask.EditMask = @"[0-9]*";
            repKmsEdit.MaxLength = 6;
            
            dtServicios = new System.Data.DataTable();
            dtServicios.Columns.Add("COD_SERV_DISCRE", typeof(System.Int32));
            dtServicios.Columns.Add("FECHA_SALIDA", typeof(System.DateTime));
            dtServicios.Columns.Add("HORA_PRESENTACION", typeof(System.DateTime));
            dtServicios.Columns.Add("HORA_SALIDA", typeof(System.DateTime));
            dtServicios.Columns.Add("FECHA_LLEGADA", typeof(System.DateTime));
            dtServicios.Columns.Add("HORA_LLEGADA", typeof(System.DateTime));            
            dtServicios.Columns.Add("DESCRIPCION", typeof(System.String));
            dtServicios.Columns.Add("KMS", typeof(System.Int32));
            dtServicios.Columns.Add("LUGAR_SALIDA", typeof(System.String));
            dtServicios.Columns.Add("POBLACION_SALIDA", typeof(System.String));
            dtServicios.Columns.Add("LUGAR_LLEGADA", typeof(System.String));
            dtServicios.Columns.Add("POBLACION_LLEGADA", typeof(System.String));

           
            // Overrides the designer's auto-filter row. RowAutoHeight lets rows grow to fit text
            // wrapped by the memo editors.
            gvServicios.OptionsView.ShowAutoFilterRow = false;
            gvServicios.OptionsView.RowAutoHeight = true;
            // The code column is added with zero width and is not in the editable list.
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 10, 80);
            Utilidades.AnadirColumna(gvServicios, "HORA_PRESENTACION", Utilidades.Traducir("tHPresentacion"), 20, 40,false);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), 30, 40);
            Utilidades.AnadirColumna(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 40, 80, false);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHLlegada"), 50, 40);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 60, 300);
            Utilidades.AnadirColumna(gvServicios, "KMS", Utilidades.Traducir("tKms"), 61, 90);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), 70, 150);
            Utilidades.AnadirColumna(gvServicios, "POBLACION_SALIDA", Utilidades.Traducir("tPoblacionSalida"), 80,150);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarLlegada"), 90, 150);
            Utilidades.AnadirColumna(gvServicios, "POBLACION_LLEGADA", Utilidades.Traducir("tPoblacionLlegada"), 100, 150);
            
            gvServicios.Columns["HORA_SALIDA"].ColumnEdit = repTimeEdit;
            gvServicios.Columns["HORA_LLEGADA"].ColumnEdit = repTimeEdit;   
            gvServicios.Columns["DESCRIPCION"].ColumnEdit = repMemoEdit;
            gvServicios.Columns["LUGAR_SALIDA"].ColumnEdit = repMemoEdit;
            gvServicios.Columns["POBLACION_SALIDA"].ColumnEdit = repMemoEdit;
            gvServicios.Columns["LUGAR_LLEGADA"].ColumnEdit = repMemoEdit;
            gvServicios.Columns["POBLACION_LLEGADA"].ColumnEdit = repMemoEdit;
            gvServicios.Columns["KMS"].ColumnEdit = repKmsEdit;

            gvServicios.Columns["FECHA_SALIDA"].AppearanceCell.BackColor = Color.LightGray;
            gvServicios.Columns["DESCRIPCION"].AppearanceCell.BackColor = Color.LemonChiffon;
           


            // Columns passed to ColumnasEditables. The code and the two date columns are left out,
            // so each row keeps the day assigned in the Load handler.
            List<string> lstEditables = new List<string>()
            {
                "HORA_PRESENTACION",
                "HORA_SALIDA",
                "HORA_LLEGADA",
                "DESCRIPCION",
                "LUGAR_SALIDA",
                "POBLACION_SALIDA",
                "LUGAR_LLEGADA",
                "POBLACION_LLEGADA",
                "KMS"
            };

            Utilidades.ColumnasEditables(gvServicios, lstEditables);
        }

        private void Frm_DiscrecionalExpediente_PartirServicioCircuito_Load(object sender, EventArgs e)
        {
            
            // Counts the calendar days covered, with TotalDays truncated. Example: leaving on the
            // 1st and arriving on the 3rd, both at midnight, gives 2 + 1 = 3 rows. A same-day
            // service gives 1 row, which takes only the first-day branch. An arrival before the
            // departure gives no rows.
            int numDias = (int)(objOriginal.FECHA_LLEGADA - objOriginal.FECHA_SALIDA).TotalDays + 1;
            for (int i = 0; i < numDias; i++)
            {
                DataRow row = dtServicios.NewRow();
                // The first day keeps the original presentation and departure times and is cut at
                // 23:59:59 of the departure date.
                if(i == 0)
                {
                    row["COD_SERV_DISCRE"] = objOriginal.COD_SERV_DISCRE;
                    row["FECHA_SALIDA"] = objOriginal.FECHA_SALIDA;
                    row["HORA_PRESENTACION"] = objOriginal.HORA_PRESENTACION;
                    row["HORA_SALIDA"] = objOriginal.HORA_SALIDA;
                    row["FECHA_LLEGADA"] = objOriginal.FECHA_SALIDA;
                    row["HORA_LLEGADA"] = new DateTime(objOriginal.FECHA_SALIDA.Year, objOriginal.FECHA_SALIDA.Month, objOriginal.FECHA_SALIDA.Day,23,59,59);
                }
                else if(i == numDias - 1)
                {
                    DateTime fecha = objOriginal.FECHA_SALIDA;
                    fecha=fecha.AddDays(i);
                    // This code is only shown in the grid. BtAceptar_Click never reads
                    // COD_SERV_DISCRE back, so each duplicate keeps the code that Duplicar
                    // returns.
                    row["COD_SERV_DISCRE"] = objOriginal.COD_SERV_DISCRE + i;
                    row["FECHA_SALIDA"] = fecha;
                    row["HORA_PRESENTACION"] = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                    row["HORA_SALIDA"] = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                    row["FECHA_LLEGADA"] = fecha;
                    row["HORA_LLEGADA"] = new DateTime(fecha.Year, fecha.Month, fecha.Day, objOriginal.HORA_LLEGADA.Hour, objOriginal.HORA_LLEGADA.Minute, 59);
                }
                else
                {
                    DateTime fecha = objOriginal.FECHA_SALIDA;
                    fecha = fecha.AddDays(i);
                    row["COD_SERV_DISCRE"] = objOriginal.COD_SERV_DISCRE + i;
                    row["FECHA_SALIDA"] = fecha;
                    row["HORA_PRESENTACION"] = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                    row["HORA_SALIDA"] = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
                    row["FECHA_LLEGADA"] = fecha;
                    row["HORA_LLEGADA"] = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
                }

                
                // Texts and the full original KMS are copied to every row. KMS is then overwritten
                // by DividirKms.
                row["DESCRIPCION"] = objOriginal.DESCRIPCION;
                row["LUGAR_SALIDA"] = objOriginal.LUGAR_SALIDA;
                row["POBLACION_SALIDA"] = objOriginal.POBLACION_SALIDA;
                row["LUGAR_LLEGADA"] = objOriginal.LUGAR_LLEGADA;
                row["POBLACION_LLEGADA"] = objOriginal.POBLACION_LLEGADA;
                row["KMS"] = objOriginal.KMS;

                dtServicios.Rows.Add(row);
            }
            // Binding must happen before DividirKms, because DividirKms walks the view's rows,
            // which are empty until the data source is set.
            GridServicios.DataSource = dtServicios;
            DividirKms();
        }

        private void DividirKms()
        {
            // Always restarts from objOriginal.KMS, so toggling the checkbox discards KMS values
            // typed into the grid.
            int kms = Convert.ToInt32(objOriginal.KMS);
            if (ChkDividirKms.Checked)
            {
                int numRows = gvServicios.RowCount;
                try
                {
                    // Integer division drops the remainder. For example, 250 km over 3 rows gives
                    // 83 per row, 249 in total. With zero rows the division throws and is caught,
                    // leaving 0, and the loop below then has no rows to set.
                    kms = kms / numRows;
                }
                catch (Exception)
                {
                    kms = 0;
                }   
            }

            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                // Row handles 0 to RowCount-1 address the visible rows of the view.
                gvServicios.SetRowCellValue(i,"KMS",kms);  
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // If the user declines, execution falls through to Close at the end, so the form
            // closes without saving anything.
            if(Uc_MessageBox.Confirm("tAtencion", "MMensajePartirServicio"))
            {
                Utilidades.MostrarWaitingForm();

                bool error = false;
                // The same transaction is given to objOriginal, to the query object and to every
                // loaded duplicate, so every write is covered by the single commit or rollback
                // below.
                SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
                objOriginal.TRANS = trans;
                try
                {
                // Created before the loop so that each service can be given its COD_EXPEDIENTE.
                CodExpediente = objOriginal.CrearExpediente();
                ConsultaServicioDiscrecional objCon = new ConsultaServicioDiscrecional();
                objCon.TRANS = trans;
                for (int i = 0; i < gvServicios.RowCount; i++)
                {
                    ServicioDiscrecional objSerAux;
                    if(i == 0)
                    {
                        // The first row updates the original service in place instead of creating
                        // a copy.
                        objSerAux = objOriginal;
                        objOriginal.TRANS = trans;
                    }
                    else
                    {
                        objOriginal.TRANS = trans;
                        // In the later rows, Duplicar runs on objOriginal after the first
                        // iteration has already set its fields to the first day's values and
                        // called Update. CargarFicha then reloads the copy through the open
                        // transaction so its new code is available.
                        int codVisAux = objOriginal.Duplicar(true, false, true);
                        objSerAux = objCon.CargarFicha(codVisAux, Globals.SerieFact_Activa);
                        objSerAux.TRANS = trans;
                    }
                    // Values are read from the grid, so edits made by the user are what get saved.
                    objSerAux.FECHA_SALIDA = Convert.ToDateTime(gvServicios.GetRowCellValue(i, "FECHA_SALIDA"));
                    objSerAux.HORA_PRESENTACION = Convert.ToDateTime(gvServicios.GetRowCellValue(i, "HORA_PRESENTACION"));
                    objSerAux.HORA_SALIDA = Convert.ToDateTime(gvServicios.GetRowCellValue(i, "HORA_SALIDA"));
                    objSerAux.FECHA_LLEGADA = Convert.ToDateTime(gvServicios.GetRowCellValue(i, "FECHA_LLEGADA"));
                    objSerAux.HORA_LLEGADA = Convert.ToDateTime(gvServicios.GetRowCellValue(i, "HORA_LLEGADA"));
                    objSerAux.DESCRIPCION = Convert.ToString(gvServicios.GetRowCellValue(i, "DESCRIPCION"));
                    objSerAux.LUGAR_SALIDA = Convert.ToString(gvServicios.GetRowCellValue(i, "LUGAR_SALIDA"));
                    objSerAux.POBLACION_SALIDA = Convert.ToString(gvServicios.GetRowCellValue(i, "POBLACION_SALIDA"));
                    objSerAux.LUGAR_LLEGADA = Convert.ToString(gvServicios.GetRowCellValue(i, "LUGAR_LLEGADA"));
                    objSerAux.POBLACION_LLEGADA = Convert.ToString(gvServicios.GetRowCellValue(i, "POBLACION_LLEGADA"));
                    // A cleared KMS cell is DBNull and is saved as 0.
                    objSerAux.KMS = (decimal)Convert.ToInt32(gvServicios.GetRowCellValue(i, "KMS") is DBNull ? 0 : gvServicios.GetRowCellValue(i, "KMS"));
                    objSerAux.COD_EXPEDIENTE = CodExpediente;
                    // The rows do not change the vehicle or the drivers, so every day's service
                    // gets objOriginal's values.
                    objSerAux.COD_VEHICULO = objOriginal.COD_VEHICULO;
                    objSerAux.COD_CONDUCTOR_1 = objOriginal.COD_CONDUCTOR_1;
                    objSerAux.COD_CONDUCTOR_2 = objOriginal.COD_CONDUCTOR_2;
                   
                                        
                    // Any update that does not affect exactly one row marks the whole operation as
                    // failed. The loop still continues, and the rollback happens below.
                    int filasAfectadas = objSerAux.Update();
                    if (filasAfectadas != 1)
                        error = true;
                }
                }
                catch (Exception)
                {
                    // Any exception, including one from CrearExpediente, turns into a rollback
                    // instead of propagating. The waiting form is still closed after the try
                    // block.
                    error = true;
                }

                Utilidades.CerrarWaitingForm();
                if (error)
                {
                    // Returns without closing, so the form stays open with the user's edits and
                    // ExpedienteCreado stays false.
                    InterfaceSQL.RollbackTransaccion(trans);
                    Uc_MessageBox.Alert("tError", "MErrorAlCrearExpediente", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    InterfaceSQL.CommitTransaccion(trans);
                    ExpedienteCreado = true;
                }
            }
            
            // Reached either after a commit or when the confirmation was declined.
            Close();
        }

        private void ChkDividirKms_CheckedChanged(object sender, EventArgs e)
        {
            DividirKms();
        }
    }
}
