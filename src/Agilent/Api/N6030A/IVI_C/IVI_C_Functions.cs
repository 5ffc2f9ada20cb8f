using System;
using System.Runtime.InteropServices;
using Agilent.Api.IVI_C;

namespace Agilent.Api.N6030A.IVI_C
{
    /// <summary>
    /// This is a thin wrapper over the native driver entry points. Every method returns the
    /// driver's status code and never throws for a driver error. String arguments are copied to
    /// unmanaged ANSI memory and freed after each call.
    /// </summary>
    public class IVI_C_Functions
    {
        /// <summary> 
        /// Opens a driver session.  
        /// </summary>
        /// <remarks>  
        /// Use this function to open an instrument I/O session, with initial settings given in the option string.
        /// </remarks>
        /// <param name="resourceName"> Instrument resource name, such as "PXI0::15::0::INSTR".  </param>
        /// <param name="idQuery"> Specifies whether to query the instrument's identity.  </param>
        /// <param name="resetDevice"> Specifies whether to reset the instrument.  </param>
        /// <param name="optionString"> Specifies the initial option values; "DriverSetup=" passes the rest of the string to the driver.  </param>
        /// <param name="session"> Returns the Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 InitWithOptions( String resourceName, Boolean idQuery, Boolean resetDevice, String optionString, ref UInt32 session )
		{
			IntPtr pResourceName;
			pResourceName = Marshal.StringToHGlobalAnsi(resourceName);
			IntPtr pOptionString;
			pOptionString = Marshal.StringToHGlobalAnsi(optionString);
			UInt32 vi = 0;
			Int32 returnCode = Module.AGN6030A_InitWithOptions( (SByte*)pResourceName.ToPointer(), Convert.ToUInt16 (idQuery), Convert.ToUInt16 (resetDevice), (SByte*)pOptionString.ToPointer(), &vi);
			session = vi;
			Marshal.FreeHGlobal(pResourceName);
			Marshal.FreeHGlobal(pOptionString);
			return returnCode;
		}
        /// <summary> 
        /// Closes the driver session.  
        /// </summary>
        /// <remarks>  
        /// Use this function to close an instrument I/O session and destroy the session.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 Close( UInt32 session )
		{
            // The session value is passed straight through. After this call the caller must not
            // reuse it.
            return Module.AGN6030A_close (session);
		}
        /// <summary> 
        /// Obtains the Coercion Readback Value
        /// </summary>
        /// <remarks>
        /// This function returns the Coercion Readback Value when the passed value is coerced.  
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="record"> Returns Message  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 GetNextCoercionRecord( UInt32 session, ref String record )
		{
			IntPtr pRecord= IntPtr.Zero;
			// The buffer is filled with 256 NUL characters, so the allocation holds 257 bytes with
			// a terminator. If the driver writes nothing, the read below yields an empty string.
			pRecord = Marshal.StringToHGlobalAnsi(new String('\0', 256));
			// The size passed, 256, matches the characters allocated above. It leaves the
			// terminating byte untouched, so the read below always ends within the allocation.
			Int32 returnCode = Module.AGN6030A_GetNextCoercionRecord (session, 256, (SByte*)pRecord.ToPointer());
			// This reads ANSI bytes up to the first NUL. Anything past the first terminator the
			// driver writes is dropped.
			record = new String((SByte*)pRecord.ToPointer());
			// The unmanaged buffer must be freed only after the string has been copied out.
			// Freeing it earlier would read released memory.
			Marshal.FreeHGlobal(pRecord);
			return returnCode;
		}
        /// <summary> 
        /// Configures the Operation mode
        /// </summary>
        /// <remarks>
        /// This function configures the instrument's operation mode.  There are different operational modes in which the instrument output can be operated -- Arbitrary or DDS.  This function configures the instrument to generate either an Arbitrary or an Angle modluated DDS signal.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to configure the operation mode. Passing "" selects all channels.  </param>
        /// <param name="mode"> The operation mode that the instrument outputs.  Enabling "None" Mode turns off the generation engine, thereby falling back on to the generation created by the offline engine.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 ConfigureOperationMode( UInt32 session, String channel, IVI_C_Types.OperationMode mode )
		{
			IntPtr pChannel;
			// StringToHGlobalAnsi converts using the system ANSI code page. A null channel becomes
			// IntPtr.Zero, which is passed to the driver as a null pointer, while "" passes an
			// empty string.
			pChannel = Marshal.StringToHGlobalAnsi(channel);
            // The enum is cast to its Int32 value. The enum members must keep the numeric values
            // the driver expects.
            Int32 returnCode = Module.AGN6030A_ConfigureOperationMode (session, (SByte*)pChannel.ToPointer(), (Int32)mode);
			// This is freed after the call returns, since the driver only reads the string during
			// the call.
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Configure the output mode
        /// </summary>
        /// <remarks>
        /// This function configures the instrument's output mode.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="mode"> This parameter specifies the Output Mode as either FIXed or SEQuenced <seealso cref="IVI_C_Types.OutputMode"/>.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ConfigureOutputMode( UInt32 session, IVI_C_Types.OutputMode mode )
		{
            return Module.AGN6030A_ConfigureOutputMode (session, (Int32)mode);
		}
        /// <summary> 
        /// Configure the output configuration
        /// </summary>
        /// <remarks>
        /// This function configures the output configuration.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to configure the output configuration.  Passing "" selects all channels.  </param>
        /// <param name="outputConfiguration"> This parameter specifies the Output Configuration as either Single Ended or Differential <seealso cref="IVI_C_Types.OutputConfiguration"/>.  </param>
        /// <param name="outputFilterEnabled"> This parameter specifies whether output filtering is to be enabled.  This parameter is valid only when the value set for the "Mode" parameter to this function is "Arbitrary" and the "Interpolation Rate" specified while invoking the "Initialize" function is greater than 1.  </param>
        /// <param name="outputFilterBandwidth"> This parameter specifies the bandwidth (as a percentage of the arb sample rate) of the output filter to be applied.  This parameter is valid only when the "Output Filter Enabled" parameter is set to "True". If the "Interpolation Rate" is one then output filtering is ignored.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 ConfigureOutputConfiguration( UInt32 session, String channel, IVI_C_Types.OutputConfiguration outputConfiguration, Boolean outputFilterEnabled, Double outputFilterBandwidth )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// Convert.ToUInt16 maps true to 1 and false to 0, which is the two-byte boolean form
			// the driver takes.
			Int32 returnCode = Module.AGN6030A_ConfigureOutputConfiguration( session, (SByte*)pChannel.ToPointer(), (Int32)outputConfiguration, Convert.ToUInt16 (outputFilterEnabled), outputFilterBandwidth);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Configure the ref clock source
        /// </summary>
        /// <remarks>
        /// This function configures the ref clock source.  This function configures the 10 MHz Reference source to the specified source.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="source"> This parameter specifies the source of ref clock to use. <seealso cref="IVI_C_Types.RefClockSource"/>.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ConfigureRefClockSource( UInt32 session, IVI_C_Types.RefClockSource source )
		{
            return Module.AGN6030A_ConfigureRefClockSource (session, (Int32)source);
		}
        /// <summary> 
        /// Configure the sample clock
        /// </summary>
        /// <remarks>
        /// This function configures the sample clock.  This function configures the sample clock source and it's frequency of operation.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="source"> This parameter specifies the source of sample clock to use. <seealso cref="IVI_C_Types.ClockSource"/>.  </param>
        /// <param name="frequency"> This parameter specifies the frequency of sample clock(applicable only when internal sample clock source is selected).  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ConfigureSampleClock( UInt32 session, IVI_C_Types.ClockSource source, Double frequency )
		{
            return Module.AGN6030A_ConfigureSampleClock (session, (Int32)source, frequency);
		}
        /// <summary> 
        /// Configure Output Impedance
        /// </summary>
        /// <remarks>
        /// This function configures the output impedance.  This function configures the Channel's output impedance.  The configurable range is limited to 1ohms to 10kohms.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to configure the output impedance.  Passing "" selects all channels.  </param>
        /// <param name="outputImpedance"> This parameter specifies the output impedance to be configured.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 ConfigureOutputImpedance( UInt32 session, String channel, Double outputImpedance )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_ConfigureOutputImpedance( session, (SByte*)pChannel.ToPointer(), outputImpedance);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Configures the output Enabled parameter
        /// </summary>
        /// <remarks>
        /// This function configures the output Enabled parameter.
        /// This function configures the Channel's Output Enabled parameter.  By default, the Output Enabled is set to false, implying the output is turned Off. Passing the parameter to "True" will turn on the output.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to configure the output enabled parameter. Passing "" selects all channels.  </param>
        /// <param name="enabled"> This parameter specifies the output enabled state to be configured.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 ConfigureOutputEnabled( UInt32 session, String channel, Boolean enabled )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
            // The boolean is widened to 1 or 0 before it is passed.
            Int32 returnCode = Module.AGN6030A_ConfigureOutputEnabled (session, (SByte*)pChannel.ToPointer(), Convert.ToUInt16 (enabled));
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Initiate the generation
        /// </summary>
        /// <remarks>
        /// This function initiates the signal generation.  
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 InitiateGeneration( UInt32 session )
		{
            return Module.AGN6030A_InitiateGeneration (session);
		}
        /// <summary> 
        /// Abort the generation
        /// </summary>
        /// <remarks>
        /// This function aborts the instrument's generation process. The generation engine changes from "Running" to "shutting down" state.  The instrument output still persists at this time.  When the generation finally ends, the generation engine returns to "waiting for trigger" state and the state of the "Output Enabled" parameter is turned off.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 AbortGeneration( UInt32 session )
		{
            return Module.AGN6030A_AbortGeneration (session);
		}
        /// <summary> 
        /// Configure Clock Sync
        /// </summary>
        /// <remarks>
        /// This function configures the clock sync.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="syncEnabled"> This parameter enables "syncing" the instrument to the source defined by "Source" parameter and located at "location" library. This parameter forces the instrument to be "Aware" of another instrument near it, then align itself (with the other) so all keep a synchronous timebase.  </param>
        /// <param name="mode"> This parameter specifies the mode in which the instruments are to be synchronized  <seealso cref="IVI_C_Types.ClockSync"/>.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ConfigureClockSync( UInt32 session, Boolean syncEnabled, IVI_C_Types.ClockSync mode )
		{
            // Only the enabled flag is converted. The mode is passed as its raw enum value.
            return Module.AGN6030A_ConfigureClockSync (session, Convert.ToUInt16 (syncEnabled), (Int32)mode);
		}
        /// <summary> 
        /// Configure the sample rate
        /// </summary>
        /// <remarks>
        /// This function configures the sample rate of the instrument.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="sampleRate"> This parameter specifies the sample rate of the instrument.   </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ConfigureSampleRate( UInt32 session, Double sampleRate )
		{
            return Module.AGN6030A_ConfigureSampleRate (session, sampleRate);
		}
        /// <summary> 
        /// Configures the Arb waveform run by the instrument
        /// </summary>
        /// <remarks>
        /// This function configures the waveform in the instrument to be run based on specified Waveform Handle. This handle is the identifier of the waveform in the instrument's memory.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for this configuration.   </param>
        /// <param name="wfmHandle"> This parameter is the waveform handle of the waveform to be run by the instrument.  The instrument generates a unique identifier or handle associated with a waveform that is downloaded.  </param>
        /// <param name="arbGain"> This parameter specifies the gain (applicable only when "ARBitrary" mode is selected).  </param>
        /// <param name="arbOffset"> This parameter specifies the offset that is applied to the Waveform data before sending it to the DAC (applicable only when "ARBitrary" mode is selected).  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 ConfigureArbWaveform( UInt32 session, String channel, Int32 wfmHandle, Double arbGain, Double arbOffset )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// The waveform handle comes from the driver and is forwarded as is. The channel string
			// is freed once the call has returned.
			Int32 returnCode = Module.AGN6030A_ConfigureArbWaveform (session, (SByte*)pChannel.ToPointer(), wfmHandle, arbGain, arbOffset);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Clear Arbitrary Waveform
        /// </summary>
        /// <remarks>
        /// This function clears the instrument memory of the Arbitrary waveform created by the given waveform handle.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="wfmHandle"> This parameter is the waveform handle to be cleared.  The instrument generates a unique identifier or handle associated with a waveform that is downloaded via IviArbWaveformSimplifier.DownloadIntegerWaveform or IviArbWaveformSimplifier.DownloadIQIntegerWaveform functions and the return handle can be used in this function to clear the waveform from instrument memory.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ClearArbWaveform( UInt32 session, Int32 wfmHandle )
		{
            return Module.AGN6030A_ClearArbWaveform (session, wfmHandle);
		}
        /// <summary> 
        /// Get Sequence Name
        /// </summary>
        /// <remarks>
        /// This function obtains the name of the sequence corresponding to the sequence handle specified.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="seqHandle"> specifies the handle with which the sequence is reference  </param>
        /// <param name="seqName"> specifies the name of the sequence corresponding to the provided handle  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 GetSeqNameFromHandle( UInt32 session, Int32 seqHandle, ref String seqName )
		{
			IntPtr pSeqName= IntPtr.Zero;
			// The buffer is filled with 256 NUL characters, so if the driver leaves it untouched,
			// the read below yields an empty string.
			pSeqName = Marshal.StringToHGlobalAnsi(new String('\0', 256));
			// The buffer goes in as an untyped pointer, while the other string reads here cast it
			// to SByte*. The size, 256, equals the characters allocated.
			Int32 returnCode = Module.AGN6030A_GetSeqNameFromHandle (session, seqHandle, 256, pSeqName.ToPointer());
			seqName = new String((SByte*)pSeqName.ToPointer());
			Marshal.FreeHGlobal(pSeqName);
			return returnCode;
		}
        /// <summary> 
        /// Get Available Sequence Names
        /// </summary>
        /// <remarks>
        /// This function obtains a list of sequence names that currently are in the instrument memory.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="seqNames"> This paramter returns names of the sequence names available in the instrument buffer  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 GetSeqNames( UInt32 session, ref String seqNames )
		{
			IntPtr pSeqNames= IntPtr.Zero;
			// A 16384-character buffer is used because the result is a list of every sequence name
			// in memory, not a single name. It is NUL-filled like the single-name query.
			pSeqNames = Marshal.StringToHGlobalAnsi(new String('\0', 16384));
			// The size passed must stay equal to the length allocated above. A larger value would
			// let the driver write past the allocation.
			Int32 returnCode = Module.AGN6030A_GetSeqNames (session, 16384, pSeqNames.ToPointer());
			// The list is copied out up to the first NUL. Its separator format is whatever the
			// driver writes.
			seqNames = new String((SByte*)pSeqNames.ToPointer());
			Marshal.FreeHGlobal(pSeqNames);
			return returnCode;
		}
        /// <summary> 
        /// Configures Arbitrary sequence playback
        /// </summary>
        /// <remarks>
        /// This function configures the waveform in the instrument to be run based on specified Sequence Handle. This handle is the identifier of the sequence in the instrument's memory.  
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for this configuration.   </param>
        /// <param name="seqHandle"> This parameter is the sequence handle of the sequence to be run by the instrument.  The instrument generates a unique identifier or handle associated with a Sequence that is downloaded.  </param>
        /// <param name="arbGain"> This parameter specifies the gain (applicable only when "ARBitrary" mode is selected).  </param>
        /// <param name="arbOffset"> This parameter specifies the offset that is applied to the Waveforms in Sequence's data before sending it to the DAC (applicable only when "ARBitrary" mode is selected).  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 ConfigureArbSequence( UInt32 session, String channel, Int32 seqHandle, Double arbGain, Double arbOffset )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// The sequence handle is forwarded unchanged, and gain and offset go as doubles.
			Int32 returnCode = Module.AGN6030A_ConfigureArbSequence (session, (SByte*)pChannel.ToPointer(), seqHandle, arbGain, arbOffset);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// ClearArbSequence
        /// </summary>
        /// <remarks>
        /// This function clears the instrument memory of the Arbitrary sequence created by the given sequence handle.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="seqHandle"> This parameter is the sequence handle to be cleared.  The instrument generates a unique identifier or handle associated with a sequence   </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ClearArbSequence( UInt32 session, Int32 seqHandle )
		{
            return Module.AGN6030A_ClearArbSequence (session, seqHandle);
		}
        /// <summary> 
        /// Clear Dds Sequence
        /// </summary>
        /// <remarks>
        /// This function clears the instrument memory of the Arbitrary sequence created by the given sequence handle.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="seqHandle"> This parameter is the DDS sequence handle to be cleared.  The instrument generates a unique identifier or handle associated with a DDS sequence that is downloaded.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ClearDdsSequence( UInt32 session, Int32 seqHandle )
		{
            return Module.AGN6030A_ClearDdsSequence (session, seqHandle);
		}
        /// <summary> 
        /// Configures DDS Mode
        /// </summary>
        /// <remarks>
        /// This function configures the DDS mode.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for this configuration.   </param>
        /// <param name="scenarioHandle"> This parameter is the scenario handle to be run by the instrument.  The instrument generates a unique identifier or handle associated with a DDS sequence that is downloaded.  </param>
        /// <param name="scenarioPlayMode"> This paramter specifies the play mode within selected scenario to run  <seealso cref="IVI_C_Types.ScenarioPlayMode"/>.  </param>
        /// <param name="scenarioJumpMode"> This paramter specifies the mode in which the scenario jumps to next scenario  <seealso cref="IVI_C_Types.ScenarioJumpMode"/>.  </param>
        /// <param name="arbGain"> This parameter specifies the gain (applicable only when "ARBitrary" mode is selected).  </param>
        /// <param name="arbOffset"> This parameter specifies the offset that is applied to the Waveforms in Sequence's data before sending it to the DAC (applicable only when "ARBitrary" mode is selected).  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 ConfigureDdsScenario( UInt32 session, String channel, Int32 scenarioHandle, Int32 scenarioPlayMode, Int32 scenarioJumpMode, Double arbGain, Double arbOffset )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// The play and jump modes are taken as raw Int32 values rather than enums, so no
			// conversion from an enum happens here.
			Int32 returnCode = Module.AGN6030A_ConfigureDdsScenario( session, (SByte*)pChannel.ToPointer(), scenarioHandle, scenarioPlayMode, scenarioJumpMode, arbGain, arbOffset);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Clear DDS Scenario
        /// </summary>
        /// <remarks>
        /// This function clears the instrument memory of the DDS scenario created by the given scenario handle.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="scenarioHandle"> This parameter is the scenario handle to be cleared.  The instrument generates a unique identifier or handle associated with a DDS scenario through the "DDS.Scenario.Download..." Functions.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ClearDdsScenario( UInt32 session, Int32 scenarioHandle )
		{
            return Module.AGN6030A_ClearDdsScenario (session, scenarioHandle);
		}
        /// <summary> 
        /// Clear Arb Memory
        /// </summary>
        /// <remarks>
        /// This function clears the Arb memory of the instrument.  This function frees up all the Arb waveform and Arb sequence memory from instrument memory.  
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ClearArbMemory( UInt32 session )
		{
            return Module.AGN6030A_ClearArbMemory (session);
		}
        /// <summary> 
        /// Configures trigger source
        /// </summary>
        /// <remarks>
        /// This function configures the trigger source.  This function configures the trigger source that the instrument allows.  When the "None" trigger type is selected, after this function is invoked, then when "Initiate Generation" is invoked the instrument will place the generation engine into running mode immediately.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to configure the trigger source.  Passing "" selects all channels.  </param>
        /// <param name="trigSource"> This parameter specifies the trigger source.  <seealso cref="IVI_C_Types.TrigSrcForChan"/>.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 ConfigureTriggerSource( UInt32 session, String channel, Int32 trigSource )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// The trigger source is a raw Int32 rather than a cast enum.
			Int32 returnCode = Module.AGN6030A_ConfigureTriggerSource (session, (SByte*)pChannel.ToPointer(), trigSource);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Send software trigger
        /// </summary>
        /// <remarks>
        /// This function sends a software trigger to the instrument.  
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 SendSoftwareTrigger( UInt32 session )
		{
            return Module.AGN6030A_SendSoftwareTrigger (session);
		}
        /// <summary> 
        /// Sends a numbered software trigger
        /// </summary>
        /// <remarks>
        /// This function sends a numbered software trigger to the instrument.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="swTrigId"> This parameter specifies the numbered software trigger to be sent.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 SendNumberedSoftwareTrigger( UInt32 session, Int32 swTrigId )
		{
            return Module.AGN6030A_SendNumberedSoftwareTrigger (session, swTrigId);
		}
        /// <summary> 
        /// Generates software marker
        /// </summary>
        /// <remarks>
        /// This function generates a software marker.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="whichMarker"> This parameter specifies to which marker should the output be sent  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 GenerateSoftwareMarker( UInt32 session, Int32 whichMarker )
		{
            return Module.AGN6030A_GenerateSoftwareMarker (session, whichMarker);
		}
        /// <summary> 
        /// Configure burst count
        /// </summary>
        /// <remarks>
        /// This function configures the burst count.  If the trigger source is selected as "None", then the generation engine ignores this function.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to configure the burst count.  Passing "" selects all channels.  </param>
        /// <param name="burstCount"> This parameter configures the burst count.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 ConfigureBurstCount( UInt32 session, String channel, Int32 burstCount )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// The burst count is forwarded without any range check.
			Int32 returnCode = Module.AGN6030A_ConfigureBurstCount( session, (SByte*)pChannel.ToPointer(), burstCount);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Clear Error Information
        /// </summary>
        /// <remarks>
        /// This function clears the Error information from the instrument.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 ClearErrorInfo( UInt32 session )
		{
            return Module.AGN6030A_ClearErrorInfo (session);
		}
        /// <summary> 
        /// Returns the Error Information
        /// </summary>
        /// <remarks>
        /// This function reports the error message for the error number specified.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="errorCode"> Indicates the error number whose error message you want to read. Attribute : VI_ATTR_STATUS  </param>
        /// <param name="errorMessage"> [OUT buffer with maximum VI_MAX_MESSAGE_BUF_SIZE characters] Specifies the array to receive the error message interpreted for the Error Code parameter. The user should invoke this function with this parameter as NULL and the function will return the required size of the parameter in its return value.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 error_message( UInt32 session, Int32 errorCode, ref String errorMessage )
		{
			IntPtr pErrorMessage= IntPtr.Zero;
			// Unlike the other string reads, this call passes no buffer size. The 256-character
			// allocation is the only bound on what the driver may write.
			pErrorMessage = Marshal.StringToHGlobalAnsi(new String('\0', 256));
			// No length argument goes to the driver here. Shrinking this buffer below the driver's
			// message size would let the driver write past it.
			Int32 returnCode = Module.AGN6030A_error_message (session, errorCode, (SByte*)pErrorMessage.ToPointer());
			errorMessage = new String((SByte*)pErrorMessage.ToPointer());
			Marshal.FreeHGlobal(pErrorMessage);
			return returnCode;
		}
        /// <summary> 
        /// Resets Instrument
        /// </summary>
        /// <remarks>
        /// This function resets the instrument to a known state and sends initialization commands to the instrument. The initialization commands set instrument settings to the state necessary for the operation of the instrument driver. These commands are  instrument-specific. Refer to the instrument-specific soft front panel help for the initialization commands used.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 reset( UInt32 session )
		{
            return Module.AGN6030A_reset (session);
		}
        /// <summary> 
        /// Returns the revision of the instrument driver and firmware revision of the instrument
        /// </summary>
        /// <remarks>
        /// This function returns the driver and firmware revisions of the instrument.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="instrumentDriverRevision"> [OUT buffer with minimum size of 256 bytes] This parameter returns the Instrument Driver revision. The user passes this parameter. If you pass 0 for this buffer, the function will return the size of the buffer required to hold the value in the actual format.  </param>
        /// <param name="firmwareRevision"> [OUT buffer with minimum size of 256 bytes] This parameter returns the firmware revision information for instrument running in the N6030A.  The user passes this parameter. If you pass 0 for this buffer, the function will return the size of the buffer required to hold all the OutputIDs in the actual format.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 revision_query( UInt32 session, ref String instrumentDriverRevision, ref String firmwareRevision )
		{
			IntPtr pInstrumentDriverRevision= IntPtr.Zero;
			// Each revision buffer is 256 characters, matching the 256-byte minimum the parameter
			// documentation asks for. No sizes are passed, so neither buffer may be made smaller.
			pInstrumentDriverRevision = Marshal.StringToHGlobalAnsi(new String('\0', 256));
			IntPtr pFirmwareRevision= IntPtr.Zero;
			pFirmwareRevision = Marshal.StringToHGlobalAnsi(new String('\0', 256));
			// Both out buffers are filled in one call. Both are copied and freed whatever the
			// return code is, so on failure the caller may get empty strings.
			Int32 returnCode = Module.AGN6030A_revision_query (session, (SByte*)pInstrumentDriverRevision.ToPointer(), (SByte*)pFirmwareRevision.ToPointer());
			instrumentDriverRevision = new String((SByte*)pInstrumentDriverRevision.ToPointer());
			firmwareRevision = new String((SByte*)pFirmwareRevision.ToPointer());
			// Both allocations are released on every path after copying. Neither string outlives
			// these frees.
			Marshal.FreeHGlobal(pInstrumentDriverRevision);
			Marshal.FreeHGlobal(pFirmwareRevision);
			return returnCode;
		}
        /// <summary> 
        /// Query the instrument to return the number of options installed in it
        /// </summary>
        /// <remarks>
        /// This function returns the number of options installed in the instrument. It parses the instrument's "*OPT?" identification string and returns the exact number of Options found inside the instrument
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="numOfOptions"> This parameter returns the number of options installed.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

        public unsafe Int32 QueryNumberOfOptions(uint session, Int32 *numOfOptions)
		{
            // The pointer goes straight to the driver, so the caller must pass a valid Int32
            // location that stays fixed for the duration of the call.
            return Module.AGN6030A_query_number_of_options (session, numOfOptions);
		}
        /// <summary> 
        /// Retrieves the value of an Attribute
        /// </summary>
        /// <remarks>
        /// This routine obtains the current value (in the form of a <i>ViString</i>) associated with the attribute ID passed as the parameter. If the attribute ID is an instrument specific attribute, you must send the Channel name on which to operate.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to get the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute. Refer to soft front panel help for valid attribute Identifier  </param>
        /// <param name="value"> This parameter returns the current value of the attribute selected. Use VI_NULL value to return the buffer size required.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 GetAttributeViString( UInt32 session, String channel, UInt32 attributeId, ref String value )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			IntPtr pValue= IntPtr.Zero;
			// The value buffer holds 256 characters. Longer attribute strings are bounded by the
			// size passed on the next line.
			pValue = Marshal.StringToHGlobalAnsi(new String('\0', 256));
			// The channel is marshalled as ANSI. A null channel string becomes a null pointer
			// because StringToHGlobalAnsi returns IntPtr.Zero for null.
			Int32 returnCode = Module.AGN6030A_GetAttributeViString (session, (SByte*)pChannel.ToPointer(), attributeId, 256, (SByte*)pValue.ToPointer());
			value = new String((SByte*)pValue.ToPointer());
			// Two separate allocations are freed here, and each must be freed exactly once.
			Marshal.FreeHGlobal(pChannel);
			Marshal.FreeHGlobal(pValue);
			return returnCode;
		}
        /// <summary> 
        /// Sets the value of an attribute
        /// </summary>
        /// <remarks>
        /// Sets a value for the attribute. If the attribute ID is an instrument specific attribute, you must send the Channel name on which to operate.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.    </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="value"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

        public unsafe Int32 SetAttributeViInt32(uint session, string channel, uint attributeId, int value)
        {
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_SetAttributeViInt32(session, (SByte*)pChannel.ToPointer(), attributeId, value);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
        }
        /// <summary> 
        /// Sets the value of an attribute
        /// </summary>
        /// <remarks>
        /// Sets a value for the attribute. If the attribute ID is an instrument specific attribute, you must send the Channel name on which to operate.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.    </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="value"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

        public unsafe Int32 SetAttributeViReal64(uint session, string channel, uint attributeId, double value)
        {
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_SetAttributeViReal64(session, (SByte*)pChannel.ToPointer(), attributeId, value);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
        }
        /// <summary> 
        /// Sets the value of an attribute
        /// </summary>
        /// <remarks>
        /// Sets a value for the attribute. If the attribute ID is an instrument specific attribute, you must send the Channel name on which to operate.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.    </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="value"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 SetAttributeViString( UInt32 session, String channel, UInt32 attributeId, String value )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			IntPtr pValue;
			// Both the channel and the value are separate ANSI copies, and each is freed after the
			// call.
			pValue = Marshal.StringToHGlobalAnsi(value);
			Int32 returnCode = Module.AGN6030A_SetAttributeViString (session, (SByte*)pChannel.ToPointer(), attributeId, (SByte*)pValue.ToPointer());
			Marshal.FreeHGlobal(pChannel);
			Marshal.FreeHGlobal(pValue);
			return returnCode;
		}
        /// <summary> 
        /// Sets the value of an attribute
        /// </summary>
        /// <remarks>
        /// Sets a value for the attribute. If the attribute ID is an instrument specific attribute, you must send the Channel name on which to operate.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.    </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="value"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

        public unsafe Int32 SetAttributeViSession(uint session, string channel, uint attributeId, uint value)
        {
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_SetAttributeViSession(session, (SByte*)pChannel.ToPointer(), attributeId, value);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
        }
        /// <summary> 
        /// Sets the value of an attribute
        /// </summary>
        /// <remarks>
        /// Sets a value for the attribute. If the attribute ID is an instrument specific attribute, you must send the Channel name on which to operate.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.    </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="value"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 SetAttributeViBoolean( UInt32 session, String channel, UInt32 attributeId, Boolean value )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// true becomes 1 and false becomes 0 before the native call.
			Int32 returnCode = Module.AGN6030A_SetAttributeViBoolean (session, (SByte*)pChannel.ToPointer(), attributeId, Convert.ToUInt16(value));
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Checks the value of an attribute
        /// </summary>
        /// <remarks>
        /// This function verifies the range and the value of an attribute. Instead of returning <i>VI_ERROR_PARAMETER3</i> or <i>VI_ERROR_PARAMETER4</i> errors this function returns <i>IVIC_ERROR_INVALID_VALUE</i> error to indicate the error in the verification failure.<br/>This function applies to all attributes in driver supported by <i>ViInt32</i> data type.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to get the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute.  </param>
        /// <param name="value"> Contains the value to be checked for the attribute. Should not be NULL.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

        public unsafe Int32 CheckAttributeViInt32(uint session, string channel, uint attributeId, int value)
        {
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_CheckAttributeViInt32(session, (SByte*)pChannel.ToPointer(), attributeId, value);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
        }
        /// <summary> 
        /// Checks the value of an attribute
        /// </summary>
        /// <remarks>
        /// This function verifies the range and the value of an attribute. Instead of returning <i>VI_ERROR_PARAMETER3</i> or <i>VI_ERROR_PARAMETER4</i> errors this function returns <i>IVIC_ERROR_INVALID_VALUE</i> error to indicate the error in the verification failure.<br/>This function applies to all attributes of our driver data types <i>float</i>, <i>double</i>, and <i>ViReal64</i>.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to get the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute.  </param>
        /// <param name="value"> Contains the value to be checked for the attribute. Should not be NULL.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

        public unsafe Int32 CheckAttributeViReal64(uint session, string channel, uint attributeId, double value)
        {
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_CheckAttributeViReal64(session, (SByte*)pChannel.ToPointer(), attributeId, value);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
        }
        /// <summary> 
        /// Checks the value of an attribute
        /// </summary>
        /// <remarks>
        /// This function verifies the range and the value of an attribute. Instead of returning <i>VI_ERROR_PARAMETER3</i> or <i>VI_ERROR_PARAMETER4</i> errors this function returns <i>IVIC_ERROR_INVALID_VALUE</i> error to indicate the error in the verification failure.<br/>This function applies to all attributes of our driver data types <i>ViChar[]</i>, <i>ViRsrc</i>.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to get the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute.  </param>
        /// <param name="value"> Contains the value to be checked for the attribute. Should not be NULL.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 CheckAttributeViString( UInt32 session, String channel, UInt32 attributeId, String value )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			IntPtr pValue;
			pValue = Marshal.StringToHGlobalAnsi(value);
			Int32 returnCode = Module.AGN6030A_CheckAttributeViString (session, (SByte*)pChannel.ToPointer(), attributeId, (SByte*)pValue.ToPointer());
			Marshal.FreeHGlobal(pChannel);
			Marshal.FreeHGlobal(pValue);
			return returnCode;
		}
        /// <summary> 
        /// Checks the value of an attribute
        /// </summary>
        /// <remarks>
        /// This function verifies the range and the value of an attribute. Instead of returning <i>VI_ERROR_PARAMETER3</i> or <i>VI_ERROR_PARAMETER4</i> errors this function returns <i>IVIC_ERROR_INVALID_VALUE</i> error to indicate the error in the verification failure.<br/>This function applies to all attributes of our driver data types <i>ViSession</i>.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to get the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute.  </param>
        /// <param name="value"> Contains the value to be checked for the attribute. Should not be NULL.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

        public unsafe Int32 CheckAttributeViSession(uint session, string channel, uint attributeId, uint value)
        {
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_CheckAttributeViSession(session, (SByte*)pChannel.ToPointer(), attributeId, value);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
        }
        /// <summary> 
        /// Checks the value of an attribute
        /// </summary>
        /// <remarks>
        /// This function verifies the range and the value of an attribute. Instead of returning <i>VI_ERROR_PARAMETER3</i> or <i>VI_ERROR_PARAMETER4</i> errors this function returns <i>IVIC_ERROR_INVALID_VALUE</i> error to indicate the error in the verification failure.<br/>This function applies to all attributes in driver supported by <i>ViBoolean</i> data type.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to get the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute.  </param>
        /// <param name="value"> Contains the value to be checked for the attribute. Should not be NULL.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 CheckAttributeViBoolean( UInt32 session, String channel, UInt32 attributeId, Boolean value )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// The boolean is reduced to 1 or 0 so that the check sees the same encoding the setter
			// sends.
			Int32 returnCode = Module.AGN6030A_CheckAttributeViBoolean (session, (SByte*)pChannel.ToPointer(), attributeId, Convert.ToUInt16(value));
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Gets the ViString value of an Attribute
        /// </summary>
        /// <remarks>
        /// This routine obtains the current value (in the form of a <i>ViString</i>) associated with the attribute ID passed as the parameter.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to get the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="attributeValue"> This parameter returns the current value of the attribute selected. Use a VI_NULL value to return the buffer size required to store the current value.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_GetAttributeViString( UInt32 session, String channel, UInt32 attributeId, ref String attributeValue )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			IntPtr pAttributeValue= IntPtr.Zero;
			// This read uses the same 256-character bound as the instrument attribute read.
			pAttributeValue = Marshal.StringToHGlobalAnsi(new String('\0', 256));
			Int32 returnCode = Module.AGN6030A_IviLxiSync_GetAttributeViString (session, (SByte*)pChannel.ToPointer(), attributeId, 256, (SByte*)pAttributeValue.ToPointer());
			attributeValue = new String((SByte*)pAttributeValue.ToPointer());
			Marshal.FreeHGlobal(pChannel);
			Marshal.FreeHGlobal(pAttributeValue);
			return returnCode;
		}
        /// <summary> 
        /// Sets the Int32 value of an attribute
        /// </summary>
        /// <remarks>
        /// This routine sets a <i>ViInt32</i> value for the attribute.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="attributeValue"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_SetAttributeViInt32( UInt32 session, String channel, UInt32 attributeId, Int32 attributeValue )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_SetAttributeViInt32 (session, (SByte*)pChannel.ToPointer(), attributeId, attributeValue);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Sets the Real64 value of an attribute
        /// </summary>
        /// <remarks>
        /// This routine sets a <i>ViReal64</i> value for the attribute.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="attributeValue"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_SetAttributeViReal64( UInt32 session, String channel, UInt32 attributeId, Double attributeValue )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_SetAttributeViReal64 (session, (SByte*)pChannel.ToPointer(), attributeId, attributeValue);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Sets the Boolean value of an attribute
        /// </summary>
        /// <remarks>
        /// This routine sets a Boolean value for the attribute.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="attributeValue"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_SetAttributeViBoolean( UInt32 session, String channel, UInt32 attributeId, UInt16 attributeValue )
		{
			// Any nonzero input is sent as 1. For example, 5 becomes 1 and 0 stays 0, so the
			// driver only ever receives 0 or 1.
			UInt16 value = (attributeValue == 0)? (ushort)0 : (ushort)1;
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_SetAttributeViBoolean (session, (SByte*)pChannel.ToPointer(), attributeId, value);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Sets the Session value of an attribute
        /// </summary>
        /// <remarks>
        /// This routine sets a <i>ViSession</i> value for the attribute.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="attributeValue"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_SetAttributeViSession( UInt32 session, String channel, UInt32 attributeId, UInt32 attributeValue )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_SetAttributeViSession (session, (SByte*)pChannel.ToPointer(), attributeId, attributeValue);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Sets the ViString value of an attribute
        /// </summary>
        /// <remarks>
        /// This routine sets a <i>ViString</i> value for the attribute.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the output channel(s) for which to set the attribute.  Passing "" selects all channels.  </param>
        /// <param name="attributeId"> Identifier of attribute  </param>
        /// <param name="attributeValue"> The current value to be set for the attribute.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_SetAttributeViString( UInt32 session, String channel, UInt32 attributeId, String attributeValue )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			IntPtr pAttributeValue;
			pAttributeValue = Marshal.StringToHGlobalAnsi(attributeValue);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_SetAttributeViString (session, (SByte*)pChannel.ToPointer(), attributeId, (SByte*)pAttributeValue.ToPointer());
			Marshal.FreeHGlobal(pChannel);
			Marshal.FreeHGlobal(pAttributeValue);
			return returnCode;
		}
        /// <summary> 
        /// Disables all the Arm alarms
        /// </summary>
        /// <remarks>
        /// This routine disables (de-actuates) all the Arm alarms currently enabled in the instrument.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_DisableAllArmAlarms( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_DisableAllArmAlarms (session);
		}
        /// <summary> 
        /// Adds an Arm alarm
        /// </summary>
        /// <remarks>
        /// This routine actuates a Arm alarm.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="AlarmName"> Passes the Arm Alarm User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_AddArmAlarm( UInt32 session, String AlarmName )
		{
			IntPtr pAlarmName;
			pAlarmName = Marshal.StringToHGlobalAnsi(AlarmName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_AddArmAlarm (session, (SByte*)pAlarmName.ToPointer());
			Marshal.FreeHGlobal(pAlarmName);
			return returnCode;
		}
        /// <summary> 
        /// Removes an Arm alarm
        /// </summary>
        /// <remarks>
        /// This routine disables (de-actuates) a standard or custom Arm alarm.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="AlarmName"> Passes the Arm Alarm User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_RemoveArmAlarm( UInt32 session, String AlarmName )
		{
			IntPtr pAlarmName;
			pAlarmName = Marshal.StringToHGlobalAnsi(AlarmName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_RemoveArmAlarm (session, (SByte*)pAlarmName.ToPointer());
			Marshal.FreeHGlobal(pAlarmName);
			return returnCode;
		}
        /// <summary> 
        /// Removes all custom Arm alarms
        /// </summary>
        /// <remarks>
        /// This routine actuates all custom Arm alarms from the instrument.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_RemoveAllCustomArmAlarms( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_RemoveAllCustomArmAlarms (session);
		}
        /// <summary> 
        /// Configures the Arm alarm parameters
        /// </summary>
        /// <remarks>
        /// This routine configures the Arm alarm parameters.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the Arm alarm(s) for which the start time should be configured.  </param>
        /// <param name="Enabled"> Indicates actuation state of the alarm.  </param>
        /// <param name="TimeSeconds"> Specifies the period start time in seconds from 2000/1/1.  </param>
        /// <param name="TimeFraction"> Specifies the period fractional start time, in range [0 to 1.0].  </param>
        /// <param name="Period"> Specifies the periodicity.  </param>
        /// <param name="RepeatCount"> Specifies Sets the number of times to repeat the period.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_ConfigureArmAlarm( UInt32 session, String channel, UInt16 Enabled, Double TimeSeconds, Double TimeFraction, Double Period, Int32 RepeatCount )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// Enabled is passed through unchanged as UInt16, so unlike the LXI boolean setter,
			// nonzero values other than 1 reach the driver as they are.
			Int32 returnCode = Module.AGN6030A_IviLxiSync_ConfigureArmAlarm( session, (SByte*)pChannel.ToPointer(), Enabled, TimeSeconds, TimeFraction, Period, RepeatCount);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Obtains the desired Arm alarm by index
        /// </summary>
        /// <remarks>
        /// This routine returns the Arm alarm User-Defined-Label for the desired Arm alarm, selected by index.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="AlarmIndex"> Passes the index of the alarm to query.  </param>
        /// <param name="AlarmName"> Return the alarm name of the desired Arm alarm.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_GetArmAlarmName( UInt32 session, Int32 AlarmIndex, ref String AlarmName )
		{
			IntPtr pAlarmName= IntPtr.Zero;
			// Name queries for LXI alarms, sources, events and log entries use 1024-character
			// buffers rather than 256.
			pAlarmName = Marshal.StringToHGlobalAnsi(new String('\0', 1024));
			// The size passed, 1024, must match the allocation above.
			Int32 returnCode = Module.AGN6030A_IviLxiSync_GetArmAlarmName (session, AlarmIndex, 1024, (SByte*)pAlarmName.ToPointer());
			AlarmName = new String((SByte*)pAlarmName.ToPointer());
			Marshal.FreeHGlobal(pAlarmName);
			return returnCode;
		}
        /// <summary> 
        /// Adds an Arm source
        /// </summary>
        /// <remarks>
        /// This routine enables an Arm source.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="SourceName"> Passes the Arm Source User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_AddArmSource( UInt32 session, String SourceName )
		{
			IntPtr pSourceName;
			pSourceName = Marshal.StringToHGlobalAnsi(SourceName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_AddArmSource (session, (SByte*)pSourceName.ToPointer());
			Marshal.FreeHGlobal(pSourceName);
			return returnCode;
		}
        /// <summary> 
        /// Removes an Arm source from the list
        /// </summary>
        /// <remarks>
        /// This routine disables an Arm source.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="SourceName"> Passes the Arm Source User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_RemoveArmSource( UInt32 session, String SourceName )
		{
			IntPtr pSourceName;
			pSourceName = Marshal.StringToHGlobalAnsi(SourceName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_RemoveArmSource (session, (SByte*)pSourceName.ToPointer());
			Marshal.FreeHGlobal(pSourceName);
			return returnCode;
		}
        /// <summary> 
        /// Disables all the Arm sources
        /// </summary>
        /// <remarks>
        /// This routine disables all the Arm Sources currently present in the instrument.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_DisableAllArmSources( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_DisableAllArmSources (session);
		}
        /// <summary> 
        /// Removes all the custom Arm sources
        /// </summary>
        /// <remarks>
        /// This routine removes all custom Arm sources created using the <b>IviLxiSync_AddArmSource</b> function.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_RemoveAllCustomArmSources( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_RemoveAllCustomArmSources (session);
		}
        /// <summary> 
        /// Configures the Arm source
        /// </summary>
        /// <remarks>
        /// This routine configures the Arm Source to be the desired type of source.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the Arm alarm(s) for which the start time should be configured.  </param>
        /// <param name="Enabled"> Indicates actuation state of the alarm.  </param>
        /// <param name="Detection"> Specifies the arm detection mode  <seealso cref="IVI_C_Types.LxiSyncArmSourceMode"/>.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_ConfigureArmSource( UInt32 session, String channel, UInt16 Enabled, Int32 Detection )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// Enabled is forwarded without being normalised to 0 or 1.
			Int32 returnCode = Module.AGN6030A_IviLxiSync_ConfigureArmSource (session, (SByte*)pChannel.ToPointer(), Enabled, Detection);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Obtains the desired Arm source by index
        /// </summary>
        /// <remarks>
        /// This routine returns the Arm source User-Defined-Label for the desired Arm source, selected by index.  Use this function with "Arm Source Count" on the Sync Utility Configuration page to iterate the list of all Arm sources.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="SourceIndex"> Passes the index of the Event to query.  </param>
        /// <param name="SourceName"> Return the Arm source name of the desired arm source.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_GetArmSourceName( UInt32 session, Int32 SourceIndex, ref String SourceName )
		{
			IntPtr pSourceName= IntPtr.Zero;
			pSourceName = Marshal.StringToHGlobalAnsi(new String('\0', 1024));
			Int32 returnCode = Module.AGN6030A_IviLxiSync_GetArmSourceName (session, SourceIndex, 1024, (SByte*)pSourceName.ToPointer());
			SourceName = new String((SByte*)pSourceName.ToPointer());
			Marshal.FreeHGlobal(pSourceName);
			return returnCode;
		}
        /// <summary> 
        /// Configures IviLxiSync Event
        /// </summary>
        /// <remarks>
        /// This routine configures the IviLxiSync Event.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="EventName"> Passes the Event User-Defined-Label.  </param>
        /// <param name="DriveMode"> Controls whether an event output generates a pulse or is driven to a steady state level referred as high or low.  <seealso cref="IVI_C_Types.LxiSyncEventDriveMode"/>.  </param>
        /// <param name="Source"> Passes the Source User-Defined-Label for the Arm or Trigger Source to be assigned to the Event.  </param>
        /// <param name="DestinationPath"> Passes the destination physical signal path of the selected Event.  </param>
        /// <param name="Slope"> Controls whether the Event output is High only on an Arm alarm, an Arm Source, a provided pulse or the Event output is High only before the arm alarm , before the arm source or before the pulse  <seealso cref="IVI_C_Types.LxiSyncSourceSlope"/>.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_ConfigureEvent( UInt32 session, String EventName, IVI_C_Types.LxiSyncEventDriveMode DriveMode, String Source, String DestinationPath, IVI_C_Types.LxiSyncSourceSlope Slope )
		{
			IntPtr pEventName;
			pEventName = Marshal.StringToHGlobalAnsi(EventName);
			IntPtr pSource;
			pSource = Marshal.StringToHGlobalAnsi(Source);
			IntPtr pDestinationPath;
			pDestinationPath = Marshal.StringToHGlobalAnsi(DestinationPath);
			// Three separate ANSI copies are live during this call. All three are freed afterwards
			// regardless of the return code.
			Int32 returnCode = Module.AGN6030A_IviLxiSync_ConfigureEvent( session, (SByte*)pEventName.ToPointer(), (Int32)DriveMode, (SByte*)pSource.ToPointer(), (SByte*)pDestinationPath.ToPointer(), (Int32)Slope);
			Marshal.FreeHGlobal(pEventName);
			Marshal.FreeHGlobal(pSource);
			Marshal.FreeHGlobal(pDestinationPath);
			return returnCode;
		}
        /// <summary> 
        /// Obtains the Event name by index
        /// </summary>
        /// <remarks>
        /// This routine returns the Event type by index.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="EventIndex"> Passes the Event to query.  </param>
        /// <param name="EventName"> Returns the Event Type for the specified index.  You can size this value by using the "Event Count" attribute and passing VI_NULL for this parameter.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_GetEventName( UInt32 session, Int32 EventIndex, ref String EventName )
		{
			IntPtr pEventName= IntPtr.Zero;
			pEventName = Marshal.StringToHGlobalAnsi(new String('\0', 1024));
			Int32 returnCode = Module.AGN6030A_IviLxiSync_GetEventName (session, EventIndex, 1024, (SByte*)pEventName.ToPointer());
			EventName = new String((SByte*)pEventName.ToPointer());
			Marshal.FreeHGlobal(pEventName);
			return returnCode;
		}
        /// <summary> 
        /// Adds a Trigger alarm
        /// </summary>
        /// <remarks>
        /// This routine actuates a Trigger alarm.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="AlarmName"> Passes the Trigger Alarm User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_AddTriggerAlarm( UInt32 session, String AlarmName )
		{
			IntPtr pAlarmName;
			pAlarmName = Marshal.StringToHGlobalAnsi(AlarmName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_AddTriggerAlarm (session, (SByte*)pAlarmName.ToPointer());
			Marshal.FreeHGlobal(pAlarmName);
			return returnCode;
		}
        /// <summary> 
        /// Disables all the Trigger alarms
        /// </summary>
        /// <remarks>
        /// This routine disables all the Trigger alarms currently enabled in the instrument.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_DisableAllTriggerAlarms( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_DisableAllTriggerAlarms (session);
		}
        /// <summary> 
        /// Disables (de-actuates) a standard or custom Trigger alarm
        /// </summary>
        /// <remarks>
        /// This routine disables (de-actuates) a standard or custom Trigger alarm
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="AlarmName"> Passes the Trigger Alarm User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_RemoveTriggerAlarm( UInt32 session, String AlarmName )
		{
			IntPtr pAlarmName;
			pAlarmName = Marshal.StringToHGlobalAnsi(AlarmName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_RemoveTriggerAlarm (session, (SByte*)pAlarmName.ToPointer());
			Marshal.FreeHGlobal(pAlarmName);
			return returnCode;
		}
        /// <summary> 
        /// Removes  all Trigger alarms
        /// </summary>
        /// <remarks>
        /// This routine actuates all Trigger alarms from the instrument.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_RemoveAllTriggerAlarms( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_RemoveAllTriggerAlarms (session);
		}
        /// <summary> 
        /// Configures the Trigger alarm parameters
        /// </summary>
        /// <remarks>
        /// This routine configures the Trigger alarm parameters.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the Trigger alarm(s) for which the start time should be configured.  </param>
        /// <param name="TimeSeconds"> Specifies the period start time in seconds from 2000/1/1.  </param>
        /// <param name="TimeFraction"> Specifies the period fractional start time, in range [0 to 1.0].  </param>
        /// <param name="Period"> Specifies the periodicity.  </param>
        /// <param name="RepeatCount"> Specifies Sets the number of times to repeat the period.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_ConfigureTriggerAlarm( UInt32 session, String channel, Double TimeSeconds, Double TimeFraction, Double Period, Int32 RepeatCount )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// This passes the same time values as the arm alarm call, but without an enabled flag.
			Int32 returnCode = Module.AGN6030A_IviLxiSync_ConfigureTriggerAlarm( session, (SByte*)pChannel.ToPointer(), TimeSeconds, TimeFraction, Period, RepeatCount);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Obtains the desired Trigger alarm by index
        /// </summary>
        /// <remarks>
        /// This routine returns the Trigger alarm User-Defined-Label for the desired Trigger alarm, selected by index.  Use this function with "Arm Alarm Count" on the Sync Utility Configuration page to iterate the list of all Trigger alarm.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="AlarmIndex"> Passes the index of the alarm to query.  </param>
        /// <param name="AlarmName"> Return the Trigger alarm name of the desired Arm alarm.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_GetTriggerAlarmName( UInt32 session, Int32 AlarmIndex, ref String AlarmName )
		{
			IntPtr pAlarmName= IntPtr.Zero;
			pAlarmName = Marshal.StringToHGlobalAnsi(new String('\0', 1024));
			Int32 returnCode = Module.AGN6030A_IviLxiSync_GetTriggerAlarmName (session, AlarmIndex, 1024, (SByte*)pAlarmName.ToPointer());
			AlarmName = new String((SByte*)pAlarmName.ToPointer());
			Marshal.FreeHGlobal(pAlarmName);
			return returnCode;
		}
        /// <summary> 
        /// Adds a Trigger source
        /// </summary>
        /// <remarks>
        /// This routine enables a Trigger source.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="SourceName"> Passes the Trigger Source User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_AddTriggerSource( UInt32 session, String SourceName )
		{
			IntPtr pSourceName;
			pSourceName = Marshal.StringToHGlobalAnsi(SourceName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_AddTriggerSource (session, (SByte*)pSourceName.ToPointer());
			Marshal.FreeHGlobal(pSourceName);
			return returnCode;
		}
        /// <summary> 
        /// Removes a Trigger source
        /// </summary>
        /// <remarks>
        /// This routine disables a Trigger source.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="SourceName"> Passes the Trigger Source User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_RemoveTriggerSource( UInt32 session, String SourceName )
		{
			IntPtr pSourceName;
			pSourceName = Marshal.StringToHGlobalAnsi(SourceName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_RemoveTriggerSource (session, (SByte*)pSourceName.ToPointer());
			Marshal.FreeHGlobal(pSourceName);
			return returnCode;
		}
        /// <summary> 
        /// Removes all custom Trigger sources
        /// </summary>
        /// <remarks>
        /// This routine removes all custom Trigger sources  created using the <b>IviLxiSync_AddTriggerSource</b> function.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_RemoveAllCustomTriggerSources( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_RemoveAllCustomTriggerSources (session);
		}
        /// <summary> 
        /// Configures the Trigger source
        /// </summary>
        /// <remarks>
        /// This routine configures the Trigger Source to be the desired type of source and forces the source to update.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="channel"> Specifies the source(s) for which the start time should be configured.  </param>
        /// <param name="Delay"> Specifies the delay  </param>
        /// <param name="Detection"> Specifies the mode in which the instruments are to be synchronized  <seealso cref="IVI_C_Types.LxiSyncTrigSourceMode"/>.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_ConfigureTriggerSource( UInt32 session, String channel, Double Delay, Int32 Detection )
		{
			IntPtr pChannel;
			pChannel = Marshal.StringToHGlobalAnsi(channel);
			// The delay is a double, and detection is a raw Int32 mode value.
			Int32 returnCode = Module.AGN6030A_IviLxiSync_ConfigureTriggerSource( session, (SByte*)pChannel.ToPointer(), Delay, Detection);
			Marshal.FreeHGlobal(pChannel);
			return returnCode;
		}
        /// <summary> 
        /// Obtains the desired Source Trigger Name by index
        /// </summary>
        /// <remarks>
        /// This routine returns the Trigger source User-Defined-Label for the desired Trigger source, selected by index.  Use this function with "Arm Source Count" on the Sync Utility Configuration page to iterate the list of all Trigger sources.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="SourceIndex"> Passes the index of the Event to query.  </param>
        /// <param name="SourceName"> Return the Trigger source name of the desired Trigger source.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_GetTriggerSourceName( UInt32 session, Int32 SourceIndex, ref String SourceName )
		{
			IntPtr pSourceName= IntPtr.Zero;
			pSourceName = Marshal.StringToHGlobalAnsi(new String('\0', 1024));
			Int32 returnCode = Module.AGN6030A_IviLxiSync_GetTriggerSourceName (session, SourceIndex, 1024, (SByte*)pSourceName.ToPointer());
			SourceName = new String((SByte*)pSourceName.ToPointer());
			Marshal.FreeHGlobal(pSourceName);
			return returnCode;
		}
        /// <summary> 
        /// Clears the Event log
        /// </summary>
        /// <remarks>
        /// This routine clears the LXI Sync event log.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_ClearEventLog( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_ClearEventLog (session);
		}
        /// <summary> 
        /// Returns the LxiSync event log information
        /// </summary>
        /// <remarks>
        /// This routine returns the LXI Sync event log records one at a time (first-in-first-out).
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="retVal"> Returns a single event log record.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_GetNextEventLogEntry( UInt32 session, ref String retVal )
		{
			IntPtr pRetVal= IntPtr.Zero;
			pRetVal = Marshal.StringToHGlobalAnsi(new String('\0', 1024));
			// Each call consumes one log record in first-in, first-out order. The record is copied
			// out up to the first NUL, within 1024 characters.
			Int32 returnCode = Module.AGN6030A_IviLxiSync_GetNextEventLogEntry (session, 1024, (SByte*)pRetVal.ToPointer());
			// If the driver writes nothing, the NUL-filled buffer yields an empty string.
			retVal = new String((SByte*)pRetVal.ToPointer());
			Marshal.FreeHGlobal(pRetVal);
			return returnCode;
		}
        /// <summary> 
        /// Stops all IviLxiSync Events
        /// </summary>
        /// <remarks>
        /// This routine de-actuates all IviLxiSync Events.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_DisableAllEvents( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_DisableAllEvents (session);
		}
        /// <summary> 
        /// Adds an IviLxiSync Event
        /// </summary>
        /// <remarks>
        /// This routine actuates an IviLxiSync Event.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="EventName"> Passes the Event User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_AddEvent( UInt32 session, String EventName )
		{
			IntPtr pEventName;
			pEventName = Marshal.StringToHGlobalAnsi(EventName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_AddEvent (session, (SByte*)pEventName.ToPointer());
			Marshal.FreeHGlobal(pEventName);
			return returnCode;
		}
        /// <summary> 
        /// Removes an IviLxiSync Event
        /// </summary>
        /// <remarks>
        /// This routine de-actuates a standard or custom IviLxiSync Event.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <param name="EventName"> Passes the Event User-Defined-Label.  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public unsafe Int32 IviLxiSync_RemoveEvent( UInt32 session, String EventName )
		{
			IntPtr pEventName;
			pEventName = Marshal.StringToHGlobalAnsi(EventName);
			Int32 returnCode = Module.AGN6030A_IviLxiSync_RemoveEvent (session, (SByte*)pEventName.ToPointer());
			Marshal.FreeHGlobal(pEventName);
			return returnCode;
		}
        /// <summary> 
        /// Removes all custom IviLxiSync Events
        /// </summary>
        /// <remarks>
        /// This routine removes all custom IviLxiSync Events created using the <b>IviLxiSync_AddEvent</b> function.
        /// </remarks>
        /// <param name="session"> Instrument Session  </param>
        /// <returns> Returns VI_SUCCESS on successful completion, or an error code on failure.
        /// See cs_attribute_value and codes topics for details. </returns>

		public Int32 IviLxiSync_RemoveAllCustomEvents( UInt32 session )
		{
            return Module.AGN6030A_IviLxiSync_RemoveAllCustomEvents (session);
		}
    }
}
