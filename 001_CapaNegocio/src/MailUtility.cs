/*
 * Saves a MailMessage to a file in MIME form instead of sending it, as an extension method. It
 * builds the framework's internal MailWriter over the file stream by reflection and has
 * MailMessage's non-public Send write through it. The code therefore depends on those non-public
 * names and signatures.
 */
using System;
using System.IO;
using System.Reflection;
using System.Net.Mail;
using System.Text;

namespace Capa_Negocio
{
    public static class MailUtility

    {
        public static void Save(this MailMessage message, string filename, bool addUnsentHeader = true)
        {
            using (var filestream = File.Open(filename, FileMode.Create))
            {
               
                // The header bytes go straight to the file before the message, so they become its
                // first header line.
                if (addUnsentHeader)
                {
                    var binaryWriter = new BinaryWriter(filestream);
                    binaryWriter.Write(Encoding.UTF8.GetBytes("X-Unsent: 1" + Environment.NewLine));
                }

                var assembly = typeof(SmtpClient).Assembly;
                var mailWriterType = assembly.GetType("System.Net.Mail.MailWriter");

                var mailWriterContructor = mailWriterType.GetConstructor(
                    BindingFlags.Instance | BindingFlags.NonPublic,
                    null,
                    new[] { typeof(Stream) },
                    null);

                object mailWriter;
                // The writer's constructor takes either a Stream alone or a Stream plus a bool,
                // depending on the framework build. The second form is tried only when the first
                // is absent.
                if (mailWriterContructor != null)
                {
                    mailWriter = mailWriterContructor.Invoke(new object[] { filestream });
                }
                else
                {
                    mailWriterContructor = mailWriterType.GetConstructor(
                        BindingFlags.Instance | BindingFlags.NonPublic,
                        null,
                        new[] { typeof(Stream), typeof(bool) },
                        null);
                    mailWriter = mailWriterContructor.Invoke(new object[] { filestream, true });
                }

                var sendMethod = typeof(MailMessage).GetMethod(
                    "Send",
                    BindingFlags.Instance | BindingFlags.NonPublic);

                // The message is serialized into the writer, which is passed along with two true
                // flags.
                sendMethod.Invoke(
                    message,
                    BindingFlags.Instance | BindingFlags.NonPublic,
                    null,
                    new object[] { mailWriter, true, true },
                    null);

                // Close runs inside the using block, so the writer finishes its output while the
                // file stream is still open.
                var closeMethod = mailWriter.GetType().GetMethod(
                    "Close",
                    BindingFlags.Instance | BindingFlags.NonPublic);

                closeMethod.Invoke(
                    mailWriter,
                    BindingFlags.Instance | BindingFlags.NonPublic,
                    null,
                    new object[] { },
                    null);
            }
        }
    }
}
