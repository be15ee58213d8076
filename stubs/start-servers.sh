#!/usr/bin/env bash
# Starts the stand-in servers on the ports of the shipped settings: the web services
# (stubs/FENTERIOServer) on the port of FENTERIO.Client's BaseWebReference, and the relay chat server
# (stubs/RelayServer) for ChatTCPP2PCLIENT (ChatServerConfig.xml) and TCPP2PCLIENT (ServerConfig.xml).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
port() { sed -n "s:.*<$2>\(.*\)</$2>.*:\1:p" "$1"; }
relay=stubs/RelayServer/bin/Debug/net48/RelayServer.exe
[ -f "$relay" ] || dotnet build stubs/RelayServer/RelayServer.csproj
web=stubs/FENTERIOServer/bin/Debug/net48/FENTERIOServer.exe
[ -f "$web" ] || dotnet build stubs/FENTERIOServer/FENTERIOServer.csproj
mono "$web" "$(sed -n 's|.*http://127.0.0.1:\([0-9]*\)/.*|\1|p' FENTERIO.Client/Properties/Settings.Designer.cs | head -1)" &
exec mono "$relay" \
  "$(port ChatTCPP2PCLIENT/ChatServerConfig.xml PrimaryPort)" "$(port ChatTCPP2PCLIENT/ChatServerConfig.xml MessageTransport)" \
  "$(port TCPP2PCLIENT/ServerConfig.xml PrimaryPort)" "$(port TCPP2PCLIENT/ServerConfig.xml MessageTransport)"
