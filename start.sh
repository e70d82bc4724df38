#!/usr/bin/env bash
# Starts the console under Mono with the stand-ins from stubs/ (see README). Build first with the
# README's test command, or with `dotnet build src`.
# The registry values that the code reads are set as the installer would, only where not set yet:
# KIND ("1" server PC, set KIND=0 in the environment for an agent PC) and DATAPATH (run/data).
# fonts.conf gives Mono the font measure that the forms were laid out with (see README).
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=$here/src/bin/Debug/net48

export MONO_REGISTRY_PATH=${MONO_REGISTRY_PATH:-$here/run/registry}
export MONO_IOMAP=all
export FONTCONFIG_FILE=$here/fonts.conf
export PATH=$out:$PATH

# the key that cst.SUB_KEY names, as Mono keeps it: lower case, one folder a part
sub_key=$(sed -n 's/.*SUB_KEY = @"\(.*\)";.*/\1/p' "$here/src/cst.cs" | tr '\\' '/' | tr '[:upper:]' '[:lower:]')
key=$MONO_REGISTRY_PATH/LocalMachine/$sub_key
mkdir -p "$key" "$here/run/data"
[ -f "$key/values.xml" ] || echo '<values></values>' > "$key/values.xml"
set_value() {
	grep -q "name=\"$1\"" "$key/values.xml" ||
		sed -i "s|</values>|<value name=\"$1\" type=\"string\">$2</value></values>|" "$key/values.xml"
}
set_value KIND "${KIND:-1}"
set_value DATAPATH "$here/run/data"

exec mono "$out/WYPHConsole.exe"
