#!/usr/bin/env bash
# Points the fixed paths of the FPGA build server (part 011) at this machine's stand-ins (run as root):
#   /usr/bin/python3.12            -> this machine's python3, when no Python 3.12 is there (python3 >= 3.6 serves)
#   /opt/Xilinx/Vivado/<version>   -> stubs/Vivado/<version> (stand-in Vivado), when not installed
#   <run folder>/Python            -> stubs/rtifpga (the stand-in rtifpga package), when a run folder is given
# Usage: bash stubs/setup-fpga.sh [run folder holding FpgaBuildServerConfig.json]
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
if [ ! -e /usr/bin/python3.12 ]; then
  py="$(readlink -f "$(command -v python3)")"
  [ -e /usr/bin/python3 ] && py="$(readlink -f /usr/bin/python3)"
  ln -sfn "$py" /usr/bin/python3.12
fi
mkdir -p /opt/Xilinx/Vivado
# a link left dangling (by a checkout since removed) is made again
for v in "$here"/Vivado/*/; do
  v="${v%/}"; dst="/opt/Xilinx/Vivado/$(basename "$v")"
  [ -e "$dst" ] || ln -sfn "$v" "$dst"
done
if [ $# -gt 0 ]; then
  [ -e "$1/Python" ] || ln -sfn "$here/rtifpga" "$1/Python"
fi
