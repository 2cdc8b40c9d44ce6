#!/bin/bash
# Starts the stand-in for the SMTP2GO web API (SMTP2GO.SMTP2GOServer in Stubs.dll) on the port of the setting
# SMTP2GOApi in src/App.config. Runs until it is stopped; needs a built Stubs.dll (the program's build makes it).
# Use: bash stubs/SMTP2GO/start.sh &
cd "$(dirname "$0")/../.."
port=$(grep -o 'key="SMTP2GOApi" value="[^"]*"' src/App.config | sed -E 's#.*:([0-9]+)/.*#\1#')
exec csharp -r:stubs/bin/Debug/net48/Stubs.dll -e "SMTP2GO.SMTP2GOServer.Start($port); System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);"
