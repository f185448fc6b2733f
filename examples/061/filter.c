/* filter */
float Filter_state;
