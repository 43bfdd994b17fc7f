#!/usr/bin/env python3
"""Checks the app's resources against the code of FenvizaAppAndroid/src:
- every Resource.<Type>.<Name> the code uses compiles against the ResourceConstant that
  Resources.targets generates (a scratch project compiles src/Resource.Designer.cs and a list of
  every such name, the way the code reaches them, through Fenviza.AppAndroid.Resource);
- every layout parses, every android:id in it is a generated id, and every id the code looks up as
  FindViewById<T> stands in some layout as an element of class T.
Usage: python3 FenvizaAppAndroid/check-resources.py   (needs dotnet and aapt, see Resources.targets)
"""
import os, re, shutil, subprocess, sys, tempfile, xml.etree.ElementTree as ET

HERE = os.path.dirname(os.path.abspath(__file__))
SRC = os.path.join(HERE, 'src')
LAYOUTS = os.path.join(HERE, 'Resources', 'layout')
ANDROID_ID = '{http://schemas.android.com/apk/res/android}id'
NAME = r'([^\W\d]\w*)'

failures = []
def fail(msg):
    failures.append(msg)
    print('FAIL ' + msg)

sources = {}
for root, _, files in os.walk(SRC):
    for f in files:
        if f.endswith('.cs'):
            p = os.path.join(root, f)
            sources[os.path.relpath(p, SRC)] = open(p, encoding='utf-8-sig').read()

used = {}      # (type, name) -> first place
lookups = {}   # id name -> set of FindViewById<T> classes
for rel, text in sources.items():
    for m in re.finditer(r'(?<![\w.])Resource\.' + NAME + r'\.' + NAME, text):
        if m.group(1) != 'Designer':
            used.setdefault((m.group(1), m.group(2)), rel)
    for m in re.finditer(r'FindViewById<([\w.]+)>\(\s*Resource\.Id\.' + NAME, text):
        lookups.setdefault(m.group(2), set()).add(m.group(1).split('.')[-1])

# 1. compile every name through the generated class
work = tempfile.mkdtemp(prefix='fenviza-res-check-')
with open(os.path.join(work, 'Scan.cs'), 'w', encoding='utf-8') as f:
    f.write('namespace Fenviza.AppAndroid\n{\n    static class ResourceScan\n    {\n        static readonly int[] All =\n        {\n')
    for (kind, name), rel in sorted(used.items()):
        f.write(f'            Resource.{kind}.{name}, // {rel}\n')
    f.write('        };\n    }\n}\n')
with open(os.path.join(work, 'ResourceCheck.csproj'), 'w', encoding='utf-8') as f:
    f.write(f'''<Project Sdk="Microsoft.NET.Sdk">
  <PropertyGroup>
    <TargetFramework>net10.0</TargetFramework>
    <LangVersion>latest</LangVersion>
    <Nullable>disable</Nullable>
    <EnableDefaultCompileItems>false</EnableDefaultCompileItems>
    <NoWarn>$(NoWarn);CS0414;CS0169</NoWarn>
  </PropertyGroup>
  <ItemGroup>
    <Compile Include="{os.path.join(SRC, 'Resource.Designer.cs')}" />
    <Compile Include="Scan.cs" />
  </ItemGroup>
  <Import Project="{os.path.join(HERE, 'Resources.targets')}" />
</Project>
''')
art = os.path.join(work, 'art')
build = subprocess.run(['dotnet', 'build', os.path.join(work, 'ResourceCheck.csproj'), '--artifacts-path', art, '-nologo', '-v:q'],
                       capture_output=True, text=True)
if build.returncode != 0:
    for line in dict.fromkeys((build.stdout + build.stderr).splitlines()):
        if ' error ' in line:
            fail(line.strip())
    if not failures:
        fail('build of the resource check failed:\n' + build.stdout + build.stderr)
    print(f'{len(used)} names checked: build failed')
    shutil.rmtree(work, ignore_errors=True)
    sys.exit(1)

generated = None
for root, _, files in os.walk(art):
    if 'ResourceConstant.cs' in files:
        generated = os.path.join(root, 'ResourceConstant.cs')
consts = {}  # type -> name -> value
kind = None
for line in open(generated, encoding='utf-8'):
    m = re.match(r'\s*public partial class (\w+)\s*$', line)
    if m and m.group(1) != 'ResourceConstant':
        kind = m.group(1)
        consts[kind] = {}
    m = re.match(r'\s*public const int ' + NAME + r' = (0x[0-9a-fA-F]+);', line)
    if m:
        consts[kind][m.group(1)] = int(m.group(2), 16)
print(f'{len(used)} Resource names: all in the generated ResourceConstant')

# 2. the layouts
ids_in_layouts = {}  # id -> set of element classes
layout_names = set()
for f in sorted(os.listdir(LAYOUTS)):
    if not f.endswith('.xml'):
        continue
    layout_names.add(f[:-4])
    try:
        tree = ET.parse(os.path.join(LAYOUTS, f))
    except ET.ParseError as e:
        fail(f'layout/{f}: {e}')
        continue
    for el in tree.iter():
        ref = el.get(ANDROID_ID)
        if ref:
            name = ref.split('/', 1)[1]
            if name not in consts.get('Id', {}):
                fail(f'layout/{f}: id {name} is not generated')
            ids_in_layouts.setdefault(name, set()).add(el.tag.split('.')[-1])
for name in sorted(consts.get('Layout', {})):
    if name not in layout_names:
        fail(f'Layout.{name} has no Resources/layout/{name}.xml')
dialog_ids = {'design_bottom_sheet'}  # Material's bottom-sheet frame, in the dialog
for name, classes in sorted(lookups.items()):
    if name in dialog_ids:
        continue
    have = ids_in_layouts.get(name, set())
    for cls in classes:
        if cls != 'View' and cls not in have:
            fail(f'id {name} is looked up as {cls}, layouts hold it as {sorted(have) or "nothing"}')

print(f'{len(layout_names)} layouts, {len(lookups)} looked-up ids checked')
shutil.rmtree(work, ignore_errors=True)
print('resources check: ' + (f'FAILED ({len(failures)})' if failures else 'OK'))
sys.exit(1 if failures else 0)
