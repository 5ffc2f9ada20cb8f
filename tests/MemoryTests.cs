/*
 * Each test builds waveforms, sequences and scenarios with Driver's download helpers, then uses
 * their handles in the Configure and Clear calls. A cleared handle is refused from then on. Arb
 * sequences also get names, which can be listed and looked up by handle.
 */
using System;
using Agilent.Api.N6030A.IVI_C;
using Xunit;
using static Agilent.Api.N6030A.IVI_C.IVI_C_Types.N6030_Values;

namespace Agilent.Api.Tests
{
	public class MemoryTests
	{
		private readonly IVI_C_Functions functions = Driver.Functions;

		[Fact]
		public void ArbWaveformPlayback()
		{
			UInt32 session = Driver.Open();
			Int32 waveform = Driver.Waveform(session);
			// While the waveform handle is live, the configure is accepted. After
			// ClearArbWaveform, the same call is refused.
			Assert.Equal(0, functions.ConfigureArbWaveform(session, "1", waveform, 0.5, 0));

			Assert.Equal(0, functions.ClearArbWaveform(session, waveform));
			Driver.Refused(session, functions.ConfigureArbWaveform(session, "1", waveform, 0.5, 0));
		}

		[Fact]
		public void ArbSequences()
		{
			UInt32 session = Driver.Open();
			Int32 waveform = Driver.Waveform(session);
			Int32 first = Driver.ArbSequence(session, waveform);
			Int32 second = Driver.ArbSequence(session, waveform);
			Assert.Equal(0, functions.ConfigureArbSequence(session, "2", second, 0.5, 0));

			String names = "", name = "";
			Assert.Equal(0, functions.GetSeqNames(session, ref names));
			// Names follow creation order, joined by commas with no spaces.
			Assert.Equal("Sequence1,Sequence2", names);
			Assert.Equal(0, functions.GetSeqNameFromHandle(session, second, ref name));
			Assert.Equal("Sequence2", name);

			Assert.Equal(0, functions.ClearArbSequence(session, first));
			Assert.Equal(0, functions.GetSeqNames(session, ref names));
			Assert.Equal("Sequence2", names);
			Driver.Refused(session, functions.GetSeqNameFromHandle(session, first, ref name));
			// The refused lookup also overwrites the previous "Sequence2" with "".
			Assert.Equal("", name);

			Assert.Equal(0, functions.Close(session));
			// The session is closed, so the failure is asserted directly, and the names output is
			// emptied.
			Assert.True(functions.GetSeqNames(session, ref names) < 0);
			Assert.Equal("", names);
		}

		[Fact]
		public void DdsScenarios()
		{
			UInt32 session = Driver.Open();
			Int32 sequence = Driver.DdsSequence(session, Driver.Waveform(session));
			Int32 scenario = Driver.DdsScenario(session, sequence);
			Assert.Equal(0, functions.ConfigureDdsScenario(session, "1", scenario, (Int32)AGN6030A_VAL_PLAY_CONTINUOUS, (Int32)AGN6030A_VAL_JUMP_END_SCENARIO, 1, 0));
			// The same scenario with a raw jump value of 3 is refused.
			Driver.Refused(session, functions.ConfigureDdsScenario(session, "1", scenario, (Int32)AGN6030A_VAL_PLAY_SINGLE, 3, 1, 0));

			Assert.Equal(0, functions.ClearDdsScenario(session, scenario));
			Driver.Refused(session, functions.ConfigureDdsScenario(session, "1", scenario, (Int32)AGN6030A_VAL_PLAY_SINGLE, (Int32)AGN6030A_VAL_JUMP_IMMEDIATE, 1, 0));
			// A second clear of the scenario is refused.
			Driver.Refused(session, functions.ClearDdsScenario(session, scenario));
			// Clearing the scenario left its sequence in place, so the sequence clear succeeds
			// once and is refused the second time.
			Assert.Equal(0, functions.ClearDdsSequence(session, sequence));
			Driver.Refused(session, functions.ClearDdsSequence(session, sequence));
		}

		[Fact]
		public void ClearArbMemory()
		{
			UInt32 session = Driver.Open();
			Int32 waveform = Driver.Waveform(session);
			Int32 sequence = Driver.ArbSequence(session, waveform);

			// ClearArbMemory removes every sequence name and invalidates both the waveform and
			// sequence handles created before it.
			Assert.Equal(0, functions.ClearArbMemory(session));
			String names = "", name = "";
			Assert.Equal(0, functions.GetSeqNames(session, ref names));
			Assert.Equal("", names);
			Driver.Refused(session, functions.ConfigureArbWaveform(session, "1", waveform, 1, 0));
			Driver.Refused(session, functions.ConfigureArbSequence(session, "1", sequence, 1, 0));
			Driver.Refused(session, functions.GetSeqNameFromHandle(session, sequence, ref name));
		}
	}
}
