#!/usr/bin/env bash
# Installs what the build and tests need, builds the suite, starts the stand-ins the tests use
# and runs every test assembly under Mono. Ends with the line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build Gestor.sln -nologo -v q -clp:ErrorsOnly
bash scripts/test.sh
