using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// Token stream over a byte array. While the decryptor is active, every byte is decrypted as it is
/// read or peeked.
/// </summary>
internal class c_MAB : c_Y4, IByteSource
{
    private readonly c_QRB decryptor;

    private readonly Queue<byte> peekBuffer;

    public string c_JSB
    {
        get; set;
    }

    /// <summary>
    /// Bytes already decrypted into the peek buffer have been pulled from the base stream but not
    /// consumed, so they are subtracted from the position.
    /// </summary>
    public override long c_SA
    {
        get
        {
            return base.c_SA - peekBuffer.Count;
        }
    }

    public c_MAB(byte[] data) : base(data)
    {
        decryptor = new c_QRB();
        peekBuffer = new Queue<byte>();
    }

    /// <summary>
    /// The first byte decides the token kind. Both bracket pairs give the same open and close
    /// tokens. Numbers are tested before words, and any other byte is consumed and returned as
    /// c_BZ.
    /// </summary>
    public c_WOB c_ESB()
    {
        c_RVB();
        if (c_GZA)
        {
            return c_WOB.c_BZ;
        }

        switch ((char)c_OYA())
        {
            case '(':
                return ReadLiteralString();
            case '/':
                return ReadName();
            case '[':
            case '{':
                c_Z4();
                return c_WOB.c_EOB;
            case ']':
            case '}':
                c_Z4();
                return c_WOB.c_FOB;
            case '<':
                return ReadBracketedString();
        }

        if (PdfLexerChars.IsAtNumberStart(this))
        {
            return ReadNumber();
        }

        if (PdfLexerChars.IsLetterChar(c_OYA()) || c_OYA() == 45 || c_OYA() == 124)
        {
            return ReadWord();
        }

        c_Z4();
        return c_WOB.c_BZ;
    }

    internal void c_RVB()
    {
        c_WVB.c_RVB(this);
    }

    internal void c_XVB()
    {
        c_WVB.c_XVB(this);
    }

    internal void c_OTB()
    {
        c_WVB.c_OTB(this);
    }

    private c_WOB ReadWord()
    {
        c_JSB = c_WVB.c_YVB(this);
        // "true" and "false" are matched before the c_VOB and c_CSB lookups.
        if (c_JSB != null && c_JSB == "true" || c_JSB == "false")
        {
            return c_WOB.c_BPB;
        }

        if (c_VOB.c_SPB(c_JSB))
        {
            return c_WOB.c_CPB;
        }

        if (c_CSB.c_PYA(c_JSB))
        {
            return c_WOB.c_BRB;
        }

        return c_WOB.c_BZ;
    }

    private c_WOB ReadName()
    {
        c_JSB = c_WVB.c_RJA(this);
        return c_WOB.c_YA;
    }

    /// <summary>
    /// A number without a '.' gives c_CRB; one with a '.' gives c_DRB.
    /// </summary>
    private c_WOB ReadNumber()
    {
        c_JSB = c_WVB.c_UVB(this);
        if (c_JSB.IndexOf('.') == -1)
        {
            return c_WOB.c_CRB;
        }

        return c_WOB.c_DRB;
    }

    private c_WOB ReadBracketedString()
    {
        c_JSB = c_WVB.c_TZA(c_WVB.c_TVB(this));
        return c_WOB.c_ERB;
    }

    private c_WOB ReadLiteralString()
    {
        c_JSB = c_WVB.c_TZA(c_WVB.c_SVB(this));
        return c_WOB.c_ERB;
    }

    /// <summary>
    /// Repositioning is refused while decrypting, because the peek buffer holds bytes decrypted
    /// from the current position.
    /// </summary>
    public override void c_T2()
    {
        if (decryptor.c_VRB)
        {
            throw new NotSupportedException();
        }

        base.c_T2();
    }

    public override void c_V2()
    {
        if (decryptor.c_VRB)
        {
            throw new NotSupportedException();
        }

        base.c_V2();
    }

    public override void c_A6(long offset, SeekOrigin origin)
    {
        if (decryptor.c_VRB)
        {
            throw new NotSupportedException();
        }

        base.c_A6(offset, origin);
    }

    public override byte c_Z4()
    {
        if (decryptor.c_VRB)
        {
            // Bytes decrypted by an earlier peek must be returned first, or they would be lost and
            // the next bytes decrypted out of order.
            if (peekBuffer.Count > 0)
            {
                return peekBuffer.Dequeue();
            }

            return decryptor.c_NRB(base.c_Z4());
        }

        byte b = base.c_Z4();
        // Without decryption, a lone CR and a CRLF pair are both read as a single LF.
        if (b == 13)
        {
            if (c_OYA() == 10)
            {
                c_Z4();
            }

            b = 10;
        }

        return b;
    }

    public override byte c_OYA(int offset = 0)
    {
        byte b = 0;
        if (decryptor.c_VRB)
        {
            if (offset < peekBuffer.Count)
            {
                return peekBuffer.ElementAt(offset);
            }

            // Decrypts and queues every byte up to the requested offset. For example, with 1 byte
            // buffered, offset 3 decrypts 3 more and returns the last of them.
            offset -= peekBuffer.Count;
            for (int i = 0; i <= offset; i++)
            {
                b = decryptor.c_NRB(base.c_Z4());
                peekBuffer.Enqueue(b);
            }

            return b;
        }

        // A CR peeks as LF, but the LF after it is not skipped, so offsets count raw bytes.
        b = base.c_OYA(offset);
        if (b == 13)
        {
            b = 10;
        }

        return b;
    }

    public void c_RRB(c_GRB state)
    {
        decryptor.c_RRB(state);
    }

    public void c_TRB()
    {
        decryptor.c_TRB();
        // Once decryption is off, bytes decrypted ahead are dropped.
        if (!decryptor.c_VRB)
        {
            peekBuffer.Clear();
        }
    }
}
