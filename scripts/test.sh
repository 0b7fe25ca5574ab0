#!/usr/bin/env bash
# Installs what is missing, starts the site on a fresh database, runs the tests against it, stops it.
set -euo pipefail
cd "$(dirname "$0")/.."
scripts/install.sh
scripts/start-site.sh --fresh
export WELRIRIX_DB="Host=127.0.0.1;Port=5432;Username=welririx;Password=welririx;Database=${WELRIRIX_DBNAME:-welririx}"
export WELRIRIX_SITE="http://127.0.0.1:${WELRIRIX_PORT:-8080}/"
trap scripts/stop-site.sh EXIT
dotnet test tests/Welririx.AssetManagement.Sewer.Tests -nologo
