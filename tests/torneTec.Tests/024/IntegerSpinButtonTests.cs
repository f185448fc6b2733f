/*
 * Tests IntegerSpinButton through the Part024 helpers, which create a button and simulate clicks,
 * key presses and drags. A ValueChanged handler records every new value in order, so each test
 * compares the whole sequence. The tests cover steps of one and ten, small and big key steps, drag
 * values measured from the drag start, a ProcessingIncrementDecrement handler whose result is the
 * base of the step, and a disabled button.
 */
using System.Collections.Generic;
using torneTec.Examples;
using torneTec.Visualization.SpinButton;
using Xunit;

namespace torneTec.Tests.P024
{
    public class IntegerSpinButtonTests
    {
        private static (IntegerSpinButton, List<int>) Create(int value)
        {
            var button = Part024.CreateSpinButton(value);
            var changes = new List<int>();
            button.ValueChanged += (sender, newValue) => changes.Add(newValue);
            return (button, changes);
        }

        [Fact]
        public void ClicksStepByOneAndByTenWithCtrl()
        {
            var (button, changes) = Create(5);
            Part024.Click(button, true, false);
            Part024.Click(button, false, false);
            Part024.Click(button, true, true);
            Part024.Click(button, false, true);
            // Starting at 5, up and down clicks give 6 and then 5; with Ctrl, the step is ten,
            // giving 15 and then 5.
            Assert.Equal(new[] { 6, 5, 15, 5 }, changes);
        }

        [Fact]
        public void KeysStepSmallAndBig()
        {
            var (button, changes) = Create(0);
            Part024.Key(button, "PageUp");
            Part024.Key(button, "Down");
            // PageUp takes the big step, 0 to 10, and Down the small step, 10 to 9.
            Assert.Equal(new[] { 10, 9 }, changes);
        }

        [Fact]
        public void DragWritesDeltasFromTheStartAndSnapsBackAtZero()
        {
            var (button, changes) = Create(15);
            Part024.Drag(button, 4, 8, 0, 12);
            // Drag positions 4, 8, 0 and 12 give 16, 17, 15 and 18. Each value is the start value
            // 15 plus an offset, and position 0 returns exactly to 15.
            Assert.Equal(new[] { 16, 17, 15, 18 }, changes);
        }

        [Fact]
        public void HandlerValueIsTheBaseOfEachStep()
        {
            var (button, changes) = Create(5);
            // The handler's 100 replaces the current 5 as the base, so one up click gives 101.
            button.ProcessingIncrementDecrement += sender => 100;
            Part024.Click(button, true, false);
            Assert.Equal(101, button.Value);
        }

        [Fact]
        public void DisabledButtonIgnoresClicksAndKeys()
        {
            var (button, changes) = Create(5);
            button.SetDisabled(true);
            Part024.Click(button, true, false);
            // Key returns false when the disabled button does not handle the key.
            Assert.False(Part024.Key(button, "Up"));
            Assert.Empty(changes);
        }
    }
}
