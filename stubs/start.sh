#!/usr/bin/env bash
# Starts the program as it runs here: socat (a pty pair as the USB cable), the machine stand-in on
# one end (registered as USB device 045B/5300) and EVOCUTManager under mono, with the pty line
# library, in the working folder run/. Ends what it started when the program closes.
# Arguments are passed to the program (-m, -e file, -w).
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
run="$top/run"
machine="$top/stubs/EvoCutMachine/bin/Debug/net48/EvoCutMachine.exe"
program="$top/002_EVOCUTManager/bin/Debug/net48/EVOCUTManager.exe"
[ -f "$machine" ] && [ -f "$program" ] || dotnet build "$top/EVOCUTManager.sln"
mkdir -p "$run"
cd "$run"
gcc -shared -fPIC -o ptyline.so "$top/stubs/ptyline/ptyline.c" -ldl
export LD_PRELOAD="$run/ptyline.so" MONO_REGISTRY_PATH="$run/registry" MONO_IOMAP=all
# USB entries left by a run that did not end cleanly
rm -rf "$MONO_REGISTRY_PATH/LocalMachine/system/currentcontrolset/enum/usb"
# A new setup points the flash tool at the stand-ins (stubs/rfp-cli): the installer is there, the
# tool comes only through it.
[ -e Setup/UserSetup.xml ] || { mkdir -p Setup; echo "<Setup><Configuration><Flash_sFlashTool>$run/tools/rfp-cli</Flash_sFlashTool><Flash_sFlashToolInstaller>$top/stubs/rfp-cli/install</Flash_sFlashToolInstaller></Configuration></Setup>" > Setup/UserSetup.xml; }

socat pty,raw,echo=0,link="$run/ttyEvoCut" pty,raw,echo=0,link="$run/ttyEvoCut.machine" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null; wait' EXIT
while [ ! -e "$run/ttyEvoCut" ] || [ ! -e "$run/ttyEvoCut.machine" ]; do sleep 0.1; done
# The stand-in ends with socat, removing its USB entry; it logs every frame.
mono "$machine" "$run/ttyEvoCut.machine" "$run/ttyEvoCut" 2>"$run/EvoCutMachine.log" &

mono "$program" "$@"
