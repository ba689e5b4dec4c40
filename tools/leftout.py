#!/usr/bin/env python3
"""Keeps a project's list of left-out files: builds it, leaves out each file that
does not compile (one <Compile Remove> line in the project's LeftOut group) until
the project builds, and writes the list with each file's first error into README.md.

  tools/leftout.py PROJECT.csproj          keep the list, leave out what still fails
  tools/leftout.py --retry PROJECT.csproj  try every left-out file again first
"""
import collections, fcntl, os, re, subprocess, sys

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
ERR = re.compile(r"^(/[^(]+)\((\d+),\d+\): error (CS\d+): (.*?) \[(.+?\.csproj)\]$")
BLOCK = re.compile(r'(  <ItemGroup Label="LeftOut">\n)(.*?)(  </ItemGroup>)', re.S)


def read_list(proj):
    text = open(proj).read()
    return dict(re.findall(r'<Compile Remove="([^"]+)" />(?:<!-- (.*?) -->)?', BLOCK.search(text).group(2)))


def write_list(proj, files):
    text = open(proj).read()
    lines = "".join('    <Compile Remove="%s" /><!-- %s -->\n' % (f, files[f].replace("--", "-"))
                    for f in sorted(files))
    open(proj, "w").write(BLOCK.sub(lambda m: m.group(1) + lines + m.group(3), text))


def build(proj):
    out = subprocess.run(["dotnet", "build", proj, "-nologo", "-v", "q", "-clp:NoSummary"],
                         stdout=subprocess.PIPE, stderr=subprocess.STDOUT, text=True).stdout
    errors = collections.OrderedDict()
    other = []
    for line in out.splitlines():
        m = ERR.match(line.strip())
        if m and os.path.abspath(m.group(5)) == os.path.abspath(proj):
            errors.setdefault(m.group(1), "%s: %s" % (m.group(3), m.group(4)))
        elif ": error " in line:
            other.append(line)
    return errors, other


def reason(msg):
    m = re.search(r"The type or namespace name '([^']+)'", msg) or \
        re.search(r"The name '([^']+)' does not exist", msg)
    if m:
        return "needs `%s`" % m.group(1)
    m = re.search(r"does not contain a definition for '([^']+)'", msg)
    if m:
        return "needs member `%s`" % m.group(1)
    return msg.split(": ", 1)[1].replace("`", "'")[:160]


def main():
    args = sys.argv[1:]
    retry = "--retry" in args
    proj = os.path.abspath([a for a in args if a.endswith(".csproj")][0])
    pdir = os.path.dirname(proj)
    left = {} if retry else read_list(proj)
    old = dict(left)
    while True:
        write_list(proj, left)
        errors, other = build(proj)
        if not errors:
            if other:
                print("\n".join(other[:20]))
                sys.exit("build fails outside this project's files")
            break
        for path, msg in errors.items():
            rel = os.path.relpath(path, pdir)
            left[rel] = reason(msg)
        print("left out now: %d" % len(left), flush=True)
    write_readme(os.path.relpath(proj, ROOT), left)
    print("%s: %d files left out (was %d)" % (os.path.relpath(proj, ROOT), len(left), len(old)))


def write_readme(rel, left):
    path = os.path.join(ROOT, "README.md")
    fh = open(path, "r+")
    fcntl.flock(fh, fcntl.LOCK_EX)
    text = fh.read()
    start, end = "<!-- leftout:%s -->\n" % rel, "<!-- /leftout:%s -->\n" % rel
    groups = collections.defaultdict(list)
    for f, r in left.items():
        groups[r or "does not compile yet"].append(f)
    body = "".join("- %s: %s\n" % (r, ", ".join("`%s`" % f for f in sorted(fs)))
                   for r, fs in sorted(groups.items(), key=lambda kv: (-len(kv[1]), kv[0])))
    block = start + ("### %s (%d left out)\n" % (rel, len(left))) + body + end
    if start in text:
        text = re.sub(re.escape(start) + ".*?" + re.escape(end), lambda m: block, text, flags=re.S)
    else:
        text = text.rstrip("\n") + "\n\n" + block
    fh.seek(0)
    fh.truncate()
    fh.write(text)
    fh.close()


if __name__ == "__main__":
    main()
