using System.Collections.Generic;

    internal abstract class c_YEB
    {
        public const int c_EJB = 0xFF;

        // B.1.1.2
        public const int c_FJB = 0x00;

        protected c_YEB()
        {
        }

        public static bool c_RFB(byte c_X7A, byte c_Y7A)
        {
            return c_RFB(c_X7A) && c_Y7A != c_FJB;
        }

        public static bool c_RFB(byte c_H0)
        {
            return c_H0 == c_EJB;
        }

        // Table B.1
        private static readonly c_QKB unknownMarker;
        private static readonly Dictionary<byte, c_YEB> markers;

        static c_YEB()
        {
            markers = new Dictionary<byte, c_YEB>();

            Register(238, (c_YEB)new c_CKB());
            Register(216, (c_YEB)new c_OKB());
            Register(192, (c_YEB)new c_EFB(new c_XDB()));
            Register(196, new c_FKB());
            Register(219, new c_HKB());
            Register(221, new c_KKB());
            Register(218, new c_LFB());
            Register(208, 215, (c_YEB)new c_PKB());
            Register(217, (c_YEB)new c_LKB());
            unknownMarker = new c_QKB();
        }

        public abstract c_AFB c_OGB { get; }

        public static c_YEB c_UFB(byte c_TKB)
        {
            c_YEB marker;
            if (markers.TryGetValue(c_TKB, out marker))
                return marker;

            // error
            return unknownMarker;
        }

        public abstract void c_DFB(c_FEB decoder);

        private static void Register(byte first, byte last, c_YEB marker)
        {
            for (byte code = first; code <= last; code++)
                Register(code, marker);
        }

        private static void Register(byte code, c_YEB marker)
        {
            markers[(byte)code] = marker;
        }
    }

internal class c_CKB : c_YEB
{
    // B.2.2
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_DKB; }
    }

    public override void c_DFB(c_FEB decoder)
    {
        decoder.c_E7.c_WHB();//length
        byte[] identifier = new byte[5];
        decoder.c_E7.c_Z4(identifier, 5);
        decoder.c_E7.c_WHB();
        decoder.c_E7.c_WHB();
        decoder.c_E7.c_WHB();
        decoder.c_LGB = ((c_ADB)decoder.c_E7.c_CJB());

    }
}

internal class c_FKB : c_YEB
{
    // B.2.4.2
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_GKB; }
    }

    public override void c_DFB(c_FEB decoder)
    {
        foreach (c_AEB table in decoder.c_E7.c_UHB<c_AEB>())
            decoder.c_SGB(table);
    }
}

internal class c_HKB : c_YEB
{
    // B.2.4.1
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_JKB; }
    }

    public override void c_DFB(c_FEB decoder)
    {
        foreach (c_WEB table in decoder.c_E7.c_UHB<c_WEB>())
            decoder.c_QGB(table);
    }
}

internal class c_KKB : c_YEB
{
    // B.2.4.4
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_MKB; }
    }

    public override void c_DFB(c_FEB decoder)
    {
        decoder.c_E7.c_WHB();//length
        decoder.c_RHB = decoder.c_E7.c_WHB();//restart interval
    }
}

internal class c_LKB : c_YEB
{
    // B.2.1 
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_KFB; }
    }

    public override void c_DFB(c_FEB decoder)
    {
    }
}

internal class c_QKB : c_YEB
{
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_WKB; }
    }

    public override void c_DFB(c_FEB decoder)
    {
        //B.2.4.6
        ushort length = decoder.c_E7.c_WHB();
        decoder.c_E7.c_A6(length - 2, System.IO.SeekOrigin.Current);
    }
}

internal class c_PKB : c_YEB
{
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_QFB; }
    }

    public override void c_DFB(c_FEB decoder)
    {
        decoder.c_E7.c_VFB();
    }
}

internal class c_EFB : c_YEB
{
    private readonly c_YDB scanDecoder;
    public c_YDB c_YGB
    {
        get
        {
            return scanDecoder;
        }
    }
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_CFB; }
    }

    public c_EFB(c_YDB scanDecoder)
    {
        this.scanDecoder = scanDecoder;
    }

    public override void c_DFB(c_FEB decoder)
    {
        //B.2.2
        var frameHeader = new c_HGB();
        frameHeader.c_Z4(decoder.c_E7);
        decoder.c_ZGB = frameHeader;
    }
}

internal class c_OKB : c_YEB
{
    // B.2.1
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_BFB; }
    }

    public override void c_DFB(c_FEB decoder)
    {
    }
}

internal class c_LFB : c_YEB
{
    // B.2.3
    public override c_AFB c_OGB
    {
        get { return c_AFB.c_MFB; }
    }

    public override void c_DFB(c_FEB decoder)
    {
        var scanHeader = new c_JGB();
        scanHeader.c_Z4(decoder.c_E7);
        decoder.c_DHB = scanHeader;
    }
}
