#!/usr/bin/env bash
# Starts the program: database up, stand-ins started (Enova API on 5080, MCO catalogue on 5081,
# SMTP on 2525), then the exe from its own folder (under xvfb-run where no display is set).
set -euo pipefail
cd "$(dirname "$0")"
bash db/setup.sh profibiznes
dotnet build ProfiBiznes.slnx -v q -nologo
dane="$PWD/stubs/data"
mono stubs/EnovaApi/bin/Debug/net48/EnovaApi.exe 5080 enova-token "$dane/payments.json" &
mono stubs/KatalogMCO/bin/Debug/net48/KatalogMCO.exe 5081 "$dane/routes.json" &
/usr/bin/python3 -u -m aiosmtpd -n -l 127.0.0.1:2525 &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then MONO_IOMAP=all mono ProfiBiznes.exe; else MONO_IOMAP=all xvfb-run -a mono ProfiBiznes.exe; fi
