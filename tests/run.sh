#!/usr/bin/env bash
# Builds ValdaNo and runs its tests against the local PostgreSQL: starts the server if it isn't
# running and creates the role valdano and the database "ValdaNo" anew from db/ValdaNo.sql.
set -euo pipefail
cd "$(dirname "$0")/.."
cluster=$(pg_lsclusters -h | head -1)
read -r version name port status _ <<< "$cluster"
[ "$status" = online ] || pg_ctlcluster "$version" "$name" start
runuser -u postgres -- psql -p "$port" -v ON_ERROR_STOP=1 -q <<'SQL'
SELECT 'CREATE ROLE valdano LOGIN PASSWORD ''valdano''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'valdano') \gexec
DROP DATABASE IF EXISTS "ValdaNo";
CREATE DATABASE "ValdaNo" OWNER valdano;
SQL
PGPASSWORD=valdano psql -h localhost -p "$port" -U valdano -d ValdaNo -v ON_ERROR_STOP=1 -q -f db/ValdaNo.sql
dotnet build src/ValdaNo.csproj
dotnet test tests/ValdaNo.Tests/ValdaNo.Tests.csproj
