#!/usr/bin/env bash
# Builds and tests CynoTra Viewer, or starts the example host, on Debian; installs what is missing.
#   bash run.sh test              build everything and run all tests (under Xvfb)
#   bash run.sh example [patient] build and start the example host (under Xvfb when there is no display)
set -euo pipefail
cd "$(dirname "$0")"

packages="mono-runtime mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth fontconfig fonts-dejavu-core"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends $packages >/dev/null
fi
export ALSA_CONFIG_PATH="$PWD/alsa-null.conf"

display() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a "$@"; fi; }

case "${1:-test}" in
  test)
    dotnet build CynoTra.Viewer.slnx -nologo -v q
    display timeout 1200 dotnet test CynoTra.Viewer.slnx --no-build -nologo
    ;;
  example)
    dotnet build example -nologo -v q
    display mono example/bin/Debug/net48/CynoTra.Viewer.Example.exe "${@:2}"
    ;;
  *) echo "usage: bash run.sh test | example [patient]" >&2; exit 2 ;;
esac
