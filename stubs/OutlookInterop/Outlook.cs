// Stand-in for Microsoft Outlook's COM interop (Microsoft.Office.Interop.Outlook): Outlook is a host
// program that can't be had here. It answers as a machine without Outlook does: creating the
// Application fails with the COM error "class not registered", so the program takes its own
// error path. The item types only carry what the program sets on them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0, olAppointmentItem = 1 }

    public enum OlDefaultFolders { olFolderInbox = 6 }

    public enum OlMailRecipientType { olOriginator = 0, olTo = 1, olCC = 2, olBCC = 3 }

    public class Application
    {
        public Application()
        {
            // REGDB_E_CLASSNOTREG: no Outlook is installed on this machine.
            throw new COMException("Outlook is not installed on this machine.", unchecked((int)0x80040154));
        }

        public object CreateItem(OlItemType ItemType) =>
            ItemType == OlItemType.olMailItem ? new MailItem() : (object)new AppointmentItem();

        public NameSpace GetNamespace(string Type) => new NameSpace();
    }

    public class NameSpace
    {
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType) => new MAPIFolder();
    }

    public class MAPIFolder { }

    public class Recipient
    {
        public string Address { get; set; }
        public int Type { get; set; }
    }

    public class Recipients : List<Recipient>
    {
        public new Recipient Add(string Name)
        {
            Recipient destinatario = new Recipient { Address = Name, Type = (int)OlMailRecipientType.olTo };
            base.Add(destinatario);
            return destinatario;
        }
    }

    public class Attachments : List<string>
    {
        public void Add(object Source, object Type, object Position, object DisplayName) => base.Add(Convert.ToString(Source));
    }

    public class MailItem
    {
        public Recipients Recipients { get; } = new Recipients();
        public Attachments Attachments { get; } = new Attachments();
        public string Subject { get; set; }
        public string HTMLBody { get; set; }

        public void Display(object Modal) { }

        public void Send() { }
    }

    public class AppointmentItem
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Body { get; set; }
        public string Subject { get; set; }
        public bool AllDayEvent { get; set; }

        public void Save() { }
    }
}
