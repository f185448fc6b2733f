double speed = 0.0;
double load_torque = 2.5;

void plant_step(double torque)
{
    speed += 0.01 * (torque - load_torque);
}
