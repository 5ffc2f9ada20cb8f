/*
 * Every driver call is wrapped in the local function Step, which prints the call's status and
 * reads the outer session variable when it is called, so every call after InitWithOptions reports
 * against the opened session. Only a failed InitWithOptions ends the program, with exit code 1.
 * Each later step prints its result and the run carries on, so the exit code is 0 even when later
 * steps are refused.
 */
using System;
using Agilent.Api.N6030A.IVI_C;
using static Agilent.Api.N6030A.IVI_C.IVI_C_Types;

// Opens a session on the waveform generator, sets up channel 1, runs a software-triggered
// generation and closes the session. Arguments: [resource] [option string].
IVI_C_Functions driver = new IVI_C_Functions();
// With no arguments, the resource and option string fall back to these defaults.
String resource = args.Length > 0 ? args[0] : "PXI0::15::0::INSTR";
String options = args.Length > 1 ? args[1] : "DriverSetup=Options=DDS,AWGN";
UInt32 session = 0;

// Prints a step's status, with the driver's text for a refused call; true when it succeeded.
Boolean Step( String what, Int32 status )
{
	String message = "";
	// A status of 0 prints alone, and only a non-zero status fetches the driver's text for it.
	if (status != 0)
		driver.error_message(session, status, ref message);
	Console.WriteLine($"{what}: {status}{(status != 0 ? " (" + message + ")" : "")}");
	// Positive codes count as success as well, and only negative codes return false.
	return status >= 0;
}

// The session is filled through the ref argument, and no later call has a valid handle if this
// fails.
if (!Step($"InitWithOptions(\"{resource}\", \"{options}\")", driver.InitWithOptions(resource, true, true, options, ref session)))
	return 1;

String model = "", driverRevision = "", firmwareRevision = "";
Int32 optionCount = 0;
// An empty channel string reads the session-wide value.
Step("Model", driver.GetAttributeViString(session, "", (UInt32)N6030_Attributes.AGN6030A_ATTR_INSTRUMENT_MODEL, ref model));
Step("Revisions", driver.revision_query(session, ref driverRevision, ref firmwareRevision));
// QueryNumberOfOptions takes a pointer, so the local's address is passed inside an unsafe block.
unsafe { Step("Options", driver.QueryNumberOfOptions(session, &optionCount)); }
// This is printed even if a query was refused, in which case the value is still "" or 0.
Console.WriteLine($"  {model}, driver {driverRevision}, firmware {firmwareRevision}, {optionCount} options");

Step("ConfigureOutputMode", driver.ConfigureOutputMode(session, OutputMode.Arb));
Step("ConfigureOperationMode", driver.ConfigureOperationMode(session, "1", OperationMode.Continuous));
Step("ConfigureOutputConfiguration", driver.ConfigureOutputConfiguration(session, "1", OutputConfiguration.SingleEnded, false, 0));
Step("ConfigureOutputImpedance", driver.ConfigureOutputImpedance(session, "1", 50));
Step("ConfigureOutputEnabled", driver.ConfigureOutputEnabled(session, "1", true));
Step("ConfigureTriggerSource", driver.ConfigureTriggerSource(session, "1", (Int32)N6030_Values.AGN6030A_VAL_SOFTWARE_TRIG));

String record = "";
// Coercion recording is switched on before the sample rate is set. Without it the driver keeps no
// record, and GetNextCoercionRecord returns "". With it, a requested 1e9 is recorded together with
// the 1250000000 it became.
Step("Record coercions", driver.SetAttributeViBoolean(session, "", (UInt32)UserOptions.AttrCoercions, true));
Step("ConfigureSampleRate(1e9)", driver.ConfigureSampleRate(session, 1e9));
Step("GetNextCoercionRecord", driver.GetNextCoercionRecord(session, ref record));
Console.WriteLine($"  {record}");

// A software trigger is accepted only between InitiateGeneration and AbortGeneration, so this
// order matters.
Step("InitiateGeneration", driver.InitiateGeneration(session));
Step("SendSoftwareTrigger", driver.SendSoftwareTrigger(session));
Step("AbortGeneration", driver.AbortGeneration(session));
String entry = "";
// The loop stops on a non-zero status or an empty entry, which marks the end of the log.
while (driver.IviLxiSync_GetNextEventLogEntry(session, ref entry) == 0 && entry != "")
	Console.WriteLine($"  event: {entry}");

// Channel "3" is refused, which shows the error-text path of Step.
Step("ConfigureOutputImpedance on channel \"3\"", driver.ConfigureOutputImpedance(session, "3", 50));
Step("Close", driver.Close(session));
return 0;
