#include "controller.h"

double setpoint = 50.0;
double gain = 0.8;
int mode;
unsigned char flags[4];

double controller_step(double measured)
{
    return gain * (setpoint - measured);
}
