#!/bin/sh
# Builds the editor, does the installer's part and starts the editor under Mono.
# The installer's part: a lower-case copy of the stand-in game install (stubs/se5, with its
# se5.exe built) at /tmp/se5-standin, kept between starts so that saved edits stay, and the two
# registry values MainForm.Main reads, in Mono's registry. Optional argument: the build folder.
set -e
root=$(cd "$(dirname "$0")" && pwd)
out=${1:-$root/build}
game=/tmp/se5-standin

dotnet build "$root/src/Se5Editor.csproj" -o "$out" >/dev/null

if [ ! -d "$game" ]; then
	cp -r "$root/stubs/se5" "$game"
fi
if [ ! -f "$game/se5.exe" ]; then
	mcs -out:"$game/se5.exe" "$root/stubs/se5/se5.cs"
fi

registry="$HOME/.mono/registry/CurrentUser/software"
mkdir -p "$registry/malfador machinations/space empires v" "$registry/lantatiasoftware/space empires v editor"
printf '<values>\n<value name="Install Directory" type="string">%s</value>\n</values>\n' "$game" \
	> "$registry/malfador machinations/space empires v/values.xml"
editor="$registry/lantatiasoftware/space empires v editor/values.xml"
if [ ! -f "$editor" ]; then
	printf '<values>\n</values>\n' > "$editor"
fi
# Keeps the values the editor wrote (the recent mod directories) and sets InstallDir.
awk -v dir="$out" '
	/<value name="InstallDir"/ { skip = 1 }
	skip { if (/<\/value>/) skip = 0; next }
	/<\/values>/ { print "<value name=\"InstallDir\" type=\"string\">" dir "</value>" }
	{ print }' "$editor" > "$editor.new"
mv "$editor.new" "$editor"

MONO_IOMAP=all exec mono "$out/Se5Editor.exe"
