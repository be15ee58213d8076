#!/usr/bin/env bash
# Starts the stand-in servers on the ports of the shipped settings: the web services
# (stubs/FENTERIOServer) on the port of 002's BaseWebReference, and the relay chat server
# (stubs/RelayServer) for 001 (ChatServerConfig.xml) and 006 (ServerConfig.xml).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
port() { sed -n "s:.*<$2>\(.*\)</$2>.*:\1:p" "$1"; }
relay=stubs/RelayServer/bin/Debug/net48/RelayServer.exe
[ -f "$relay" ] || dotnet build stubs/RelayServer/RelayServer.csproj
web=stubs/FENTERIOServer/bin/Debug/net48/FENTERIOServer.exe
[ -f "$web" ] || dotnet build stubs/FENTERIOServer/FENTERIOServer.csproj
mono "$web" "$(sed -n 's|.*http://127.0.0.1:\([0-9]*\)/.*|\1|p' 002_FENTERIOClient/src/Properties/Settings.Designer.cs | head -1)" &
exec mono "$relay" \
  "$(port 001_ChatTCPP2PCLIENT/ChatServerConfig.xml PrimaryPort)" "$(port 001_ChatTCPP2PCLIENT/ChatServerConfig.xml MessageTransport)" \
  "$(port 006_TCPP2PCLIENT/ServerConfig.xml PrimaryPort)" "$(port 006_TCPP2PCLIENT/ServerConfig.xml MessageTransport)"
