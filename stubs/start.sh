#!/usr/bin/env bash
# Starts the program as ArcGIS Pro would: the host example (stubs/ArcGISPro) with the add-in, on
# $DISPLAY or else on the virtual display :99 that setup.sh starts.
set -euo pipefail
cd "$(dirname "$0")/.."
bash stubs/setup.sh
dotnet build stubs/ArcGISPro -v quiet -nologo
DISPLAY=${DISPLAY:-:99} exec mono stubs/ArcGISPro/bin/Debug/net48/ArcGISPro.exe "$@"
