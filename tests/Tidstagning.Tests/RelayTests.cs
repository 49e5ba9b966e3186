/*
 * Checks Relay against the board script. Signals keep their length and follow one after another,
 * and a port that cannot be opened is reported in a window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tidstagning.Tests
{
    public class RelayTests
    {
        [Fact]
        public void Sound_SwitchesTheRelayOnThenOffAfterTheSignalLength_OneSignalAfterTheOther()
        {
            using (var harness = new Harness())
            {
                var relay = new Relay(harness.Port);
                relay.Sound(300);
                relay.Sound(300);

                var signals = Enumerable.Range(0, 4).Select(i => harness.Next().Split(' ')).ToArray();
                Assert.Equal(new[] { "on", "off", "on", "off" }, signals.Select(s => s[3]));
                // Every gap must be near 300 ms, so the second signal starts only after the first
                // has ended.
                for (var i = 1; i < 4; i++)
                    Assert.InRange((TimeSpan.Parse(signals[i][0]) - TimeSpan.Parse(signals[i - 1][0])).TotalMilliseconds, 280, 450);
                relay.Close();
            }
        }

        [Fact]
        public void APortThatCannotBeOpened_IsToldToTheUser()
        {
            var told = 0;
            // The timer ticks inside the modal window's message loop while the constructor waits.
            // Each tick closes every open form and counts it, so a count of one means exactly one
            // window was shown.
            using (var timer = new Timer { Interval = 200, Enabled = true })
            {
                timer.Tick += (sender, e) => { foreach (var box in Application.OpenForms.Cast<Form>().ToArray()) { told++; box.Close(); } };
                new Relay("/dev/ttyUSB99");
            }
            Assert.Equal(1, told);
        }
    }
}
