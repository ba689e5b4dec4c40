#!/usr/bin/env python3
"""Writes a .resx of blank placeholders beside each form of 005 that reads resources.

For every `new ComponentResourceManager(typeof(T))` in 005_CapaPresentacion/src, the keys read
through it (GetObject/GetString) go into T.resx beside the file that holds class T, so that the
resource is embedded as Namespace.T.resources (the name ComponentResourceManager looks for).
Value by the type the designer casts to: Image/object -> blank 16x16 PNG bitmap, Icon -> blank
16x16 icon, GetString -> "", an image-list or image-collection streamer -> as many blank images
of its ImageSize as the designer names after it (Images.SetKeyName). SvgImage and Encoding are
left out: GetObject gives null, which their setters take. `--list` prints each .resx's manifest name.
Usage: python3 tools/resx.py [--list]
"""
import base64, collections, os, re, struct, sys, zlib

ROOT = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "005_CapaPresentacion")
SRC = os.path.join(ROOT, "src")


def png(w=16, h=16):
    def chunk(t, d):
        return struct.pack(">I", len(d)) + t + d + struct.pack(">I", zlib.crc32(t + d) & 0xffffffff)
    raw = b"".join(b"\0" + b"\0\0\0\0" * w for _ in range(h))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", w, h, 8, 6, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw, 9)) + chunk(b"IEND", b""))


def ico(n=16):
    img = (struct.pack("<IiiHHIIiiII", 40, n, 2 * n, 1, 32, 0, 0, 0, 0, 0, 0)
           + b"\0" * (n * n * 4) + b"\xff" * ((n + 31) // 32 * 4 * n))
    return struct.pack("<HHHBBBBHHII", 0, 1, 1, n, n, 0, 0, 1, 32, len(img), 22) + img


def bmp(w, h, bpp, fill):
    stride = (w * bpp // 8 + 3) // 4 * 4
    pal = b"\0\0\0\0\xff\xff\xff\0" if bpp == 1 else b""
    return (b"BM" + struct.pack("<IHHI", 54 + len(pal) + stride * h, 0, 0, 54 + len(pal))
            + struct.pack("<IiiHHIIiiII", 40, w, h, 1, bpp, 0, 0, 0, 0, len(pal) // 4, 0) + pal + fill * (stride * h))


def lps(text):
    b, n, out = text.encode(), len(text.encode()), b""
    while n >= 0x80:
        out, n = out + bytes([n & 0x7f | 0x80]), n >> 7
    return out + bytes([n]) + b


def image_list_stream(n, w, h):
    """A binary-serialised ImageListStreamer of n blank images: its "Data" is an image-list stream
    (header, images 4 to a row as a bitmap, then an all-transparent mask), run-length coded after "MSFt"."""
    rows = max(1, (n + 3) // 4)
    raw = (b"IL" + struct.pack("<HHHHHHIH4h", 0x101, n, n, 4, w, h, 0xffffffff, 1, -1, -1, -1, -1)
           + bmp(4 * w, rows * h, 24, b"\0") + bmp(4 * w, rows * h, 1, b"\xff"))
    data, i = bytearray(b"MSFt"), 0
    while i < len(raw):
        j = i
        while j < len(raw) and j - i < 255 and raw[j] == raw[i]:
            j += 1
        data += bytes([j - i, raw[i]])
        i = j
    return (b"\0" + struct.pack("<iiii", 1, -1, 1, 0) + b"\x0c" + struct.pack("<i", 2)
            + lps("System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
            + b"\x05" + struct.pack("<i", 1) + lps("System.Windows.Forms.ImageListStreamer") + struct.pack("<i", 1)
            + lps("Data") + b"\x07\x02" + struct.pack("<i", 2) + b"\x09" + struct.pack("<i", 3)
            + b"\x0f" + struct.pack("<ii", 3, len(data)) + b"\x02" + bytes(data) + b"\x0b")


BYTES = 'type="{0}" mimetype="application/x-microsoft.net.object.bytearray.base64"'


def value(kind):
    """(attributes, text) of a placeholder; kind is a name or (streamer, count, width, height)."""
    b64 = lambda b: base64.b64encode(b).decode()
    if kind == "Bitmap":
        return BYTES.format("System.Drawing.Bitmap, System.Drawing"), b64(png())
    if kind == "Icon":
        return BYTES.format("System.Drawing.Icon, System.Drawing"), b64(ico())
    if kind == "string":
        return 'xml:space="preserve"', ""
    what, n, w, h = kind
    if what == "ImageListStreamer":
        return 'mimetype="application/x-microsoft.net.object.binary.base64"', b64(image_list_stream(n, w, h))
    # the DevExpress stand-in's streamer is read from the strip of its images side by side
    return BYTES.format("DevExpress.Utils.ImageCollectionStreamer, DevExpress.Stub.Core"), b64(png(n * w, h))


KIND = {"Image": "Bitmap", "Bitmap": "Bitmap", "object": "Bitmap", None: "Bitmap", "Icon": "Icon", "string": "string",
        "ImageListStreamer": "streamer", "ImageCollectionStreamer": "streamer"}


def streamer(cast, key, text):
    """An image strip's placeholder: as many blank images as the designer names after it, of its ImageSize."""
    x = re.escape(key[:-len(".ImageStream")])
    keys = [int(i) for i in re.findall(r"\b%s\.Images\.SetKeyName\(\s*(\d+)" % x, text)]
    size = re.search(r"\b%s\.ImageSize\s*=\s*new\s+(?:System\.Drawing\.)?Size\((\d+),\s*(\d+)\)" % x, text)
    w, h = (int(size.group(1)), int(size.group(2))) if size else (16, 16)
    return (cast, max(keys) + 1, w, h) if keys and key.endswith(".ImageStream") else None


HEAD = """<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <assembly alias="System.Drawing" name="System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" />
"""

NEW = re.compile(r"(\w+)\s*=\s*new\s+(?:global::)?(?:System\.ComponentModel\.)?ComponentResourceManager"
                 r"\s*\(\s*typeof\s*\(\s*([\w.]+)\s*\)\s*\)")
NS = re.compile(r"^\s*namespace\s+([\w.]+)", re.M)
CLASS = re.compile(r"\bclass\s+(\w+)")


def files():
    for d, _, fs in os.walk(SRC):
        for f in sorted(fs):
            if f.endswith(".cs"):
                p = os.path.join(d, f)
                yield p, open(p, encoding="utf-8-sig", errors="replace").read()


def namespace_at(text, pos):
    ns = [m.group(1) for m in NS.finditer(text) if m.start() < pos]
    return ns[-1] if ns else None


def main():
    src = dict(files())
    decl = collections.defaultdict(list)  # class name -> [(path, namespace)]
    for p, t in src.items():
        for m in CLASS.finditer(t):
            decl[m.group(1)].append((p, namespace_at(t, m.start())))
    forms = {}  # (namespace, class) -> {"dirs": [...], "keys": {key: kind}}
    for p, t in sorted(src.items()):
        news = list(NEW.finditer(t))
        for i, m in enumerate(news):
            end = next((x.start() for x in news[i + 1:] if x.group(1) == m.group(1)), len(t))
            var, typ = m.group(1), m.group(2)
            name = typ.split(".")[-1]
            if "." in typ:
                pre = typ.rsplit(".", 1)[0]
                ns = ([n for _, n in decl[name] if n and ("." + n + ".").endswith("." + pre + ".")] or [pre])[0]
            else:
                # the namespace of class `name` as this file, its folder or the project declares it
                # (A.N.Designer.cs pieces belong to class A even where a piece lacks its namespace)
                here = [n for q, n in decl[name] if q == p and n]
                near = [n for q, n in decl[name] if os.path.dirname(q) == os.path.dirname(p) and n]
                ns = (here or near or [n for _, n in decl[name] if n] or [None])[0]
            form = forms.setdefault((ns, name), {"files": [], "keys": {}})
            form["files"].append(p)
            use = re.compile(r"(?:\(\s*([\w.]+)\s*\)\s*\(?\s*)?\b%s\.Get(Object|String)\(\s*\"([^\"]*)\"\s*\)(\s*as\s+[\w.]+)?"
                             % re.escape(var))
            for u in use.finditer(t, m.end(), end):
                cast = (u.group(4) or "").split()[-1] if u.group(4) else u.group(1)
                cast = cast and cast.split(".")[-1]
                kind = "string" if u.group(2) == "String" else KIND.get(cast, None)
                if kind == "streamer":
                    kind = streamer(cast, u.group(3), t)
                if kind:
                    form["keys"].setdefault(u.group(3), kind)
    out = []
    for (ns, name), form in sorted(forms.items(), key=lambda x: (x[0][0] or "", x[0][1])):
        # beside Name.cs where that file declares the class, else beside the first file reading it
        homes = [q for q, n in decl[name] if n == ns and os.path.basename(q) == name + ".cs"]
        home = os.path.dirname((homes or sorted(form["files"]))[0])
        path = os.path.join(home, name + ".resx")
        body = "".join('  <data name="%s" %s><value>%s</value></data>\n' % ((k,) + value(v))
                       for k, v in sorted(form["keys"].items()))
        with open(path, "w", encoding="utf-8") as f:
            f.write(HEAD + body + "</root>\n")
        rel, logical = os.path.relpath(path, ROOT), (ns + "." if ns else "") + name + ".resources"
        out.append((rel, logical))
        # the csproj names each .resx Capa_Presentacion.<folders under src>.<file>.resources
        if logical != "Capa_Presentacion." + os.path.relpath(path, SRC)[:-5].replace(os.sep, ".") + ".resources":
            print('add to the csproj: <EmbeddedResource Update="%s" LogicalName="%s" />' % (rel, logical), file=sys.stderr)
    if "--list" in sys.argv:
        for p, n in out:
            print(p + "\t" + n)
    print("%d .resx written" % len(out), file=sys.stderr)


main()
