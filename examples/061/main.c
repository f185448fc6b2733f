/* controller */
float Kp = 1.5f, Ki = 0.1f;
