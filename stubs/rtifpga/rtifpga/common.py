# Stand-in for rtifpga.common (see __init__.py): the job log, rtifpga.log in the build directory.
import time

logfile = open('rtifpga.log', 'a')


def log(msg):
    logfile.write(time.strftime('[%Y-%m-%d %H:%M:%S] ') + msg + '\n')
    logfile.flush()
