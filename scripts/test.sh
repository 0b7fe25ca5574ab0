#!/usr/bin/env bash
# Installs what is missing, starts the site on a fresh database, runs the tests against it, stops it.
set -euo pipefail
cd "$(dirname "$0")/.."
scripts/install.sh
scripts/start-site.sh --fresh
trap scripts/stop-site.sh EXIT
dotnet test tests/Welririx.AssetManagement.Sewer.Tests -nologo
