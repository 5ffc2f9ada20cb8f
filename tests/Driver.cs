using System;
using System.Runtime.InteropServices;
using Agilent.Api.N6030A.IVI_C;
using Xunit;

// The driver's sessions share one process-wide table, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Agilent.Api.Tests
{
	/// <summary>
	/// What the tests share: a session opened as a caller opens one, the driver's download entry
	/// points (downloads are made by another API, so the library does not wrap them), and the check
	/// that a call was refused with a known error.
	/// </summary>
	internal static class Driver
	{
		public const String Resource = "PXI0::15::0::INSTR";

		public static readonly IVI_C_Functions Functions = new IVI_C_Functions();

		[DllImport("AGN6030A")]
		private static extern Int32 AGN6030A_CreateArbWaveform(UInt32 session, Int32 wfmSize, Double[] wfmData, out Int32 wfmHandle);

		[DllImport("AGN6030A")]
		private static extern Int32 AGN6030A_CreateArbSequence(UInt32 session, Int32 seqLength, Int32[] wfmHandle, Int32[] wfmLoopCount, out Int32 seqHandle);

		[DllImport("AGN6030A")]
		private static extern Int32 AGN6030A_CreateDdsSequence(UInt32 session, Int32 seqLength, Int32[] wfmHandle, Int32[] wfmLoopCount, Int32[] wfmAdvanceMode, Int32[] wfmMarkerMask, Double[] initPhase, Double[] initFreq, Double[] freqSlope, Double[] initAmplitude, Double[] amplitudeSlope, UInt16[] initPhaseEnable, out Int32 seqHandle);

		[DllImport("AGN6030A")]
		private static extern Int32 AGN6030A_CreateDdsScenario(UInt32 session, Int32 seqLength, Int32[] seqHandle, Int32[] wfmLoopCount, Int32[] wfmMarkerMask, out Int32 scenarioHandle);

		public static UInt32 Open( String optionString = "" )
		{
			UInt32 session = 0;
			Assert.Equal(0, Functions.InitWithOptions(Resource, false, false, optionString, ref session));
			return session;
		}

		public static String Read( UInt32 session, IVI_C_Types.N6030_Attributes attribute, String channel = "" )
		{
			String value = "";
			Assert.Equal(0, Functions.GetAttributeViString(session, channel, (UInt32)attribute, ref value));
			return value;
		}

		/// <summary>
		/// Asserts that the driver refused a call: the code is negative and has a text of its own.
		/// </summary>
		public static void Refused( UInt32 session, Int32 returnCode )
		{
			Assert.True(returnCode < 0, $"expected an error, got {returnCode}");
			String message = "";
			Assert.Equal(0, Functions.error_message(session, returnCode, ref message));
			Assert.NotEmpty(message);
			Assert.DoesNotContain("Unknown status", message);
		}

		public static Int32 Waveform( UInt32 session )
		{
			Assert.Equal(0, AGN6030A_CreateArbWaveform(session, 4, new Double[] { 0, 1, 0, -1 }, out Int32 handle));
			return handle;
		}

		public static Int32 ArbSequence( UInt32 session, Int32 waveform )
		{
			Assert.Equal(0, AGN6030A_CreateArbSequence(session, 1, new[] { waveform }, new[] { 2 }, out Int32 handle));
			return handle;
		}

		public static Int32 DdsSequence( UInt32 session, Int32 waveform )
		{
			Double[] none = { 0 };
			Assert.Equal(0, AGN6030A_CreateDdsSequence(session, 1, new[] { waveform }, new[] { 1 }, new[] { 0 }, new[] { 0 }, none, new Double[] { 1e6 }, none, new Double[] { 1 }, none, new UInt16[] { 0 }, out Int32 handle));
			return handle;
		}

		public static Int32 DdsScenario( UInt32 session, Int32 ddsSequence )
		{
			Assert.Equal(0, AGN6030A_CreateDdsScenario(session, 1, new[] { ddsSequence }, new[] { 1 }, new[] { 0 }, out Int32 handle));
			return handle;
		}
	}
}
