#!/usr/bin/env bash
# The README's test command: builds every part brought in so far and runs the tests and examples.
# Needs Firebird running (db/start-firebird.sh).
set -euo pipefail
cd "$(dirname "$0")"
export LANG=pt_BR.UTF-8 MONO_IOMAP=all
for p in 001_EntitiesUpload/EntitiesUpload.csproj 006_UteisUpload/UteisUpload.csproj 002_TalvoNix/TalvoNix.csproj \
         004_Entities/Entities.csproj 007_GalvoLioUteis/GalvoLio.Uteis.csproj examples/PertExemplo/PertExemplo.csproj \
         examples/FilaExemplo/FilaExemplo.csproj; do
  dotnet build "$p" -nologo -v q
done
isql-fb -q -user SYSDBA -password masterkey localhost:/tmp/lorravex.fdb -i examples/PertExemplo/dados.sql
(cd examples/PertExemplo/bin/Debug && mono PertExemplo.exe)
isql-fb -q -user SYSDBA -password masterkey localhost:/tmp/lorravex.fdb -i examples/FilaExemplo/dados.sql
(cd examples/FilaExemplo/bin && mono Debug/FilaExemplo.exe)
dotnet build tests/SuiteTests/SuiteTests.csproj -nologo -v q
mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/SuiteTests/bin/Debug/SuiteTests.dll -parallel none -noshadow
