#!/usr/bin/env bash
# Starts the stand-in servers on the ports of the shipped settings files: the relay chat server
# (stubs/RelayServer) for 001 (ChatServerConfig.xml) and 006 (ServerConfig.xml).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
port() { sed -n "s:.*<$2>\(.*\)</$2>.*:\1:p" "$1"; }
relay=stubs/RelayServer/bin/Debug/net48/RelayServer.exe
[ -f "$relay" ] || dotnet build stubs/RelayServer/RelayServer.csproj
exec mono "$relay" \
  "$(port 001_ChatTCPP2PCLIENT/ChatServerConfig.xml PrimaryPort)" "$(port 001_ChatTCPP2PCLIENT/ChatServerConfig.xml MessageTransport)" \
  "$(port 006_TCPP2PCLIENT/ServerConfig.xml PrimaryPort)" "$(port 006_TCPP2PCLIENT/ServerConfig.xml MessageTransport)"
