#!/bin/bash
# Starts the stand-in for the external postcode service (PostcodeService.PostcodeServer in Stubs.dll) on the
# port of the setting ConnectPostcode in src/App.config, answering from postcodes.json beside this file.
# Runs until it is stopped; needs a built Stubs.dll (the program's build makes it). Use: bash stubs/PostcodeService/start.sh &
cd "$(dirname "$0")/../.."
port=$(grep -o 'key="ConnectPostcode" value="[^"]*"' src/App.config | sed -E 's#.*:([0-9]+)/.*#\1#')
exec csharp -r:stubs/bin/Debug/net48/Stubs.dll -e "PostcodeService.PostcodeServer.Start($port, \"stubs/PostcodeService/postcodes.json\"); System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);"
