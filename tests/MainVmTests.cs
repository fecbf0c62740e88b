/*
 * xUnit tests check that setting either MainVm percentage fills in the other as its inverse, that
 * a negative entry is stored as its magnitude, and that the decrease is capped at 100.
 */
using System.Collections.Generic;
using Xunit;

namespace PercentCalculator
{
    public class MainVmTests
    {
        [Fact]
        public void IncreaseGivesDecreaseAndRefreshesIt()
        {
            var vm = new MainVm();
            var changed = new List<string>();
            // Records every raised property name so the test can confirm the paired value was
            // announced.
            vm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            vm.PlusString = 25;

            // A 25% rise is undone by a 20% fall, since 1.25 × 0.8 = 1.
            Assert.Equal(20, vm.MinusString, 9);
            Assert.Contains(nameof(MainVm.MinusString), changed);
        }

        [Fact]
        public void DecreaseGivesIncrease()
        {
            var vm = new MainVm();

            vm.MinusString = 20;

            Assert.Equal(25, vm.PlusString, 9);
        }

        [Fact]
        public void NegativeEntryIsTakenAsItsSizeAndDecreaseIsHeldAt100()
        {
            var vm = new MainVm();

            vm.PlusString = -25;
            Assert.Equal(25, vm.PlusString, 9);
            Assert.Equal(20, vm.MinusString, 9);

            vm.MinusString = -20;
            Assert.Equal(20, vm.MinusString, 9);
            Assert.Equal(25, vm.PlusString, 9);

            vm.MinusString = 150;
            Assert.Equal(100, vm.MinusString, 9);
        }
    }
}
