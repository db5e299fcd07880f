#!/usr/bin/env python3
"""Adds the Lang* enum members that the code names but the enum lacks, and writes the .resx
files (plainest form) that the enum's NLanguageResource attribute loads.
Usage: lang-resx.py ENUM_FILE ENUM_NAME RESX_OUT_DIR MANIFEST_NAME [DESIGNER_CLASS ...]
The strings: no source strings survive, so a key's text is its name split into words; a key
named after another member's id (L4460, Num1230, LangTemplateModel000055) gets that member's text;
a key that callers pass to string.Format gets {0}..{n} placeholders."""
import re, sys, glob, os, collections
from xml.sax.saxutils import escape

enum_file, enum_name, out_dir, manifest = sys.argv[1:5]
designer_classes = sys.argv[5:]
src = open(enum_file, encoding='utf-8-sig').read()
m = re.search(r'enum\s+%s\b[^{]*\{(.*?)\}' % enum_name, src, re.S)
body = m.group(1)
alias_re = re.compile(r'^(?:L|Num|LangTemplateModel)0*(\d+)$')
members = collections.OrderedDict((n, int(v)) for n, v in re.findall(r'^\s*(\w+)\s*=\s*(\d+)', body, re.M))
by_id = {}
for n, v in members.items():
    if not alias_re.match(n) or v not in by_id: by_id.setdefault(v, n)

files = glob.glob('0*/**/*.cs', recursive=True) + glob.glob('0*/**/*.cshtml', recursive=True)
used = collections.OrderedDict()
nargs = {}
designer_keys = set()
fmt = re.compile(r'Format\(\s*(?:NLanguageResource\.Translate\(\s*)?(?:%s|%s)\.(\w+)(?:\.Translate\(\))?\)?\s*,' %
                 (enum_name, '|'.join(designer_classes) or 'NoDesigner'))
for f in sorted(files):
    t = open(f, encoding='utf-8', errors='ignore').read()
    for n in re.findall(r'\b%s\.(\w+)' % enum_name, t):
        used.setdefault(n, f)
    for mm in fmt.finditer(t):
        # count the arguments after the format string, at depth 0
        depth, i, count = 0, mm.end(), 1
        while i < len(t):
            c = t[i]
            if c in '([{': depth += 1
            elif c in ')]}':
                if depth == 0: break
                depth -= 1
            elif c == ',' and depth == 0: count += 1
            elif c == ';': break
            i += 1
        nargs[mm.group(1)] = max(nargs.get(mm.group(1), 0), count)
    for cls in designer_classes:
        if re.search(r'partial class %s\b' % cls, t):
            designer_keys.update(re.findall(r'public static string (\w+)\s*\{', t))
            designer_keys.update(re.findall(r'internal static string (\w+)\s*\{', t))

next_id = max(members.values()) + 1
added = []
for n in used:
    if n in members: continue
    a = alias_re.match(n)
    if a and int(a.group(1)) in by_id:
        members[n] = int(a.group(1))
    else:
        while next_id in by_id: next_id += 1
        members[n] = next_id; by_id[next_id] = n; next_id += 1
    added.append(n)

if added:
    lines = ''.join(',\n\n        %s = %d' % (n, members[n]) for n in added)
    new_body = body.rstrip() + lines + '\n    '
    src = src.replace(body, new_body, 1)
    open(enum_file, 'w', encoding='utf-8').write(src)

def words(name):
    s = name.strip('_').replace('__', ' ').replace('_', ' ')
    s = re.sub(r'(?<=[a-z0-9])(?=[A-Z])', ' ', s)
    s = re.sub(r'(?<=[A-Z])(?=[A-Z][a-z])', ' ', s)
    return re.sub(r'\s+', ' ', s).strip() or name

def text(name):
    a = alias_re.match(name)
    if a and int(a.group(1)) in by_id and by_id[int(a.group(1))] != name:
        name_t = words(by_id[int(a.group(1))])
    else:
        name_t = words(name)
    n = nargs.get(name, 0)
    if n:
        ph = ' '.join('{%d}' % i for i in range(n))
        if name.startswith(('Is', 'Not')): return ph + ' ' + name_t
        return name_t + ': ' + ph
    return name_t

keys, seen = [], set()
for k in sorted(set(members) | designer_keys, key=str.lower):
    if k.lower() not in seen:  # resource names are unique regardless of case
        seen.add(k.lower()); keys.append(k)
head = ('<?xml version="1.0" encoding="utf-8"?>\n<root>\n'
        '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>\n'
        '  <resheader name="version"><value>2.0</value></resheader>\n'
        '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n'
        '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n')
os.makedirs(out_dir, exist_ok=True)
for suffix in ('', '_en'):
    with open(os.path.join(out_dir, manifest + suffix + '.resx'), 'w', encoding='utf-8') as o:
        o.write(head)
        for k in keys:
            o.write('  <data name="%s" xml:space="preserve"><value>%s</value></data>\n' % (k, escape(text(k))))
        o.write('</root>\n')
print('%s: %d members added, %d keys' % (enum_name, len(added), len(keys)))
