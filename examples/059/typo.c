double speed = 0.0;

void typo_step(double torque)
{
    speed += 0.01 * torque
}
