using System;
using System.Collections.Generic;
using System.Linq;

namespace ComponentPro.PdfInspector.Encryption
{
  // part of algorithm 3.2 (step 3.1)
  class StandardSecurityHandler : SecurityHandler
  {
    /// <summary>
    /// Each field binds one entry of the encryption dictionary; IsRequiredEntry marks R, O, U and P as
    /// required.
    /// </summary>
    private readonly c_X1B<PdfReal> revision;
    private readonly c_X1B<PdfString> ownerKey;
    private readonly c_X1B<PdfString> userKey;
    private readonly c_X1B<PdfInteger> permissions;
    private byte[] encryptionKey;

    public StandardSecurityHandler(PdfDocumentFile document)
      : base(document)
    {
      revision = CreateEagerProperty<PdfReal>(new PdfEntryDescriptor { c_YA = "R", IsRequiredEntry = true }, EntryValueConverters.c_B5B);
      ownerKey = CreateEagerProperty<PdfString>(new PdfEntryDescriptor { c_YA = "O", IsRequiredEntry = true });
      userKey = CreateEagerProperty<PdfString>(new PdfEntryDescriptor { c_YA = "U", IsRequiredEntry = true });
      permissions = CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor { c_YA = "P", IsRequiredEntry = true });
    }

    public PdfReal SecurityRevision
    {
      get { return revision.GetEntryValue(); }
      set { revision.TrySetEntryValue(value); }
    }

    public PdfString OwnerKey
    {
      get { return ownerKey.GetEntryValue(); }
      set { ownerKey.TrySetEntryValue(value); }
    }

    public PdfString UserKey
    {
      get { return userKey.GetEntryValue(); }
      set { userKey.TrySetEntryValue(value); }
    }

    public PdfInteger PermissionFlags
    {
      get { return permissions.GetEntryValue(); }
      set { permissions.TrySetEntryValue(value); }
    }

    /// <summary>
    /// The key is derived only on the first call, so later calls ignore both ids and password. Only
    /// the first element of ids feeds the hash.
    /// </summary>
    public override void Prepare(PdfArray ids, string password)
    {
      // decryption key is same for all
      if (encryptionKey == null)
      {
        // algorithm 3.2
        byte[] ID = (ids == null ? null : ids.GetValueAs<PdfString>(0).PrimitiveValue);
        byte[] pw = (password == null ? null : password.Select(ch => (byte)ch).ToArray());
        encryptionKey = ComputeKey(pw, ID, c_G7.PrimitiveValue,
          (int)SecurityRevision.PrimitiveValue, OwnerKey.PrimitiveValue, PermissionFlags.PrimitiveValue, false);
      }
    }

    /// <summary>
    /// Both directions share Crypt, because the stream cipher applied here is its own inverse.
    /// </summary>
    public override byte[] DecryptStreamBytes(int objectNumber, int generationNumber, byte[] data)
    {
      return Crypt(objectNumber, generationNumber, data);
    }

    public override byte[] DecryptStringBytes(int objectNumber, int generationNumber, byte[] data)
    {
      return Crypt(objectNumber, generationNumber, data);
    }

    /// <summary>
    /// Each step appends to one buffer that is hashed once, so the steps must run in this order.
    /// keyLength is in bits: 128 gives a 16-byte key. Revision 2 always yields 5 bytes.
    /// </summary>
    private static byte[] ComputeKey(byte[] password, byte[] documentId, int keyLength, int revisionNumber,
      byte[] ownerEntry, int permissionFlags, bool appendMetadataFlag)
    {
      List<byte> key = new List<byte>();

      // 3.2 step 1
      byte[] pad = SecurityHandler.PadPasswordBytes(password);
      key.AddRange(pad);

      // 3.2 step 2
      key.AddRange(ownerEntry);

      // 3.2 step 3
      byte[] p = new byte[4];
      c_TJD.WriteLittleEndianBytes(permissionFlags, p);
      key.AddRange(p);

      // 3.2 step 4
      if (documentId != null) { key.AddRange(documentId); }

      // 3.2 step 5
      if (revisionNumber >= 5)
      {
        if (appendMetadataFlag)
        {
          byte[] f = new byte[4];
          for (int i = 0; i < 4; i++) { f[i] = 0xff; }
          key.AddRange(p);
        }
      }

      // 3.2 step 6
      byte[] key2 = c_LXD.ComputeMd5Hash(key.ToArray());

      // 3.2 step 7
      int n = (revisionNumber == 2 ? 5 : keyLength / 8);
      // Revision 3 and later hash the first n bytes of the digest 50 more times.
      byte[] key3 = new byte[n];
      if (revisionNumber >= 3)
      {
        for (int i = 0; i < 50; i++) { key2 = c_LXD.ComputeMd5Hash(key2.Take(n).ToArray()); }
      }
      // Array.Copy throws if the requested length exceeds the digest length.
      Array.Copy(key2, key3, key3.Length);

      return key3;
    }

    /// <summary>
    /// Prepare must run first; until it does, encryptionKey is null and this throws.
    /// </summary>
    private byte[] Crypt(int objectNumber, int generationNumber, byte[] data)
    {
      // Five extra bytes hold the object number (3) and the generation number (2). A 5-byte key
      // gives a 10-byte buffer.
      byte[] k = new byte[encryptionKey.Length + 5];
      Array.Copy(encryptionKey, k, encryptionKey.Length);

      // algorithm 3.1
      // append the object and generation numbers to the key, hash it
      // and use the first n + 5 bytes, at most 16

      byte[] p1 = new byte[3];
      // Only 3 and 2 bytes are reserved, so the byte layout depends on WriteLittleEndianBytes.
      c_TJD.WriteLittleEndianBytes(objectNumber, p1);
      byte[] p2 = new byte[2];
      c_TJD.WriteLittleEndianBytes(generationNumber, p2);
      Array.Copy(p1, 0, k, encryptionKey.Length, p1.Length);
      Array.Copy(p2, 0, k, encryptionKey.Length + p1.Length, p2.Length);
      k = c_LXD.ComputeMd5Hash(k);

      // A 5-byte key gives 10 bytes; a 16-byte key gives 21, capped at 16.
      int n = Math.Min(16, encryptionKey.Length + 5);
      byte[] key = new byte[n];
      Array.Copy(k, key, n);

      c_EYD c = new c_EYD();
      c.SetKey(key);

      // The output always has the same length as the input.
      var r = new byte[data.Length];
      c.ProcessBytes(data, r);

      return r;
    }
  }
}
