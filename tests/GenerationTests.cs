/*
 * The generation state is tested through software triggers. A trigger is accepted only after
 * InitiateGeneration and before AbortGeneration, or before a setting change stops generation with
 * a warning code. Trigger sources, burst count, numbered triggers and software markers are also
 * checked, and the event log lists each accepted action in call order.
 */
using System;
using Agilent.Api.N6030A.IVI_C;
using Xunit;
using static Agilent.Api.N6030A.IVI_C.IVI_C_Types.N6030_Values;

namespace Agilent.Api.Tests
{
	public class GenerationTests
	{
		private readonly IVI_C_Functions functions = Driver.Functions;

		[Fact]
		public void Generation()
		{
			UInt32 session = Driver.Open();
			// Before InitiateGeneration, a trigger is refused.
			Driver.Refused(session, functions.SendSoftwareTrigger(session));
			Assert.Equal(0, functions.InitiateGeneration(session));
			Assert.Equal(0, functions.SendSoftwareTrigger(session));
			Assert.Equal(0, functions.AbortGeneration(session));
			Driver.Refused(session, functions.SendSoftwareTrigger(session));

			// A setting applied while generating stops generation, with a warning.
			Int32 waveform = Driver.Waveform(session);
			Assert.Equal(0, functions.InitiateGeneration(session));
			// A setting applied while generating returns the warning code rather than 0, and
			// generation stops, so the next trigger is refused.
			Assert.Equal((Int32)IVI_C_Types.N6030_Errors.WarnGenerationAborted, functions.ConfigureArbWaveform(session, "1", waveform, 1, 0));
			Driver.Refused(session, functions.SendSoftwareTrigger(session));
			Assert.Equal(0, functions.InitiateGeneration(session));
			Assert.Equal((Int32)IVI_C_Types.N6030_Errors.WarnGenerationAborted, functions.ConfigureOutputMode(session, IVI_C_Types.OutputMode.Seq));
			// Generation is already stopped, so changing the mode back returns a plain 0.
			Assert.Equal(0, functions.ConfigureOutputMode(session, IVI_C_Types.OutputMode.Arb));
		}

		[Fact]
		public void TriggersAndMarkers()
		{
			UInt32 session = Driver.Open();
			Assert.Equal(0, functions.ConfigureTriggerSource(session, "1", (Int32)AGN6030A_VAL_SOFTWARE_TRIG));
			// Trigger flags combine with bitwise OR into one source mask.
			Assert.Equal(0, functions.ConfigureTriggerSource(session, "1", (Int32)(AGN6030A_VAL_EXTERNAL1_FLAG | AGN6030A_VAL_EXTERNAL2_FLAG)));
			Assert.Equal(0, functions.ConfigureTriggerSource(session, "", (Int32)AGN6030A_VAL_LXI_TRIG1_FLAG));
			// 5 is a value the driver does not accept as a source.
			Driver.Refused(session, functions.ConfigureTriggerSource(session, "1", 5));
			Assert.Equal(0, functions.ConfigureBurstCount(session, "1", 3));
			// A burst count of 3 is accepted and 0 is refused.
			Driver.Refused(session, functions.ConfigureBurstCount(session, "1", 0));

			Assert.Equal(0, functions.InitiateGeneration(session));
			Assert.Equal(0, functions.SendNumberedSoftwareTrigger(session, 1));
			Assert.Equal(0, functions.SendNumberedSoftwareTrigger(session, 2));
			// Numbered triggers 1 and 2 are accepted, and 3 is refused.
			Driver.Refused(session, functions.SendNumberedSoftwareTrigger(session, 3));
			for (Int32 marker = 1; marker <= 4; marker++)
				Assert.Equal(0, functions.GenerateSoftwareMarker(session, marker));

			String entry = "";
			// Entries come out in call order, and each read removes one. The refused trigger left
			// no entry, and the final "" shows the log is empty.
			foreach (String expected in new[] { "Initiate", "SoftwareTrigger 1", "SoftwareTrigger 2", "Marker 1", "Marker 2", "Marker 3", "Marker 4", "" })
			{
				Assert.Equal(0, functions.IviLxiSync_GetNextEventLogEntry(session, ref entry));
				Assert.Equal(expected, entry);
			}
		}
	}
}
