/*
 * Session lifetime is tested through the driver: open, close, and calls that fail on a closed
 * handle. The option string is parsed into the driver setup and an option count, revision calls
 * must match attribute reads, reset clears set values, and error_message gives text for refused,
 * unknown and warning codes.
 */
using System;
using Agilent.Api.N6030A.IVI_C;
using Xunit;
using static Agilent.Api.N6030A.IVI_C.IVI_C_Types.N6030_Attributes;

namespace Agilent.Api.Tests
{
	public class SessionTests
	{
		private readonly IVI_C_Functions functions = Driver.Functions;

		[Fact]
		public void OpenAndClose()
		{
			UInt32 session = 0;
			Assert.Equal(0, functions.InitWithOptions(Driver.Resource, true, true, "", ref session));
			// A successful open never leaves the handle at 0.
			Assert.NotEqual(0u, session);
			Assert.Equal(Driver.Resource, Driver.Read(session, AGN6030A_IO_RESOURCE_DESCRIPTOR));

			Assert.Equal(0, functions.Close(session));
			// The handle is closed, so reset fails, and its code is checked directly.
			Assert.True(functions.reset(session) < 0);

			UInt32 none = 0;
			// An empty resource is refused, and Refused still gets a message with session 0.
			Driver.Refused(0, functions.InitWithOptions("", false, false, "", ref none));
		}

		[Fact]
		public unsafe void IdentityAndOptions()
		{
			UInt32 session = Driver.Open("Simulate=1, DriverSetup=Options=A,B,C");
			String driverRevision = "", firmwareRevision = "";
			Assert.Equal(0, functions.revision_query(session, ref driverRevision, ref firmwareRevision));
			Assert.NotEmpty(driverRevision);
			// The revisions from revision_query match the ones read as attributes.
			Assert.Equal(Driver.Read(session, AGN6030A_ATTR_SPECIFIC_DRIVER_REVISION), driverRevision);
			Assert.Equal(Driver.Read(session, AGN6030A_ATTR_INSTRUMENT_FIRMWARE_REVISION), firmwareRevision);
			// The DriverSetup part of the option string is stored as "Options=A,B,C", and its
			// three entries give the option count of 3.
			Assert.Equal("Options=A,B,C", Driver.Read(session, AGN6030A_DRIVER_SETUP));
			Assert.Equal("N6030A", Driver.Read(session, AGN6030A_ATTR_INSTRUMENT_MODEL));

			Int32 options = -1;
			Assert.Equal(0, functions.QueryNumberOfOptions(session, &options));
			Assert.Equal(3, options);
			// A second session with an empty option string reports 0 options.
			Assert.Equal(0, functions.QueryNumberOfOptions(Driver.Open(), &options));
			Assert.Equal(0, options);

			String model = "";
			// The model read on channel "3" is refused, unlike the logical name read on channel
			// "2".
			Driver.Refused(session, functions.GetAttributeViString(session, "3", (UInt32)AGN6030A_ATTR_INSTRUMENT_MODEL, ref model));
		}

		[Fact]
		public void Reset()
		{
			UInt32 session = Driver.Open();
			Assert.Equal(0, functions.SetAttributeViString(session, "", (UInt32)AGN6030A_ATTR_LOGICAL_NAME, "Bench"));
			Assert.Equal("Bench", Driver.Read(session, AGN6030A_ATTR_LOGICAL_NAME));

			Assert.Equal(0, functions.reset(session));
			String name = "";
			// Reset cleared the logical name, so reading it is refused, while the resource
			// descriptor is kept.
			Driver.Refused(session, functions.GetAttributeViString(session, "", (UInt32)AGN6030A_ATTR_LOGICAL_NAME, ref name));
			Assert.Equal(Driver.Resource, Driver.Read(session, AGN6030A_IO_RESOURCE_DESCRIPTOR));
		}

		[Fact]
		public void Errors()
		{
			UInt32 session = Driver.Open();
			Int32 refused = functions.ConfigureOutputImpedance(session, "3", 50);
			Driver.Refused(session, refused);

			String message = "";
			// An unknown code still returns 0, with text containing "Unknown", which is what
			// Driver.Refused rules out for real errors.
			Assert.Equal(0, functions.error_message(session, 12345, ref message));
			Assert.Contains("Unknown", message);
			Assert.Equal(0, functions.error_message(session, (Int32)IVI_C_Types.N6030_Errors.WarnGenerationAborted, ref message));
			// The warning code has its own text.
			Assert.Contains("abort", message);

			Assert.Equal(0, functions.ClearErrorInfo(session));
			Assert.Equal(0, functions.Close(session));
			// After Close, even ClearErrorInfo fails on the handle.
			Assert.True(functions.ClearErrorInfo(session) < 0);
		}
	}
}
