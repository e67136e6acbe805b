#!/usr/bin/env bash
# Installs what is missing, prepares a fresh test database, builds and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
bash db/setup.sh profibiznes_test --afresh
dotnet build ProfiBiznes.slnx
MONO_IOMAP=all xvfb-run -a dotnet test ProfiBiznes.slnx --no-build
