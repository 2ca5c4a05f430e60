using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The CAN link through the adapter stand-in (stubs/controlcan): its VCI_Receive replays the
    /// file named by CONTROLCAN_RECEIVE, its VCI_Transmit appends each frame to CONTROLCAN_TRANSMIT.
    /// </summary>
    public class CanTests
    {
        [Fact]
        public void SendInstructionPutsTheFrameWithItsIdOnTheBus()
        {
            using (CanBus bus = new CanBus())
            {
                Assert.True(Can_Functionl.Connect(2));
                // The target-simulation frame of radar 1, the one call with flag true.
                byte[] frame = { 0x12, 0x34, 0x56, 0x78, 0x9A, 0xBC, 0xDE, 0xF0 };
                Assert.Equal(1, Can_Functionl.SendInstruction(frame, (uint)(0x202 + (1 << 4)), true));
                Assert.Equal(new[] { "212 12 34 56 78 9A BC DE F0" }, bus.Sent);
            }
        }

        [Theory]
        [InlineData("123 00 00 00 00 00 00 00 00\n62A 01 02 03 04 05 06 07 08\n", 2)]
        [InlineData("123 00 00 00 00 00 00 00 00\n", -1)]
        public void RadarNumberComesFromTheFirstKnownFrameAndIsMinusOneWithoutOne(string frames, int radar)
        {
            using (new CanBus(frames.Split('\n')))
            {
                Assert.True(Can_Functionl.Connect(2));
                // The detection list the dialogs use (ObjectCollisionForm.3.cs, TargetSimulationForm.cs).
                Assert.Equal(radar, Connection.Can_Instruction.ReadNOMR72(300, 0x60A, 0x60B, 0x700, 0x201, 0x600, 0x701));
            }
        }

        [Fact]
        public void CollisionAreaFramePacksTheCornersIntoTheirBitFields()
        {
            // Zone 2 from (0, -10) to (20, 10): raw X = (x + 500) / 0.2 = 2500, 2600 in 13 bits,
            // raw Y = (y + 204.6) / 0.2 = 973, 1073 in 11 bits.
            Assert.Equal(new byte[] { 0x06, 0x02, 0x4E, 0x23, 0xCD, 0x51, 0x44, 0x31 },
                ARS_Instruction.SendData_Collision(2, "0", "-10", "20", "10"));
        }
    }
}
