/*
 * Shows Windows Forms message boxes for errors, warnings, information and yes/no questions, all
 * with the caption from Caption. ShowErrorWriteLog also appends the origin and message to a daily
 * log file before it shows its box.
 */
using System;
using System.Configuration;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    internal class Mensajes
    {
        public static void ShowError(string message)
        {
            MessageBox.Show(message, Caption(),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowErrorWriteLog(string origen, string message)
        {
            EscribirLog(origen + message);
            MessageBox.Show(message, Caption(),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowExclamation(string Texto)
        {
            MessageBox.Show(Texto, Caption(),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInformation(string message)
        {
            MessageBox.Show(message, Caption(),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowQuestion(string message)
        {
            // Returns Yes or No, depending on which button the user clicks.
            return MessageBox.Show(message, Caption(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        private static void EscribirLog(string p_sMensaje)
        {
            // The folder comes from the sPathLog app setting. This read is outside the try, so if
            // it throws, the exception reaches ShowErrorWriteLog and no message box is shown.
            string sRuta = (string) new AppSettingsReader().GetValue("sPathLog", typeof (string));
            // The file name holds the current date as yyyyMMdd, so all entries from one day go to
            // one file and a new file starts each day.
            string sNomArch = sRuta + "\\GestAutoLog_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
            FileStream fs = null;

            try
            {
                if (!Directory.Exists(sRuta))
                {
                    Directory.CreateDirectory(sRuta);
                }

                if (File.Exists(sNomArch))
                {
                    fs = File.Open(sNomArch, FileMode.Append);
                }
                else
                {
                    fs = new FileStream(sNomArch, FileMode.CreateNew, FileAccess.ReadWrite);
                }

                StreamWriter r = new StreamWriter(fs, System.Text.Encoding.Default);
                // The timestamp is followed directly by the text, which already starts with the
                // origin passed to ShowErrorWriteLog.
                r.WriteLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + p_sMensaje);
                r.Flush();
                r.Close();
            }
            catch (Exception ex)
            {
                // Write failures are swallowed here, so a logging problem does not stop the error
                // box from appearing.
                string strerr = ex.Message;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        private static string Caption()
        {
            return "GestAuto";
        }
    }
}
