/*
 * Typed attribute calls are tested on a fresh session: Set stores a value, Get reads it back
 * through Driver.Read, and Check validates a value without storing it. Calls with the wrong type,
 * a value out of range, or a read-only attribute are refused through Driver.Refused. The user
 * options for range checking and coercion records are tested with the same setting accepted or
 * refused depending on the option.
 */
using System;
using Agilent.Api.N6030A.IVI_C;
using Xunit;
using static Agilent.Api.N6030A.IVI_C.IVI_C_Types.N6030_Attributes;

namespace Agilent.Api.Tests
{
	public class AttributeTests
	{
		/// <summary>
		/// This id is outside N6030_Attributes. After SetAttributeViSession stores 7 under it, a
		/// string Check on the id is refused.
		/// </summary>
		private const UInt32 Custom = 1999001;

		private readonly IVI_C_Functions functions = Driver.Functions;

		[Fact]
		public void InstrumentAttributes()
		{
			UInt32 session = Driver.Open();
			Assert.Equal(0, functions.SetAttributeViString(session, null, (UInt32)AGN6030A_ATTR_LOGICAL_NAME, "Bench"));
			Assert.Equal("Bench", Driver.Read(session, AGN6030A_ATTR_LOGICAL_NAME, null));
			// The logical name is session-wide, so a null channel and channel "2" read the same
			// value.
			Assert.Equal("Bench", Driver.Read(session, AGN6030A_ATTR_LOGICAL_NAME, "2"));

			Assert.Equal(0, functions.SetAttributeViInt32(session, "1", (UInt32)AGN6030A_ATTR_BURST_COUNT, 3));
			Assert.Equal(0, functions.SetAttributeViReal64(session, "1", (UInt32)AGN6030A_ATTR_OUTPUT_IMPEDANCE, 50));
			Assert.Equal(0, functions.SetAttributeViSession(session, "1", Custom, 7));
			Assert.Equal(0, functions.SetAttributeViBoolean(session, "1", (UInt32)AGN6030A_ATTR_OUTPUT_ENABLED, true));
			// Each Check here uses a value different from the stored one and returns 0, while the
			// stored values stay as they were.
			Assert.Equal(0, functions.CheckAttributeViInt32(session, "1", (UInt32)AGN6030A_ATTR_BURST_COUNT, 4));
			Assert.Equal(0, functions.CheckAttributeViReal64(session, "1", (UInt32)AGN6030A_ATTR_OUTPUT_IMPEDANCE, 75));
			Assert.Equal(0, functions.CheckAttributeViString(session, "1", (UInt32)AGN6030A_ATTR_LOGICAL_NAME, "Lab"));
			Assert.Equal(0, functions.CheckAttributeViSession(session, "1", Custom, 8));
			Assert.Equal(0, functions.CheckAttributeViBoolean(session, "1", (UInt32)AGN6030A_ATTR_OUTPUT_ENABLED, false));
			// The Check with "Lab" stored nothing, so the name is still "Bench".
			Assert.Equal("Bench", Driver.Read(session, AGN6030A_ATTR_LOGICAL_NAME, "1"));

			// A value of another type than the attribute's is refused, by Set and by Check.
			Driver.Refused(session, functions.SetAttributeViInt32(session, "1", (UInt32)AGN6030A_ATTR_OUTPUT_IMPEDANCE, 50));
			Driver.Refused(session, functions.CheckAttributeViString(session, "1", Custom, "7"));

			// Check of a value out of range fails and stores nothing: channel 2 still has no impedance.
			Driver.Refused(session, functions.CheckAttributeViReal64(session, "2", (UInt32)AGN6030A_ATTR_OUTPUT_IMPEDANCE, 0.5));
			String value = "", message = "";
			// The Get is not asserted. Its code is passed to error_message, whose text reports
			// that no value is stored.
			Int32 noValue = functions.GetAttributeViString(session, "2", (UInt32)AGN6030A_ATTR_OUTPUT_IMPEDANCE, ref value);
			Assert.Equal(0, functions.error_message(session, noValue, ref message));
			Assert.Contains("no value", message);

			// The model attribute is read-only, so the Set is refused and the value stays
			// "N6030A".
			Driver.Refused(session, functions.SetAttributeViString(session, "", (UInt32)AGN6030A_ATTR_INSTRUMENT_MODEL, "N0000A"));
			Assert.Equal("N6030A", Driver.Read(session, AGN6030A_ATTR_INSTRUMENT_MODEL));
		}

		[Fact]
		public void UserOptions()
		{
			UInt32 session = Driver.Open();
			// The method is also named UserOptions, so the enum needs its full type path.
			UInt32 rangeCheck = (UInt32)IVI_C_Types.UserOptions.AttrRangeCheck;
			Assert.Equal(0, functions.SetAttributeViBoolean(session, "", rangeCheck, false));
			// With range checking off, a burst count of 0 is accepted. With it on again, the same
			// call is refused.
			Assert.Equal(0, functions.SetAttributeViInt32(session, "1", (UInt32)AGN6030A_ATTR_BURST_COUNT, 0));

			Assert.Equal(0, functions.SetAttributeViBoolean(session, "", rangeCheck, true));
			Driver.Refused(session, functions.SetAttributeViInt32(session, "1", (UInt32)AGN6030A_ATTR_BURST_COUNT, 0));
		}

		[Fact]
		public void CoercionRecords()
		{
			UInt32 session = Driver.Open();
			String record = "";
			Assert.Equal(0, functions.ConfigureSampleRate(session, 1e9));
			Assert.Equal(0, functions.GetNextCoercionRecord(session, ref record));
			// Without coercion recording, no record is kept even though 1e9 gets coerced.
			Assert.Equal("", record);

			Assert.Equal(0, functions.SetAttributeViBoolean(session, "", (UInt32)IVI_C_Types.UserOptions.AttrCoercions, true));
			// 2e9 is refused outright rather than coerced, so it leaves no record.
			Driver.Refused(session, functions.ConfigureSampleRate(session, 2e9));
			Assert.Equal(0, functions.ConfigureSampleRate(session, 1e9));
			Assert.Equal(0, functions.GetNextCoercionRecord(session, ref record));
			// The record names both the requested value and the value it was coerced to.
			Assert.Contains("1000000000", record);
			Assert.Contains("1250000000", record);
			// Each call takes one record from the queue, and "" means the queue is empty.
			Assert.Equal(0, functions.GetNextCoercionRecord(session, ref record));
			Assert.Equal("", record);
		}
	}
}
