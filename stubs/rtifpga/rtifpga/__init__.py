# Stand-in for the rtifpga Python package of the FPGA toolchain, which the FPGA build server's
# generated <job>.py scripts import: `rtifpga.wrappers.execute_job(job_json, 'start'|'sync')`, the
# log (`rtifpga.common.log`, `rtifpga.logfile`) and `rtifpga.write_stack_trace`. Nothing is printed
# on success, since the server counts any output as failure.
import sys
import traceback

from . import common
from . import wrappers

logfile = common.logfile


def write_stack_trace(skip, stream):
    """Writes the exception being handled, leaving out its first `skip` frames."""
    kind, value, tb = sys.exc_info()
    for _ in range(skip):
        tb = tb.tb_next if tb is not None else None
    traceback.print_exception(kind, value, tb, file=stream)
    stream.flush()
