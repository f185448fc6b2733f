# Stand-in for rtifpga.wrappers (see __init__.py): runs one step of a build job through Vivado.
# The job file <job>.json names the step functions under "start" and "sync"; each function below
# turns the job's settings into a Tcl script <job>_<step>.tcl, which `vivado -mode batch` runs
# (Vivado is found on PATH, where the server puts the job's Vivado version). Vivado's output goes
# to <job>.log; a failing run raises with its ERROR lines.
import json
import os
import subprocess

from . import common


def synthesis(job):
    reads = [('read_vhdl ' if s.lower().endswith(('.vhd', '.vhdl')) else 'read_verilog ') + s for s in job['sources']]
    return reads + ['synth_design -top %s -part %s' % (job['top'], job['part']),
                    'write_checkpoint -force ' + job['output']]


def implementation(job):
    return ['open_checkpoint ' + job['input'], 'opt_design', 'place_design', 'route_design',
            'write_checkpoint -force ' + job['output']]


def bitstream(job):
    return ['open_checkpoint ' + job['input'], 'write_bitstream -force ' + job['output']]


def report_utilization(job):
    return ['open_checkpoint ' + job['output'], 'report_utilization -file ' + job['report']]


def run_tcl(job):
    return list(job['tcl'])


STEPS = {f.__name__: f for f in (synthesis, implementation, bitstream, report_utilization, run_tcl)}


def execute_job(job_json, step):
    with open(job_json) as f:
        job = json.load(f)
    function = job[step]
    if function not in STEPS:
        raise ValueError("%s: unknown %s function '%s'" % (job_json, step, function))
    name = os.path.splitext(job_json)[0]
    tcl = os.path.abspath('%s_%s.tcl' % (name, step))
    with open(tcl, 'w') as f:
        f.write('\n'.join(STEPS[function](job)) + '\n')
    common.log('%s %s: vivado -mode batch -source %s' % (name, step, tcl))
    run = subprocess.run(['vivado', '-mode', 'batch', '-source', tcl, '-nojournal', '-notrace'],
                         stdout=subprocess.PIPE, stderr=subprocess.STDOUT, universal_newlines=True)
    with open(name + '.log', 'a') as log:
        log.write(run.stdout)
    if run.returncode != 0:
        errors = [l for l in run.stdout.splitlines() if l.startswith('ERROR')]
        raise RuntimeError('%s %s failed (Vivado exit code %d): %s' % (name, step, run.returncode, ' '.join(errors)))
    common.log('%s %s: done' % (name, step))
