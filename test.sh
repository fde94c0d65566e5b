#!/usr/bin/env bash
# The README's test command: builds every part brought in so far and runs the tests and examples.
# Needs Firebird and PostgreSQL running (db/start-firebird.sh, db/start-sqlserver.sh).
set -euo pipefail
cd "$(dirname "$0")"
export LANG=pt_BR.UTF-8 MONO_IOMAP=all
for p in 001_EntitiesUpload/EntitiesUpload.csproj 006_UteisUpload/UteisUpload.csproj 002_TalvoNix/TalvoNix.csproj \
         004_Entities/Entities.csproj 007_GalvoLioUteis/GalvoLio.Uteis.csproj examples/PertExemplo/PertExemplo.csproj \
         examples/FilaExemplo/FilaExemplo.csproj 014_MelvoLio/MelvoLio.csproj 008_SeltaVo/DaldeLix.csproj stubs/ServiceNavisWeb/ServiceNavisWeb.csproj \
         009_GalvoLio/GalvoLio.csproj stubs/SqlServerTds/SqlServerTds.csproj; do
  dotnet build "$p" -nologo -v q
done
isql-fb -q -user SYSDBA -password masterkey localhost:/tmp/lorravex.fdb -i examples/PertExemplo/dados.sql
(cd examples/PertExemplo/bin/Debug && mono PertExemplo.exe)
isql-fb -q -user SYSDBA -password masterkey localhost:/tmp/lorravex.fdb -i examples/FilaExemplo/dados.sql
(cd examples/FilaExemplo/bin && mono Debug/FilaExemplo.exe)
# MelvoLio from its start against the web-service stand-in: the queue rows reach the stand-in and
# get their status back; the stand-in's time entry lands in DR_LOG / DR_OPERACAO.
isql-fb -q -user SYSDBA -password masterkey localhost:/tmp/lorravex.fdb -i tests/MelvoLio/dados.sql
sleep infinity | mono stubs/ServiceNavisWeb/bin/Debug/ServiceNavisWeb.exe tests/MelvoLio/operacoes.xml &
sleep 3
(cd 014_MelvoLio/bin/Debug && timeout 15 xvfb-run -a mono MelvoLio.exe 2 || [ $? = 124 ])
pkill -f ServiceNavisWeb.exe
echo "SELECT ENTIDADE, ACAO, STATUS, DESCR_EVENTO FROM ASMSYNC; SELECT USUARIO, HORAENTRADA, HORASAIDA, TEMPOMINUTOS FROM DR_LOG;
SELECT USUARIO, CLIENTE, TIPOAPROP, PROJETO, VALORTOTAL FROM DR_OPERACAO;" | isql-fb -q -user SYSDBA -password masterkey localhost:/tmp/lorravex.fdb
# DaldeLix from its start, each screen for 8 s (a crash at start fails the run): stored report 1,
# report 2 from a copy of the sample XML (the screen deletes it), project query 7 and work orders 8.
isql-fb -q -user SYSDBA -password masterkey localhost:/tmp/lorravex.fdb -i tests/DaldeLix/dados.sql
cp 008_SeltaVo/relatorio.xml /tmp/relatorio.xml
for args in "1 RELATORIOS - 01" "2 RELATORIOSXML /tmp/relatorio.xml 01" "7 TAREFAS - 01" "8 OS - 01"; do
  (cd 008_SeltaVo/bin/Debug && timeout 8 xvfb-run -a mono DaldeLix.exe $args || [ $? = 124 ])
done
[ ! -f /tmp/relatorio.xml ]
# GalvoLio from its start against the SQL Server stand-in and Firebird, each screen for 6 s (a crash
# at start fails the run); the last start, without arguments, shows why it refuses to run.
su postgres -c "psql -q -o /dev/null -v ON_ERROR_STOP=1 -d galvolio" < tests/GalvoLio/galvolio.sql
isql-fb -q -user SYSDBA -password masterkey localhost:/tmp/lorravex.fdb -i tests/GalvoLio/lorravex.sql
(cd stubs/SqlServerTds/bin/Debug && exec mono SqlServerTds.exe) &
sleep 2
for args in "S SUPER SISTEMA" "S SUPER MATERIAIS" "S SUPER GRUPO_MATERIAL" "N 7 VINCULO_FORNECEDOR" "S SUPER REQUISICAO" \
            "S SUPER ATENDIMENTO_REQUISICAO" "S 7 BUSCA_REQUISICAO" "S 7 ENTRADA_ESTOQUE" "N 7 EXPORTACAO" "N 7 BORDERO 501" ""; do
  (cd 009_GalvoLio/bin/Debug && timeout 6 xvfb-run -a mono GalvoLio.exe $args || [ $? = 124 ])
done
pkill -f SqlServerTds.exe
dotnet build tests/SuiteTests/SuiteTests.csproj -nologo -v q
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/SuiteTests/bin/Debug/SuiteTests.dll -parallel none -noshadow
