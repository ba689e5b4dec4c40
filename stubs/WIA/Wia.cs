// Stand-in for the WIA (Windows Image Acquisition) scanner library: a device that can't be had
// here. It answers as a machine with no scanner does: asking for a scan fails with a COMException.
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType { UnspecifiedDeviceType = 0, ScannerDeviceType = 1, CameraDeviceType = 2, VideoDeviceType = 3 }

    public enum WiaImageIntent { UnspecifiedIntent = 0, ColorIntent = 1, GrayscaleIntent = 2, TextIntent = 4 }

    public enum WiaImageBias { MinimizeSize = 65536, MaximizeQuality = 131072 }

    public static class FormatID
    {
        public const string wiaFormatJPEG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
    }

    public class Vector
    {
        public object BinaryData { get; set; }
    }

    public class ImageFile
    {
        public Vector FileData { get; set; }
    }

    public interface CommonDialog
    {
        ImageFile ShowAcquireImage(WiaDeviceType DeviceType, WiaImageIntent Intent, WiaImageBias Bias, string FormatID, bool AlwaysSelectDevice, bool UseCommonUI, bool CancelError);
    }

    public class CommonDialogClass : CommonDialog
    {
        public ImageFile ShowAcquireImage(WiaDeviceType DeviceType, WiaImageIntent Intent, WiaImageBias Bias, string FormatID, bool AlwaysSelectDevice, bool UseCommonUI, bool CancelError)
        {
            // WIA_S_NO_DEVICE_AVAILABLE: no scanner is attached to this machine.
            throw new COMException("No WIA device of the selected type is available.", unchecked((int)0x80210015));
        }
    }
}
