#!/usr/bin/env bash
# Installs with apt-get what the build, the tests and the site need, where it is missing.
set -euo pipefail
missing=()
for package in mono-complete postgresql mono-fastcgi-server4 nginx-light; do
	dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
	apt-get update -q
	DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${missing[@]}"
fi
command -v dotnet >/dev/null || { echo "The .NET SDK (dotnet) is needed." >&2; exit 1; }
