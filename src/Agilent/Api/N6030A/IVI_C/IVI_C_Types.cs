/*
 * Defines the numeric constants and small types used to talk to an IVI-C instrument driver:
 * integer attribute IDs, attribute values, one warning status code and a set of typed enums. The
 * class holds only nested types, and its constructor is empty, so nothing needs to be created or
 * called in any order before the members are used. Every enum is int-backed with explicit values,
 * so a cast turns a member into the integer ID or value. Several typed enums repeat numbers found
 * in N6030_Values, so a value can be cast from one to the other without changing.
 */
namespace Agilent.Api.N6030A.IVI_C {
	/// <summary>
	/// IVI-C API Class
	/// </summary>
	public class IVI_C_Types {
		#region Public Members

		#region Constructors

		/// <summary>
		/// Class Constructor
		/// </summary>
		public IVI_C_Types() {
		}

		#endregion // Constructors

		#region Public Types

		/// <summary>
		/// Class ViComplex
		/// </summary>
		public class Complex {
			/// <summary>
			/// Re and Im are public fields with no validation, and the empty constructor leaves
			/// both at 0.0. Complex is a class, not a struct, so assigning one variable to another
			/// shares a single instance, and a change through either is seen by both.
			/// </summary>
			public double Re;
			public double Im;
			#region Constructors
			
			/// <summary>
			/// Class constructor
			/// </summary>
			public Complex() {
			}
			#endregion // Constructors

		}
	
		
		/// <summary>
		/// Class Attribute<para>  Attributes </para>
		/// </summary>
		public enum Attribute {
			/// <summary>
			/// These two IDs equal AGN6030A_ATTR_CLOCK_SOURCE (1150006) and
			/// AGN6030A_ATTR_REF_CLOCK_SOURCE (1250002), so casting a member of either enum to int
			/// gives the same number.
			/// </summary>
			AttrClockSource = 1150006,
			AttrRefClockSource = 1250002
		}
		
		/// <summary>
		/// Class N6030_Attributes
		/// </summary>
		public enum N6030_Attributes {
			/// <summary>
			/// IDs 950001 through 950037 form a contiguous block, declared here from highest to
			/// lowest. Every member has an explicit value, so reordering, inserting or removing a
			/// line never shifts the value of any other member.
			/// </summary>
			AGN6030A_IVILXISYNC_ATTR_IS_TIME_SYNCHRONIZED = 950037,
			AGN6030A_IVILXISYNC_ATTR_IS_TIME_MASTER = 950036,
			AGN6030A_IVILXISYNC_ATTR_EVENT_LOG_ENTRY_COUNT = 950035,
			AGN6030A_IVILXISYNC_ATTR_EVENT_LOG_ENABLED = 950034,
			AGN6030A_IVILXISYNC_ATTR_EVENT_WIRED_OR_BIAS_MODE = 950033,
			AGN6030A_IVILXISYNC_ATTR_EVENT_SOURCE = 950032,
			AGN6030A_IVILXISYNC_ATTR_EVENT_SLOPE = 950031,
			AGN6030A_IVILXISYNC_ATTR_EVENT_DRIVE_MODE = 950030,
			AGN6030A_IVILXISYNC_ATTR_EVENT_DESTINATION_PATH = 950029,
			AGN6030A_IVILXISYNC_ATTR_EVENT_COUNT = 950028,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_SOURCE_FILTER = 950027,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_SOURCE_EVENTID = 950026,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_SOURCE_DETECTION = 950025,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_SOURCE_DELAY = 950024,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_SOURCE_COUNT = 950023,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_SOURCE = 950022,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_COUNT = 950021,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_ALARM_TIME_SECONDS = 950020,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_ALARM_TIME_FRACTION = 950019,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_ALARM_REPEAT_COUNT = 950018,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_ALARM_PERIOD = 950017,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_ALARM_ENABLED = 950016,
			AGN6030A_IVILXISYNC_ATTR_TRIGGER_ALARM_COUNT = 950015,
			AGN6030A_IVILXISYNC_ATTR_ARM_SOURCE_OR_ENABLED = 950014,
			AGN6030A_IVILXISYNC_ATTR_ARM_SOURCE_FILTER = 950013,
			AGN6030A_IVILXISYNC_ATTR_ARM_SOURCE_EVENTID = 950012,
			AGN6030A_IVILXISYNC_ATTR_ARM_SOURCE_ENABLED = 950011,
			AGN6030A_IVILXISYNC_ATTR_ARM_SOURCE_DETECTION = 950010,
			AGN6030A_IVILXISYNC_ATTR_ARM_SOURCE_COUNT = 950009,
			AGN6030A_IVILXISYNC_ATTR_ARM_DELAY = 950008,
			AGN6030A_IVILXISYNC_ATTR_ARM_COUNT = 950007,
			AGN6030A_IVILXISYNC_ATTR_ARM_ALARM_TIME_SECONDS = 950006,
			AGN6030A_IVILXISYNC_ATTR_ARM_ALARM_TIME_FRACTION = 950005,
			AGN6030A_IVILXISYNC_ATTR_ARM_ALARM_REPEAT_COUNT = 950004,
			AGN6030A_IVILXISYNC_ATTR_ARM_ALARM_PERIOD = 950003,
			AGN6030A_IVILXISYNC_ATTR_ARM_ALARM_ENABLED = 950002,
			AGN6030A_IVILXISYNC_ATTR_ARM_ALARM_COUNT = 950001,
			AGN6030A_ATTR_PXI_MODEL_CODE = 1150002,
			AGN6030A_ATTR_PXI_MANF_ID = 1150001,
			AGN6030A_ATTR_DDS_INTERPOLATION_RATIO = 1150056,
			AGN6030A_ATTR_DDS_ENABLED = 1150055,
			AGN6030A_ATTR_AWGN_ENABLED = 1150054,
			AGN6030A_ATTR_AWGN_AMPLITUDE = 1150053,
			AGN6030A_ATTR_BURST_COUNT = 1250350,
			AGN6030A_ATTR_MARKER_POLARITY = 1150027,
			AGN6030A_ATTR_MARKER_DELAY_QUANTA = 1150047,
			AGN6030A_ATTR_MARKER_WIDTH_QUANTA = 1150048,
			AGN6030A_ATTR_MARKER_PULSE_WIDTH = 1150019,
			AGN6030A_ATTR_MARKER_DELAY = 1150018,
			AGN6030A_ATTR_ACTIVE_MARKER = 1150017,
			AGN6030A_ATTR_MARKER_SOURCE = 1150013,
			AGN6030A_ATTR_TRIGGER_SYNC_POLARITY = 1150051,
			AGN6030A_ATTR_TRIGGER_DELAY_QUANTA = 1150049,
			AGN6030A_ATTR_TRIGGER_DELAY = 1150046,
			AGN6030A_ATTR_TRIGGER_POLARITY = 1150023,
			AGN6030A_ATTR_ACTIVE_TRIGGER = 1150022,
			AGN6030A_ATTR_TRIGGER_THRESHOLD_B = 1150021,
			AGN6030A_ATTR_TRIGGER_THRESHOLD_A = 1150020,
			/// <summary>
			/// SCEN_ and SCENARIO_ spellings share 1150036, and the ADV pair below share 1150035.
			/// C# allows duplicate enum values, but Enum.ToString or Enum.GetName on such a value
			/// returns one of the names, and .NET does not specify which.
			/// </summary>
			AGN6030A_ATTR_SCEN_JUMP_TRIGGER_SOURCE = 1150036,
			AGN6030A_ATTR_SCENARIO_JUMP_TRIGGER_SOURCE = 1150036,
			AGN6030A_ATTR_SCENARIO_ADV_TRIGGER_SOURCE = 1150035,
			AGN6030A_ATTR_SCEN_ADV_TRIGGER_SOURCE = 1150035,
			AGN6030A_ATTR_WFM_JUMP_TRIGGER_SOURCE = 1150034,
			AGN6030A_ATTR_WFM_ADV_TRIGGER_SOURCE = 1150033,
			AGN6030A_ATTR_RESUME_TRIGGER_SOURCE = 1150032,
			AGN6030A_ATTR_STOP_TRIGGER_SOURCE = 1150012,
			AGN6030A_ATTR_HOLD_TRIGGER_SOURCE = 1150031,
			AGN6030A_ATTR_TRIGGER_SOURCE = 1250302,
			AGN6030A_ATTR_SCENARIO_PLAY_MODE = 1150043,
			AGN6030A_ATTR_SCENARIO_JUMP_MODE = 1150044,
			/// <summary>
			/// SCENARIO_ID_SOURCE and SEQUENCE_ID_SOURCE both hold 1150009, so the two names cannot
			/// be told apart after a cast to int.
			/// </summary>
			AGN6030A_ATTR_SCENARIO_ID_SOURCE = 1150009,
			AGN6030A_ATTR_MAX_SCENARIO_LOOP_COUNT = 1150041,
			AGN6030A_ATTR_MAX_SCENARIO_LENGTH = 1150040,
			AGN6030A_ATTR_MIN_SCENARIO_LENGTH = 1150039,
			AGN6030A_ATTR_MAX_NUM_SCENARIOS = 1150038,
			AGN6030A_ATTR_ARB_SCENARIO_HANDLE = 1150042,
			AGN6030A_ATTR_SEQUENCE_PLAY_MODE = 1150011,
			AGN6030A_ATTR_SEQUENCE_JUMP_MODE = 1150010,
			AGN6030A_ATTR_SEQUENCE_ID_SOURCE = 1150009,
			/// <summary>
			/// The sequence limits and handle use the contiguous range 1250211 to 1250215. The
			/// matching scenario entries above use 1150038 to 1150042.
			/// </summary>
			AGN6030A_ATTR_MAX_LOOP_COUNT = 1250215,
			AGN6030A_ATTR_MAX_SEQUENCE_LENGTH = 1250214,
			AGN6030A_ATTR_MIN_SEQUENCE_LENGTH = 1250213,
			AGN6030A_ATTR_MAX_NUM_SEQUENCES = 1250212,
			AGN6030A_ATTR_ARB_SEQUENCE_HANDLE = 1250211,
			AGN6030A_ATTR_WAVEFORM_BANDWIDTH = 1150030,
			/// <summary>
			/// Same value as WAVEFORM_BANDWIDTH (1150030), so the two names are interchangeable.
			/// </summary>
			AGN6030A_ATTR_PREDISTORTION_BANDWIDTH = 1150030,
			AGN6030A_ATTR_PREDISTORTION_VALID = 1150045,
			AGN6030A_ATTR_PREDISTORTION_AUTOSCALE = 1150037,
			AGN6030A_ATTR_PREDISTORTION_SCALE = 1150029,
			AGN6030A_ATTR_PREDISTORTION_ENABLED = 1150028,
			AGN6030A_ATTR_MAX_WAVEFORM_SIZE = 1250208,
			AGN6030A_ATTR_MIN_WAVEFORM_SIZE = 1250207,
			AGN6030A_ATTR_WAVEFORM_QUANTUM = 1250206,
			AGN6030A_ATTR_MAX_NUM_WAVEFORMS = 1250205,
			AGN6030A_ATTR_ARB_OFFSET_MIN = 1150025,
			AGN6030A_ATTR_ARB_OFFSET_MAX = 1150026,
			AGN6030A_ATTR_ARB_SAMPLE_RATE = 1250204,
			AGN6030A_ATTR_ARB_OFFSET = 1250203,
			AGN6030A_ATTR_ARB_GAIN = 1250202,
			AGN6030A_ATTR_ARB_WAVEFORM_HANDLE = 1250201,
			AGN6030A_ATTR_OUTPUT_CONFIGURATION = 1150005,
			AGN6030A_ATTR_OUTPUT_FILTER_ENABLED = 1150004,
			AGN6030A_ATTR_OUTPUT_BANDWIDTH = 1150003,
			AGN6030A_ATTR_SYNC_OUT_ENABLED = 1150050,
			AGN6030A_ATTR_SYNC_MODE = 1150008,
			AGN6030A_ATTR_SYNC_ENABLED = 1150007,
			AGN6030A_ATTR_CLOCK_SOURCE = 1150006,
			AGN6030A_ATTR_CLOCK_FREQUENCY = 1150024,
			AGN6030A_ATTR_OPERATION_MODE = 1250005,
			AGN6030A_ATTR_OUTPUT_IMPEDANCE = 1250004,
			AGN6030A_ATTR_OUTPUT_ENABLED = 1250003,
			AGN6030A_ATTR_REF_CLOCK_SOURCE = 1250002,
			AGN6030A_ATTR_OUTPUT_MODE = 1250001,
			AGN6030A_DRIVER_SETUP = 1050007,
			AGN6030A_IO_RESOURCE_DESCRIPTOR = 1050304,
			AGN6030A_ATTR_LOGICAL_NAME = 1050305,
			AGN6030A_ATTR_INSTRUMENT_SERIAL_NUMBER = 1150057,
			AGN6030A_ATTR_SPECIFIC_DRIVER_MINOR_VERSION = 1050504,
			AGN6030A_ATTR_SPECIFIC_DRIVER_MAJOR_VERSION = 1050503,
			AGN6030A_ATTR_INSTRUMENT_MODEL = 1050512,
			AGN6030A_ATTR_INSTRUMENT_MANUFACTURER = 1050511,
			AGN6030A_ATTR_INSTRUMENT_FIRMWARE_REVISION = 1050510,
			AGN6030A_ATTR_CHANNEL_COUNT = 1050203,
			AGN6030A_ATTR_GROUP_CAPABILITIES = 1050401,
			AGN6030A_ATTR_SUPPORTED_INSTRUMENT_MODELS = 1050327,
			AGN6030A_ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MINOR_VERSION = 1050520,
			AGN6030A_ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MAJOR_VERSION = 1050519,
			AGN6030A_ATTR_SPECIFIC_DRIVER_REVISION = 1050551,
			AGN6030A_ATTR_SPECIFIC_DRIVER_VENDOR = 1050513,
			AGN6030A_ATTR_SPECIFIC_DRIVER_PREFIX = 1050302,
			AGN6030A_ATTR_SPECIFIC_DRIVER_DESCRIPTION = 1050514,
			/// <summary>
			/// These five IDs from 1050002 to 1050006 (with INTERCHANGE_CHECK apart at 1050021) are
			/// repeated in UserOptions.
			/// </summary>
			AGN6030A_ATTR_INTERCHANGE_CHECK = 1050021,
			AGN6030A_ATTR_RECORD_COERCIONS = 1050006,
			AGN6030A_ATTR_SIMULATE = 1050005,
			AGN6030A_ATTR_CACHE = 1050004,
			AGN6030A_ATTR_QUERY_INSTRUMENT_STATUS = 1050003,
			AGN6030A_ATTR_RANGE_CHECK = 1050002
		}
		
		/// <summary>
		/// Class N6030_Errors
		/// </summary>
		public enum N6030_Errors {
			/// <summary>
			/// A positive status is a warning in the IVI-C convention, where only negative codes
			/// are errors. A "status &lt; 0" check will therefore pass this value through.
			/// </summary>
			WarnGenerationAborted = 0x3FFA4003
		}
		
		/// <summary>
		/// Class N6030_Values
		/// </summary>
		public enum N6030_Values {
			/// <summary>
			/// The enum gathers values for many different attributes, so the same integer recurs
			/// under unrelated names: 0, 1 and 2 each appear several times. Enum.IsDefined is
			/// therefore true for such a number, but the name a cast value prints as is not
			/// predictable.
			/// </summary>
			AGN6030A_VAL_WFM_ADV_CONTINUOUS = 1,
			AGN6030A_VAL_WFM_ADV_PLAY_ONE_REP = 2,
			AGN6030A_VAL_WFM_ADV_PLAY_ALL_REPS = 3,
			AGN6030A_VAL_WFM_ADV_AUTO = 0,
			AGN6030A_VAL_JUMP_END_SCENARIO = 2,
			AGN6030A_VAL_JUMP_END_WFM = 1,
			AGN6030A_VAL_JUMP_IMMEDIATE = 0,
			AGN6030A_VAL_ID_AUX_PORT = 1,
			AGN6030A_VAL_ID_SORFWARE = 0,
			AGN6030A_VAL_TRIGGER_POSITIVE = 1,
			AGN6030A_VAL_TRIGGER_NEGATIVE = 0,
			/// <summary>
			/// Marker sources are numbered 0 to 7, then 9 to 14, then 22 to 27. The numbers 8 and
			/// 15 to 21 have no member here, so casting one of them compiles but Enum.IsDefined
			/// returns false.
			/// </summary>
			AGN6030A_VAL_MARKER_SOFTWARE_2 = 27,
			AGN6030A_VAL_MARKER_HDWR_AUX_TRIG = 26,
			AGN6030A_VAL_MARKER_HDWR_TRIG_4 = 25,
			AGN6030A_VAL_MARKER_HDWR_TRIG_3 = 24,
			AGN6030A_VAL_MARKER_HDWR_TRIG_2 = 23,
			AGN6030A_VAL_MARKER_HDWR_TRIG_1 = 22,
			AGN6030A_VAL_MARKER_SEQ_GATE = 14,
			AGN6030A_VAL_MARKER_SEQ_REP = 13,
			AGN6030A_VAL_MARKER_SEQ_START = 12,
			AGN6030A_VAL_MARKER_WFM_GATE = 11,
			AGN6030A_VAL_MARKER_WFM_REP = 10,
			AGN6030A_VAL_MARKER_WFM_START = 9,
			AGN6030A_VAL_MARKER_SCEN_REP = 7,
			AGN6030A_VAL_MARKER_DDS_WFM_START = 6,
			AGN6030A_VAL_MARKER_SOFTWARE = 1,
			AGN6030A_VAL_MARKER_CH2_M2 = 5,
			AGN6030A_VAL_MARKER_CH2_M1 = 4,
			AGN6030A_VAL_MARKER_CH1_M2 = 3,
			AGN6030A_VAL_MARKER_CH1_M1 = 2,
			AGN6030A_VAL_MARKER_OFF = 0,
			AGN6030A_VAL_DATA_PORT = 2,
			AGN6030A_VAL_JUMP_END = 1,
			AGN6030A_VAL_PLAY_CONTINUOUS = 1,
			AGN6030A_VAL_PLAY_SINGLE = 0,
			AGN6030A_VAL_ID_ALL = 1,
			AGN6030A_VAL_DATA16 = 150,
			AGN6030A_VAL_DATA15 = 149,
			AGN6030A_VAL_CLOCK_EXTERNAL = 1,
			AGN6030A_VAL_CLOCK_INTERNAL = 0,
			AGN6030A_VAL_SYNC_SLAVE = 1,
			AGN6030A_VAL_SYNC_MASTER = 0,
			AGN6030A_VAL_CONFIGURATION_AMPLIFIED = 2,
			AGN6030A_VAL_CONFIGURATION_SINGLE_ENDED = 1,
			AGN6030A_VAL_CONFIGURATION_DIFFERENTIAL = 0,
			/// <summary>
			/// 4195328 equals 4194304 plus 1024, which is the flag base with one more bit set
			/// (0x400000 | 0x400).
			/// </summary>
			AGN6030A_VAL_LXI_TRIG1_FLAG = 4195328,
			AGN6030A_VAL_SOFTWARE2_FLAG = 1056,
			AGN6030A_VAL_EXTERNAL4_FLAG = 1040,
			AGN6030A_VAL_EXTERNAL3_FLAG = 1032,
			AGN6030A_VAL_EXTERNAL2_FLAG = 1028,
			AGN6030A_VAL_EXTERNAL1_FLAG = 1026,
			/// <summary>
			/// Each of these flags is the 1024 base plus a single extra bit. SOFTWARE adds 1,
			/// EXTERNAL1 adds 2, EXTERNAL2 adds 4, EXTERNAL3 adds 8, EXTERNAL4 adds 16 and
			/// SOFTWARE2 adds 32. For example, SOFTWARE_FLAG | EXTERNAL1_FLAG = 1025 | 1026 = 1027.
			/// The enum has no [Flags] attribute, so a combined value like this prints as a plain
			/// number.
			/// </summary>
			AGN6030A_VAL_SOFTWARE_FLAG = 1025,
			/// <summary>
			/// NOTRIG_FLAG equals TRIG_FLAG_BASE, meaning the base bit with none of the extra bits
			/// set.
			/// </summary>
			AGN6030A_VAL_NOTRIG_FLAG = 1024,
			AGN6030A_VAL_TRIG_FLAG_BASE = 1024,
			/// <summary>
			/// RTSI lines run consecutively from 141 to 147, so line n is RTSI_0 + n. For example,
			/// RTSI_4 = 141 + 4 = 145.
			/// </summary>
			AGN6030A_VAL_RTSI_6 = 147,
			AGN6030A_VAL_RTSI_5 = 146,
			AGN6030A_VAL_RTSI_4 = 145,
			AGN6030A_VAL_RTSI_3 = 144,
			AGN6030A_VAL_RTSI_2 = 143,
			AGN6030A_VAL_RTSI_1 = 142,
			AGN6030A_VAL_RTSI_0 = 141,
			AGN6030A_VAL_PXI_STAR = 131,
			AGN6030A_VAL_ECL1 = 120,
			AGN6030A_VAL_ECL0 = 119,
			AGN6030A_VAL_TTL7 = 118,
			AGN6030A_VAL_TTL6 = 117,
			AGN6030A_VAL_TTL5 = 116,
			AGN6030A_VAL_TTL4 = 115,
			AGN6030A_VAL_TTL3 = 114,
			AGN6030A_VAL_TTL2 = 113,
			AGN6030A_VAL_TTL1 = 112,
			/// <summary>
			/// TTL0 to TTL7 run from 111 to 118, and ECL0 and ECL1 continue at 119 and 120. For
			/// example, TTL3 = 111 + 3 = 114.
			/// </summary>
			AGN6030A_VAL_TTL0 = 111,
			AGN6030A_VAL_INTERNAL_TRIGGER = 3,
			AGN6030A_VAL_SOFTWARE_TRIG = 2,
			AGN6030A_VAL_EXTERNAL = 1,
			/// <summary>
			/// Both "all" selectors are -1, a negative sentinel that no positive handle or ID can
			/// clash with.
			/// </summary>
			AGN6030A_VAL_ALL_SEQUENCES = -1,
			AGN6030A_VAL_ALL_WAVEFORMS = -1,
			/// <summary>
			/// REF_CLOCK_PXI and OUTPUT_ADV_SEQ share the value 1001.
			/// </summary>
			AGN6030A_VAL_REF_CLOCK_PXI = 1001,
			AGN6030A_VAL_REF_CLOCK_EXTERNAL = 1,
			AGN6030A_VAL_REF_CLOCK_INTERNAL = 0,
			AGN6030A_VAL_OUTPUT_ADV_SEQ = 1001,
			AGN6030A_VAL_OUTPUT_SEQ = 2,
			AGN6030A_VAL_OUTPUT_ARB = 1,
			AGN6030A_VAL_OPERATE_BURST = 1,
			AGN6030A_VAL_OPERATE_CONTINUOUS = 0
		}
		
		/// <summary>
		/// Class FilterForDesign
		/// </summary>
		public enum FilterForDesign {
			/// <summary>
			/// The numbers run opposite to the bandwidth. 1 is 500 MHz and 2 is 250 MHz, so a
			/// larger value means a narrower filter, and numeric comparisons do not follow
			/// bandwidth order.
			/// </summary>
			Bw250MHz = 2,
			Bw500MHz = 1,
			Bypass = 0
		}
		
		/// <summary>
		/// Class OutputConfiguration<para>  Output Format </para>
		/// </summary>
		public enum OutputConfiguration {
			/// <summary>
			/// These match the AGN6030A_VAL_CONFIGURATION_* values (0, 1, 2) one for one.
			/// </summary>
			Amplified = 2,
			SingleEnded = 1,
			Differential = 0
		}
		
		/// <summary>
		/// Class OutputMode
		/// </summary>
		public enum OutputMode {
			/// <summary>
			/// AdvSeq, Seq and Arb equal the OUTPUT_ADV_SEQ, OUTPUT_SEQ and OUTPUT_ARB values. Func
			/// = 0 has no OUTPUT_ entry in N6030_Values.
			/// </summary>
			AdvSeq = 1001,
			Seq = 2,
			Arb = 1,
			Func = 0
		}
		
		/// <summary>
		/// Class OperationMode
		/// </summary>
		public enum OperationMode {
			/// <summary>
			/// These equal AGN6030A_VAL_OPERATE_BURST and AGN6030A_VAL_OPERATE_CONTINUOUS.
			/// </summary>
			Burst = 1,
			Continuous = 0
		}
		
		/// <summary>
		/// Class RefClockSource
		/// </summary>
		public enum RefClockSource {
			/// <summary>
			/// These match the REF_CLOCK_* values. The members are declared out of numeric order,
			/// which has no effect because each value is explicit.
			/// </summary>
			Internal = 0,
			PXI = 1001,
			External = 1
		}
		
		/// <summary>
		/// Class ClockSource
		/// </summary>
		public enum ClockSource {
			/// <summary>
			/// These equal AGN6030A_VAL_CLOCK_INTERNAL and AGN6030A_VAL_CLOCK_EXTERNAL.
			/// </summary>
			Internal = 0,
			External = 1
		}
		
		/// <summary>
		/// Class ClockSync
		/// </summary>
		public enum ClockSync {
			/// <summary>
			/// These equal AGN6030A_VAL_SYNC_SLAVE and AGN6030A_VAL_SYNC_MASTER.
			/// </summary>
			Slave = 1,
			Master = 0
		}
		
		/// <summary>
		/// Class LxiSyncEventDriveMode
		/// </summary>
		public enum LxiSyncEventDriveMode {
			/// <summary>
			/// The drive modes use 0 to 2, which overlap many N6030_Values numbers, so only the
			/// enum type tells a drive-mode value apart.
			/// </summary>
			LxiSyncEventDriveWiredOr = 2,
			LxiSyncEventDriveOff = 1,
			LxiSyncEventDriveDriven = 0
		}
		
		/// <summary>
		/// Class LxiSyncSourceSlope
		/// </summary>
		public enum LxiSyncSourceSlope {
			LxiSyncSourceSlopeNegative = 1,
			LxiSyncSourceSlopePositive = 0
		}
		
		/// <summary>
		/// Class UserOptions
		/// </summary>
		public enum UserOptions {
			/// <summary>
			/// These IDs equal the matching AGN6030A_ATTR_* values
			/// (RECORD_COERCIONS, SIMULATE, CACHE, QUERY_INSTRUMENT_STATUS, RANGE_CHECK).
			/// </summary>
			AttrCoercions = 1050006,
			AttrSimulate = 1050005,
			AttrCache = 1050004,
			AttrInstrumentStatus = 1050003,
			AttrRangeCheck = 1050002
		}
		#endregion // Public Types

		#endregion // Public Members

	}
}
