module top(input clk, output [7:0] leds);
    counter c(.clk(clk), .q(leds));
endmodule
