#!/usr/bin/env bash
# Builds Start.exe, Thrower.exe and the Bugu_L.exe stand-in into bin/.
set -e
cd "$(dirname "$0")"
xbuild /nologo /v:minimal 001_Start/src/Start.csproj
xbuild /nologo /v:minimal 002_Thrower/src/Thrower.csproj
mcs -nologo -out:bin/Bugu_L.exe stubs/Bugu_L.cs
