#!/usr/bin/env bash
# Stops the servers that start-site.sh started (PostgreSQL keeps running).
cd "$(dirname "$0")/.."
for name in nginx fastcgi; do
	if [ -f ".run/$name.pid" ]; then
		kill "$(cat ".run/$name.pid")" 2>/dev/null || true
		rm -f ".run/$name.pid"
	fi
done
