#!/usr/bin/env python3
"""Checks every .cs file of a project, the left-out ones too, against the project's
resolved references, and prints every compiler error, method bodies included (tools/diag). It leaves the
project's own bin/ and obj/ alone, so it can run beside builds of the same tree.

  tools/allerrors.py PROJECT.csproj [FILE_OR_FOLDER ...] > errors.txt
"""
import glob, json, os, subprocess, sys, tempfile

proj = os.path.abspath(sys.argv[1])
pdir = os.path.dirname(proj)
only = [os.path.abspath(p) for p in sys.argv[2:]]
out = subprocess.run(["dotnet", "msbuild", proj, "-nologo", "-t:ResolveReferences",
                      "-getItem:ReferencePath", "-getProperty:AllowUnsafeBlocks",
                      "-getProperty:DefineConstants"],
                     stdout=subprocess.PIPE, text=True, check=True).stdout
data = json.loads(out)
refs = [i["Identity"] for i in data["Items"]["ReferencePath"]]
files = [f for f in glob.glob(os.path.join(pdir, "**", "*"), recursive=True)
         if f.lower().endswith(".cs") and "/obj/" not in f and "/bin/" not in f]
if only:
    files = [f for f in files if any(f == o or f.startswith(o + "/") for o in only)]
tmp = tempfile.mkdtemp(prefix="allerrors.")
rsp = os.path.join(tmp, "csc.rsp")
with open(rsp, "w") as fh:
    fh.write("/nostdlib+ /target:library /langversion:latest /nowarn:CS0618,CS0168,CS0219\n")
    fh.write("/utf8output /out:%s\n" % os.path.join(tmp, "out.dll"))
    if data["Properties"]["AllowUnsafeBlocks"] == "true":
        fh.write("/unsafe+\n")
    if data["Properties"]["DefineConstants"]:
        fh.write('/define:"%s"\n' % data["Properties"]["DefineConstants"])
    for r in refs:
        fh.write('/reference:"%s"\n' % r)
    for f in files:
        fh.write('"%s"\n' % f)
diag = os.path.join(os.path.dirname(os.path.abspath(__file__)), "diag")
subprocess.run(["dotnet", "build", diag, "-nologo", "-v", "q"], stdout=subprocess.DEVNULL, check=True)
res = subprocess.run(["dotnet", os.path.join(diag, "bin", "Debug", "diag.dll"), rsp],
                     stdout=subprocess.PIPE, text=True)
errors = sorted(set(l for l in res.stdout.splitlines() if "error CS" in l))
print("\n".join(errors))
print("%d errors in %d files" % (len(errors), len({e.split("(")[0] for e in errors})), file=sys.stderr)
