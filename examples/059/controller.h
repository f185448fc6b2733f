double controller_step(double measured);
