/*
 * Every value of each output and clock enum is passed to its configure call on a fresh session,
 * except OutputMode.Func. Three cases are refused through Driver.Refused: the Func mode, an
 * impedance out of range, and a channel that does not exist.
 */
using System;
using Agilent.Api.N6030A.IVI_C;
using Xunit;

namespace Agilent.Api.Tests
{
	public class OutputTests
	{
		private readonly IVI_C_Functions functions = Driver.Functions;

		[Fact]
		public void OutputSetup()
		{
			UInt32 session = Driver.Open();
			foreach (IVI_C_Types.OutputMode mode in Enum.GetValues<IVI_C_Types.OutputMode>())
			{
				// Func is skipped here because the driver refuses it.
				if (mode != IVI_C_Types.OutputMode.Func)
					Assert.Equal(0, functions.ConfigureOutputMode(session, mode));
			}
			foreach (IVI_C_Types.OperationMode mode in Enum.GetValues<IVI_C_Types.OperationMode>())
				Assert.Equal(0, functions.ConfigureOperationMode(session, "1", mode));
			foreach (IVI_C_Types.OutputConfiguration configuration in Enum.GetValues<IVI_C_Types.OutputConfiguration>())
				Assert.Equal(0, functions.ConfigureOutputConfiguration(session, "1", configuration, true, 0.8));
			Assert.Equal(0, functions.ConfigureOutputImpedance(session, "1", 50));
			Assert.Equal(0, functions.ConfigureOutputEnabled(session, "1", true));

			Driver.Refused(session, functions.ConfigureOutputMode(session, IVI_C_Types.OutputMode.Func));
			// An impedance of 0.5 is refused, while 50 is accepted.
			Driver.Refused(session, functions.ConfigureOutputImpedance(session, "1", 0.5));
			// Channel "3" is refused, while channels "1" and "2" are used elsewhere.
			Driver.Refused(session, functions.ConfigureOutputImpedance(session, "3", 50));
		}

		[Fact]
		public void Clocks()
		{
			UInt32 session = Driver.Open();
			foreach (IVI_C_Types.RefClockSource source in Enum.GetValues<IVI_C_Types.RefClockSource>())
				Assert.Equal(0, functions.ConfigureRefClockSource(session, source));
			foreach (IVI_C_Types.ClockSource source in Enum.GetValues<IVI_C_Types.ClockSource>())
				Assert.Equal(0, functions.ConfigureSampleClock(session, source, 1.25e9));
			foreach (IVI_C_Types.ClockSync mode in Enum.GetValues<IVI_C_Types.ClockSync>())
				Assert.Equal(0, functions.ConfigureClockSync(session, true, mode));
			Assert.Equal(0, functions.ConfigureSampleRate(session, 625e6));

			// A sample rate of 0 is refused, while 625e6 is accepted.
			Driver.Refused(session, functions.ConfigureSampleRate(session, 0));
		}
	}
}
