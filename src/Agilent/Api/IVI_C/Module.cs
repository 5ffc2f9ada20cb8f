/*
 * Declares P/Invoke bindings that let managed code call the native AGN6030A driver library
 * directly, one static method per exported function, all using the stdcall convention and the
 * export's exact name. A session handle comes out of AGN6030A_init or AGN6030A_InitWithOptions as
 * a uint. That handle is passed first to most other calls and given back through AGN6030A_close,
 * so initialization must come first and close last. Strings go in as sbyte pointers to
 * null-terminated byte buffers, and results come back through typed pointers. Callers therefore
 * need unsafe code and must pin or stack-allocate that memory for the length of each call. Every
 * function returns an int status instead of throwing, so each caller has to check it.
 */
using System.Runtime.InteropServices;

namespace Agilent.Api.IVI_C
{
	/// <summary>
	/// Holds only static extern methods and no fields, so the class keeps no state of its own;
	/// per-instrument state lives in the native driver behind the session handle. Because it is
	/// internal, only this assembly can reach the bindings. SetLastError on every import makes the
	/// runtime save the thread's last OS error after each call. Marshal.GetLastWin32Error can read
	/// that value, and it is separate from the int status each function returns.
	/// </summary>
	internal class Module
	{
		/// <summary>
		/// Writes the time as two doubles, a whole-seconds part and a fractional part, through
		/// pointers the caller points at its own storage, such as locals taken with the address-of
		/// operator. Combining the parts costs resolution. With a whole part near 1e9, a single
		/// double's 53-bit mantissa leaves steps of about 1.2e-7 seconds for the fraction.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetSystemTime", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetSystemTime(uint Vi, double* pTimeSeconds, double* pTimeFractional);
		/// <summary>
		/// Takes only the session and no name, so it acts on the whole set of custom events in one
		/// call.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveAllCustomEvents", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveAllCustomEvents(uint Vi);
		/// <summary>
		/// EventName must point to a null-terminated byte string, because the binding does no
		/// string conversion. A C# string has to be encoded to bytes with a trailing zero byte and
		/// pinned or copied to the stack before the call. The same holds for every sbyte* name
		/// parameter below.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveEvent", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveEvent(uint Vi, sbyte* EventName);

		/// <summary>
		/// The name passed here is the same kind of string that RemoveEvent and ConfigureEvent
		/// take, so it serves as the key for later calls on the same event.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_AddEvent", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_AddEvent(uint Vi, sbyte* EventName);
		/// <summary>
		/// Session-only, like RemoveAllCustomEvents; no event name is needed.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_DisableAllEvents", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_DisableAllEvents(uint Vi);
		/// <summary>
		/// retVal is a buffer the caller allocates and owns. retValBufferSize must state its real
		/// capacity in bytes, because that size is the driver's only way to know where the buffer
		/// ends.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetNextEventLogEntry", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetNextEventLogEntry(uint Vi, int retValBufferSize, [Out()] sbyte* retVal);
		/// <summary>
		/// Takes only the session, so it has no buffer or name to prepare.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_ClearEventLog", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_ClearEventLog(uint Vi);

		/// <summary>
		/// Looks a name up by integer index and returns it through the same caller-owned buffer and
		/// size pair as GetNextEventLogEntry. The name it yields is the kind of string that
		/// ConfigureTriggerSource and RemoveTriggerSource take.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetTriggerSourceName", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetTriggerSourceName(uint Vi, int SourceIndex, int SourceNameBufferSize, [Out()] sbyte* SourceName);
		/// <summary>
		/// repCapIdentifier names the source. Delay is a double, and Detection is an int code whose
		/// meaning the driver defines, not this binding. This export is distinct from
		/// AGN6030A_ConfigureTriggerSource further down, which takes different arguments.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_ConfigureTriggerSource", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_ConfigureTriggerSource(uint Vi, sbyte* repCapIdentifier, double Delay, int Detection);
		/// <summary>
		/// The trigger-source, trigger-alarm, arm-source and arm-alarm groups share one shape. Add
		/// and Remove take a name, while RemoveAll and DisableAll take only the session.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveAllCustomTriggerSources", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveAllCustomTriggerSources(uint Vi);
		/// <summary>
		/// SourceName follows the same null-terminated, pinned byte-string rule as the event names
		/// above.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveTriggerSource", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveTriggerSource(uint Vi, sbyte* SourceName);
		/// <summary>
		/// Takes a name, like the other Add functions, so the caller chooses the identifier used in
		/// later calls.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_AddTriggerSource", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_AddTriggerSource(uint Vi, sbyte* SourceName);
		/// <summary>
		/// Same index, buffer size and buffer pattern as GetTriggerSourceName, but for alarm names.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetTriggerAlarmName", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetTriggerAlarmName(uint Vi, int AlarmIndex, int AlarmNameBufferSize, [Out()] sbyte* AlarmName);
		/// <summary>
		/// The alarm time arrives in the same two-part whole-seconds and fraction form that
		/// GetSystemTime writes, so values from that call can be passed here without being merged
		/// into one double. Period and RepeatCount are plain value arguments.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_ConfigureTriggerAlarm", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_ConfigureTriggerAlarm(uint Vi, sbyte* repCapIdentifier, double TimeSeconds, double TimeFraction, double Period, int RepeatCount);
		/// <summary>
		/// Session-only, so it covers every trigger alarm in one call.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveAllTriggerAlarms", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveAllTriggerAlarms(uint Vi);
		/// <summary>
		/// AlarmName is a null-terminated byte string, like the other name arguments.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveTriggerAlarm", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveTriggerAlarm(uint Vi, sbyte* AlarmName);
		/// <summary>
		/// Takes no name, so it cannot target a single alarm.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_DisableAllTriggerAlarms", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_DisableAllTriggerAlarms(uint Vi);
		/// <summary>
		/// Registers an alarm by name. That name is the repCapIdentifier that ConfigureTriggerAlarm
		/// expects.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_AddTriggerAlarm", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_AddTriggerAlarm(uint Vi, sbyte* AlarmName);

		/// <summary>
		/// Index-to-name lookup for events, writing into a caller buffer whose capacity
		/// EventNameBufferSize must state truthfully.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetEventName", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetEventName(uint Vi, int EventIndex, int EventNameBufferSize, [Out()] sbyte* EventName);
		/// <summary>
		/// Takes three string pointers: EventName, Source and DestinationPath. Each must be
		/// null-terminated and stay pinned for the whole call. DriveMode and Slope are int codes
		/// passed through unchanged.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_ConfigureEvent", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_ConfigureEvent(uint Vi, sbyte* EventName, int DriveMode, sbyte* Source, sbyte* DestinationPath, int Slope);
		/// <summary>
		/// Same lookup pattern as the trigger-source name function, for arm sources.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetArmSourceName", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetArmSourceName(uint Vi, int SourceIndex, int SourceNameBufferSize, [Out()] sbyte* SourceName);
		/// <summary>
		/// Enabled is a ushort, the VISA boolean width, so a C# bool must be converted, with 0 for
		/// false and a nonzero value for true. The signature does not accept a bool directly.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_ConfigureArmSource", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_ConfigureArmSource(uint Vi, sbyte* repCapIdentifier, ushort Enabled, int Detection);
		/// <summary>
		/// Session-only, like the other RemoveAll functions.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveAllCustomArmSources", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveAllCustomArmSources(uint Vi);
		/// <summary>
		/// Takes only the session; no source name is involved.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_DisableAllArmSources", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_DisableAllArmSources(uint Vi);
		/// <summary>
		/// SourceName must be a pinned, null-terminated byte string.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveArmSource", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveArmSource(uint Vi, sbyte* SourceName);
		/// <summary>
		/// The name given here is the kind of string ConfigureArmSource takes as repCapIdentifier.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_AddArmSource", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_AddArmSource(uint Vi, sbyte* SourceName);
		/// <summary>
		/// Index-to-name lookup for arm alarms, with a caller-sized buffer.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetArmAlarmName", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetArmAlarmName(uint Vi, int AlarmIndex, int AlarmNameBufferSize, [Out()] sbyte* AlarmName);
		/// <summary>
		/// Same time, period and repeat arguments as ConfigureTriggerAlarm, plus an Enabled flag of
		/// ushort width placed before them. The argument order matters, because four doubles sit
		/// side by side and a swap would still compile.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_ConfigureArmAlarm", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_ConfigureArmAlarm(uint Vi, sbyte* repCapIdentifier, ushort Enabled, double TimeSeconds, double TimeFraction, double Period, int RepeatCount);
		/// <summary>
		/// Session-only, acting on all custom arm alarms at once.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveAllCustomArmAlarms", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveAllCustomArmAlarms(uint Vi);
		/// <summary>
		/// Takes one alarm name in the same byte-string form as the other names.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_RemoveArmAlarm", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_RemoveArmAlarm(uint Vi, sbyte* AlarmName);
		/// <summary>
		/// Registers an arm alarm by name for later configuration.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_AddArmAlarm", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_AddArmAlarm(uint Vi, sbyte* AlarmName);
		/// <summary>
		/// Session-only; no alarm name is passed.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_DisableAllArmAlarms", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_DisableAllArmAlarms(uint Vi);

		/// <summary>
		/// The typed setters share one shape: session, repeated-capability name, numeric attribute
		/// ID and value. The suffix picks the C type of the value. Every setter takes the same uint
		/// ID, and nothing in the binding checks that an ID is paired with the right typed
		/// function, so the caller must choose the one that matches the attribute.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_SetAttributeViString", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_SetAttributeViString(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, sbyte* AttributeValue);
		/// <summary>
		/// The value here is a uint, the same width as the session handles used throughout this
		/// class.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_SetAttributeViSession", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_SetAttributeViSession(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, uint AttributeValue);
		/// <summary>
		/// Boolean attributes travel as a ushort, so a C# bool must be converted before the call.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_SetAttributeViBoolean", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_SetAttributeViBoolean(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, ushort AttributeValue);
		/// <summary>
		/// The value is passed by value as a double, unlike the getters, which write through a
		/// pointer.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_SetAttributeViReal64", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_SetAttributeViReal64(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, double AttributeValue);
		/// <summary>
		/// The int32 variant of the setter shape described above.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_SetAttributeViInt32", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_SetAttributeViInt32(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, int AttributeValue);
		/// <summary>
		/// The string getter is the only one with an explicit buffer size, because a string has no
		/// fixed length. The other getters write one fixed-size value through a pointer.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetAttributeViString", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetAttributeViString(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, int AttributeValueBufferSize, [Out()] sbyte* AttributeValue);
		/// <summary>
		/// Writes the value into caller storage of uint width.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetAttributeViSession", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetAttributeViSession(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, uint* AttributeValue);
		/// <summary>
		/// The result is a ushort flag, so a caller wanting a bool must compare it with zero.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetAttributeViBoolean", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetAttributeViBoolean(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, ushort* AttributeValue);
		/// <summary>
		/// The real64 getter, writing one double through the pointer.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetAttributeViReal64", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetAttributeViReal64(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, double* AttributeValue);
		/// <summary>
		/// The int32 getter, writing one int through the pointer.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_IviLxiSync_GetAttributeViInt32", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_IviLxiSync_GetAttributeViInt32(uint Vi, sbyte* RepCapIdentifier, uint AttributeID, int* AttributeValue);

		/// <summary>
		/// This second attribute family has no IviLxiSync prefix and the same parameter order. It
		/// names its repeated-capability argument channel and adds Check functions that take the
		/// same value arguments as the setters. The two families are separate exports, so an ID
		/// from one family does not automatically belong to the other.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_SetAttributeViString", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_SetAttributeViString(uint session, sbyte* channel, uint attribute, sbyte* value);
		/// <summary>
		/// bufSize must equal the real capacity of the caller's value buffer in bytes.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetAttributeViString", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetAttributeViString(uint session, sbyte* channel, uint attribute, int bufSize, [Out()] sbyte* value);
		/// <summary>
		/// Takes exactly the arguments the matching setter takes, so the same prepared value can go
		/// to both calls.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CheckAttributeViString", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_CheckAttributeViString(uint session, sbyte* channel, uint attribute, sbyte* value);
		/// <summary>
		/// The double setter in this family; the value is passed by value, not through a pointer.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_SetAttributeViReal64", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_SetAttributeViReal64(uint session, sbyte* channel, uint attribute, double value);
		/// <summary>
		/// Writes one double through the pointer into caller storage.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetAttributeViReal64", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetAttributeViReal64(uint session, sbyte* channel, uint attribute, double* value);
		/// <summary>
		/// Same arguments as SetAttributeViReal64.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CheckAttributeViReal64", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_CheckAttributeViReal64(uint session, sbyte* channel, uint attribute, double value);
		/// <summary>
		/// Session-typed attribute values are uint, matching the handle width used everywhere in
		/// this class.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_SetAttributeViSession", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_SetAttributeViSession(uint session, sbyte* channel, uint attribute, uint value);
		/// <summary>
		/// Writes a uint through the pointer into caller storage.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetAttributeViSession", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetAttributeViSession(uint session, sbyte* channel, uint attribute, uint* value);
		/// <summary>
		/// Same arguments as SetAttributeViSession.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CheckAttributeViSession", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_CheckAttributeViSession(uint session, sbyte* channel, uint attribute, uint value);
		/// <summary>
		/// The int32 setter in this family.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_SetAttributeViInt32", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_SetAttributeViInt32(uint session, sbyte* channel, uint attribute, int value);
		/// <summary>
		/// Writes one int through the pointer into caller storage.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetAttributeViInt32", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetAttributeViInt32(uint session, sbyte* channel, uint attribute, int* value);
		/// <summary>
		/// Same arguments as SetAttributeViInt32.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CheckAttributeViInt32", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_CheckAttributeViInt32(uint session, sbyte* channel, uint attribute, int value);
		/// <summary>
		/// A bool must be converted to a ushort, zero for false, before it is passed here.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_SetAttributeViBoolean", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_SetAttributeViBoolean(uint session, sbyte* channel, uint attribute, ushort value);
		/// <summary>
		/// The result arrives as a ushort, so it is compared with zero to get a bool.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetAttributeViBoolean", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetAttributeViBoolean(uint session, sbyte* channel, uint attribute, ushort* value);
		/// <summary>
		/// Takes the same ushort value as SetAttributeViBoolean.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CheckAttributeViBoolean", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_CheckAttributeViBoolean(uint session, sbyte* channel, uint attribute, ushort value);
		/// <summary>
		/// Returns both bounds together with two ushort flags, hasMin and hasMax. A bound should be
		/// read only when its flag is nonzero, because the signature gives no other way to tell a
		/// real bound from leftover storage.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetAttrMinMaxViReal64", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetAttrMinMaxViReal64(uint session, sbyte* channel, uint attribute, double* minValue, double* maxValue, ushort* hasMin, ushort* hasMax);
		/// <summary>
		/// The int32 counterpart of the min/max query, with the same flag rule.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetAttrMinMaxViInt32", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetAttrMinMaxViInt32(uint session, sbyte* channel, uint attribute, int* minValue, int* maxValue, ushort* hasMin, ushort* hasMax);

		/// <summary>
		/// One arraySize covers both output arrays, so frequency and amplitude must each hold at
		/// least arraySize doubles.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetChannelFlatness", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetChannelFlatness(uint session, sbyte* channel, int arraySize, double* frequency, double* amplitude);

		/// <summary>
		/// channel, outputConfig and outputFilter are uints here, not strings, so channel names
		/// used elsewhere cannot be passed. zeroCount and poleCount come back as counts. The four
		/// double arrays have no capacity argument, so the caller must allocate them large enough
		/// for the counts the driver reports.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_get_analog_design", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_get_analog_design(uint session, uint channel, uint outputConfig, uint outputFilter, int* zeroCount, double* zre, double* zim, int* poleCount, double* pre, double* pim);
		/// <summary>
		/// The count written here is the natural size to allocate for the int array passed to
		/// query_instr_options.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_query_number_of_options", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_query_number_of_options(uint session, int* numberOfOptions);
		/// <summary>
		/// size must match the real length of the caller's options array.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_query_instr_options", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_query_instr_options(uint session, int size, int* options);
		/// <summary>
		/// Takes a resource string instead of a session, so it can be called before any session is
		/// opened.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_query_options_from_resource", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_query_options_from_resource(sbyte* resource, int size, int* options);
		/// <summary>
		/// model is a caller buffer with no size argument, so the caller must make it large enough
		/// for whatever the driver writes.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_query_instr_model", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_query_instr_model(uint session, sbyte* model);
		/// <summary>
		/// arraySize is a short and applies to each output array. Those are the three short arrays
		/// and the two sbyte** arrays, whose string slots the caller supplies. numArbsFound
		/// receives the count.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_query_available_instruments", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_query_available_instruments(uint session, short arraySize, short* busNumber, short* deviceNumber, short* slotNumber, sbyte** serialNumber, sbyte** visaResourceString, short* numArbsFound);
		/// <summary>
		/// Both revision strings go into caller buffers without size arguments, so each needs
		/// enough room allocated in advance.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_revision_query", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_revision_query(uint session, sbyte* instrumentDriverRevision, sbyte* firmwareRevision);
		/// <summary>
		/// selfTestResult is a short written through a pointer. selfTestMessage is an unsized
		/// caller buffer.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_self_test", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_self_test(uint session, short* selfTestResult, sbyte* selfTestMessage);
		/// <summary>
		/// Takes only the session.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_reset", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_reset(uint session);
		/// <summary>
		/// Turns an int status, such as one returned by any function in this class, into text in an
		/// unsized caller buffer.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_error_message", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_error_message(uint session, int errorCode, sbyte* errorMessage);
		/// <summary>
		/// Session-only; it takes no buffers or output arguments.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ClearErrorInfo", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ClearErrorInfo(uint session);
		/// <summary>
		/// Writes two int codes and an unsized elaboration string into caller storage.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetErrorInfo", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetErrorInfo(uint session, int* primaryError, int* secondaryError, sbyte* errorElaboration);
		/// <summary>
		/// Writes an int code and an unsized message buffer, following the same buffer rule as
		/// error_message.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_error_query", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_error_query(uint session, int* errorCode, sbyte* errorMessage);
		/// <summary>
		/// Takes a channel name string and an int count.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureBurstCount", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureBurstCount(uint session, sbyte* channel, int burstCount);
		/// <summary>
		/// whichMarker is an int passed as is; no channel string is involved.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GenerateSoftwareMarker", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GenerateSoftwareMarker(uint session, int whichMarker);
		/// <summary>
		/// swTrigId is passed as an int, unlike SendSoftwareTrigger, which takes no argument beyond
		/// the session.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_SendNumberedSoftwareTrigger", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_SendNumberedSoftwareTrigger(uint session, int swTrigId);
		/// <summary>
		/// Session-only.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_SendSoftwareTrigger", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_SendSoftwareTrigger(uint session);
		/// <summary>
		/// Distinct from AGN6030A_IviLxiSync_ConfigureTriggerSource above. This export takes a
		/// channel string and an int source code instead of a name, delay and detection.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureTriggerSource", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureTriggerSource(uint session, sbyte* channel, int trigSource);

		/// <summary>
		/// Session-only; no handle is named.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ClearArbMemory", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ClearArbMemory(uint session);
		/// <summary>
		/// Writes five doubles through separate pointers; each pointer needs its own caller
		/// storage.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetDdsQuanta", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetDdsQuanta(uint session, double* initPhaseQuanta, double* initFreqQuanta, double* freqSlopeQuanta, double* initAmpQuanta, double* ampSlopeQuanta);
		/// <summary>
		/// Ten double pointers come in min/max pairs in a fixed order. Since all are double*,
		/// swapping two still compiles and silently mislabels the results.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetDdsMinMax", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetDdsMinMax(uint session, double* initPhaseMin, double* initPhaseMax, double* initFreqMin, double* initFreqMax, double* freqSlopeMin, double* freqSlopeMax, double* initAmpMin, double* initAmpMax, double* ampSlopeMin, double* ampSlopeMax);
		/// <summary>
		/// scenarioHandle is an int obtained from CreateDdsScenario.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ClearDdsScenario", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ClearDdsScenario(uint session, int scenarioHandle);
		/// <summary>
		/// Binds a scenario handle to a channel with play mode, jump mode, gain and offset.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureDdsScenario", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureDdsScenario(uint session, sbyte* channel, int scenarioHandle, int scenarioPlayMode, int scenarioJumpMode, double arbGain, double arbOffset);
		/// <summary>
		/// seqHandle is an int handle obtained from CreateDdsSequence.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ClearDdsSequence", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ClearDdsSequence(uint session, int seqHandle);           
		/// <summary>
		/// The three void* arrays each carry seqLength entries, and seqHandle is one of them. That
		/// array holds handles from CreateDdsSequence, so sequences are created before the
		/// scenario. The new handle is written to scenarioHandle.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CreateDdsScenario", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_CreateDdsScenario(uint session, int seqLength, void* seqHandle, void* wfmLoopCount, void* wfmMarkerMask, int* scenarioHandle);
		/// <summary>
		/// Takes eleven void* arrays, each meant to hold seqLength entries. Because they are void*,
		/// the compiler checks neither their element types nor their order, so each must match what
		/// the driver expects. The handle written to seqHandle is what CreateDdsScenario and
		/// ClearDdsSequence take.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CreateDdsSequence", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_CreateDdsSequence(uint session, int seqLength, void* wfmHandle, void* wfmLoopCount, void* wfmAdvanceMode, void* wfmMarkerMask, void* initPhase, void* initFreq, void* freqSlope, void* initAmplitude, void* amplitudeSlope, void* initPhaseEnable, int* seqHandle);

		/// <summary>
		/// seqHandle is an int handle from CreateArbSequence.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ClearArbSequence", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]  
		public unsafe static extern int AGN6030A_ClearArbSequence(uint session, int seqHandle);
		/// <summary>
		/// Takes a sequence handle, gain and offset for one channel.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureArbSequence", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]  
		public unsafe static extern int AGN6030A_ConfigureArbSequence(uint session, sbyte* channel, int seqHandle, double arbGain, double arbOffset);
		/// <summary>
		/// seqNames is untyped; arraySize describes the caller's allocation.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetSeqNames", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]  
		public unsafe static extern int AGN6030A_GetSeqNames(uint session, int arraySize, void* seqNames);
		/// <summary>
		/// Writes the name for one handle into a caller buffer sized by arraySize.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetSeqNameFromHandle", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]  
		public unsafe static extern int AGN6030A_GetSeqNameFromHandle(uint session, int seqHandle, int arraySize, void* seqName);
		/// <summary>
		/// The reverse of GetSeqNameFromHandle: a null-terminated name goes in and an int handle
		/// comes out.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetSeqHandleFromName", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]  
		public unsafe static extern int AGN6030A_GetSeqHandleFromName(uint session, sbyte* seqName, int* seqHandle);             
		/// <summary>
		/// wfmHandle and wfmLoopCount are void* arrays of seqLength entries. The waveform handles
		/// come from the CreateArbWaveform functions, so waveforms are created first.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CreateArbSequence", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]  
		public unsafe static extern int AGN6030A_CreateArbSequence(uint session, int seqLength, void* wfmHandle, void* wfmLoopCount, int* seqHandle);
		/// <summary>
		/// Writes four int limits that a caller can compare with seqLength and loop counts before
		/// calling CreateArbSequence.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_QueryArbSeqCapabilities", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]  
		public unsafe static extern int AGN6030A_QueryArbSeqCapabilities(uint session, int* maxNumSeqs, int* minSeqLength, int* maxSeqLength, int* maxLoopCount);
		/// <summary>
		/// wfmHandle comes from one of the CreateArbWaveform functions.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ClearArbWaveform", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ClearArbWaveform(uint session, int wfmHandle);
		/// <summary>
		/// Binds a waveform handle to a channel with gain and offset.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureArbWaveform", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureArbWaveform(uint session, sbyte* channel, int wfmHandle, double arbGain, double arbOffset);
		/// <summary>
		/// Has the same signature as CreateArbWaveformWithMarkers, so only the entry point tells
		/// them apart, and calling the wrong one still compiles.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CreateArbWaveformRaw", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_CreateArbWaveformRaw(uint instrumentHandle, int wfmSize, void* wfmData, int mkrSize, void* mkrData, int* waveformHandle);
		/// <summary>
		/// wfmData and mkrData are untyped, with their sizes given separately.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CreateArbWaveformWithMarkers", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_CreateArbWaveformWithMarkers(uint instrumentHandle, int wfmSize, void* wfmData, int mkrSize, void* mkrData, int* waveformHandle);
		/// <summary>
		/// Takes one double rate for the session; no channel argument.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureSampleRate", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureSampleRate(uint session, double sampleRate);
		/// <summary>
		/// instrumentHandle is the same uint session handle under another name. The enable flag is
		/// a ushort.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureClockSync", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureClockSync(uint instrumentHandle, ushort clockSynchronizationEnabled, int synchronizationMode);
		/// <summary>
		/// wfmData holds wfmSize entries; the new handle is written to wfmHandle.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_CreateArbWaveform", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]  
		public unsafe static extern int AGN6030A_CreateArbWaveform(uint session, int wfmSize, void* wfmData, int* wfmHandle);
		/// <summary>
		/// Writes four int limits, including wfmQuantum, for checking wfmSize before creating a
		/// waveform.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_QueryArbWfmCapabilities", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]  
		public unsafe static extern int AGN6030A_QueryArbWfmCapabilities(uint session, int* maxNumWfms, int* wfmQuantum, int* minWfmSize, int* maxWfmSize);

		/// <summary>
		/// Session-only.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_AbortGeneration", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_AbortGeneration(uint session);
		/// <summary>
		/// Session-only; no channel is named.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_InitiateGeneration", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_InitiateGeneration(uint session);
		/// <summary>
		/// enabled is a ushort, so a bool must be converted to 0 or nonzero.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureOutputEnabled", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureOutputEnabled(uint session, sbyte* channel, ushort enabled);
		/// <summary>
		/// outputImpedance is a double for one named channel.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureOutputImpedance", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureOutputImpedance(uint session, sbyte* channel, double outputImpedance);
		/// <summary>
		/// Takes an int source code and a double frequency, unlike ConfigureSampleRate, which takes
		/// only a rate.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureSampleClock", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureSampleClock(uint session, int source, double frequency);
		/// <summary>
		/// Session-wide; no channel argument.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureRefClockSource", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureRefClockSource(uint session, int refClockSource);
		/// <summary>
		/// Combines an int configuration, a ushort filter flag and a double bandwidth for one
		/// channel.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureOutputConfiguration", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureOutputConfiguration(uint instrumentHandle, sbyte* channel, int outputConfiguration, ushort outputFilterEnabled, double outputFilterBandwidth);
		/// <summary>
		/// Session-wide, while ConfigureOperationMode below takes a channel, although both take an
		/// int named outputMode.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureOutputMode", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureOutputMode(uint session, int outputMode);
		/// <summary>
		/// Per-channel counterpart of ConfigureOutputMode.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_ConfigureOperationMode", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_ConfigureOperationMode(uint session, sbyte* channel, int outputMode);
		/// <summary>
		/// callerHasLock is a ushort flag passed by pointer into caller storage, like the one
		/// LockSession takes.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_UnlockSession", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_UnlockSession(uint session, ushort* callerHasLock);
		/// <summary>
		/// Takes the same ushort flag pointer as UnlockSession.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_LockSession", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_LockSession(uint session, ushort* callerHasLock);
		/// <summary>
		/// bufferSize must state the real capacity of the caller's record buffer.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_GetNextCoercionRecord", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_GetNextCoercionRecord(uint session, int bufferSize, sbyte* record);
		/// <summary>
		/// Ends the session, after which the handle should not be passed to any other function
		/// here.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_close", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_close(uint session);

		/// <summary>
		/// Writes the new handle through the session pointer. resourceName and optionString are
		/// null-terminated byte strings, and IDQuery and resetDevice are ushort flags.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_InitWithOptions", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_InitWithOptions(sbyte* resourceName, ushort IDQuery, ushort resetDevice, sbyte* optionString, uint* session);
		/// <summary>
		/// Same as InitWithOptions without the option string; either call must succeed before the
		/// handle is usable.
		/// </summary>
		[DllImport("AGN6030A", EntryPoint = "AGN6030A_init", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
		public unsafe static extern int AGN6030A_init(sbyte* resourceName, ushort IDQuery, ushort resetDevice, uint* session);
	}
}
