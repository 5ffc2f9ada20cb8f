/*
 * LXI sync calls on a session opened through Driver are tested: attributes of a named arm source,
 * the add/name/configure/disable/remove calls of each list, events, and the event log. Names are
 * looked up by a 1-based index. Removing an entry shifts later entries down, disabling keeps all
 * entries, and unknown or duplicate names are refused.
 */
using System;
using Agilent.Api.N6030A.IVI_C;
using Xunit;
using static Agilent.Api.N6030A.IVI_C.IVI_C_Types.N6030_Attributes;

namespace Agilent.Api.Tests
{
	public class LxiTests
	{
		/// <summary>
		/// A ref parameter cannot be written as a Func, so the name lookups need their own delegate
		/// type.
		/// </summary>
		private delegate Int32 NameAt( UInt32 session, Int32 index, ref String name );

		private readonly IVI_C_Functions functions = Driver.Functions;

		[Fact]
		public void LxiAttributes()
		{
			UInt32 session = Driver.Open();
			Assert.Equal(0, functions.IviLxiSync_AddArmSource(session, "Lan0"));
			UInt32 eventId = (UInt32)AGN6030A_IVILXISYNC_ATTR_ARM_SOURCE_EVENTID;
			// The set is addressed by the source name "Lan0" given to AddArmSource, and the value
			// read back is "LAN0".
			Assert.Equal(0, functions.IviLxiSync_SetAttributeViString(session, "Lan0", eventId, "LAN0"));
			String value = "";
			Assert.Equal(0, functions.IviLxiSync_GetAttributeViString(session, "Lan0", eventId, ref value));
			Assert.Equal("LAN0", value);

			Assert.Equal(0, functions.IviLxiSync_SetAttributeViInt32(session, "Lan0", (UInt32)AGN6030A_IVILXISYNC_ATTR_ARM_SOURCE_DETECTION, 1));
			Assert.Equal(0, functions.IviLxiSync_SetAttributeViReal64(session, "", (UInt32)AGN6030A_IVILXISYNC_ATTR_ARM_DELAY, 0.25));
			// An id outside the named attributes is accepted with a session value.
			Assert.Equal(0, functions.IviLxiSync_SetAttributeViSession(session, "", 951001, 7));
			// The attribute setter returns 0 for an enabled value of 5, while ConfigureArmSource
			// refuses the same 5.
			Assert.Equal(0, functions.IviLxiSync_SetAttributeViBoolean(session, "Lan0", (UInt32)AGN6030A_IVILXISYNC_ATTR_ARM_SOURCE_ENABLED, 5));

			// A name never added ("Lan9") is refused by both Set and Get.
			Driver.Refused(session, functions.IviLxiSync_SetAttributeViString(session, "Lan9", eventId, "LAN0"));
			Driver.Refused(session, functions.IviLxiSync_GetAttributeViString(session, "Lan9", eventId, ref value));
		}

		/// <summary>
		/// Arm alarms, arm sources, trigger alarms and trigger sources: the same list calls, one
		/// case each. Enabled 5 is passed on as it is, so the driver refuses it.
		/// </summary>
		[Theory]
		[InlineData("ArmAlarm")]
		[InlineData("ArmSource")]
		[InlineData("TriggerAlarm")]
		[InlineData("TriggerSource")]
		public void LxiLists( String kind )
		{
			IVI_C_Functions f = functions;
			// Only configureEnabled5 and disableAll may stay null. TriggerAlarm leaves
			// configureEnabled5 unset, and TriggerSource leaves both unset, so the later checks
			// are skipped for those cases. Every branch assigns the other delegates.
			Func<UInt32, String, Int32> add, remove, configure, configureEnabled5 = null;
			Func<UInt32, Int32> disableAll = null, removeAll;
			NameAt nameAt;
			switch (kind)
			{
				case "ArmAlarm":
					(add, remove, removeAll, disableAll, nameAt) = (f.IviLxiSync_AddArmAlarm, f.IviLxiSync_RemoveArmAlarm, f.IviLxiSync_RemoveAllCustomArmAlarms, f.IviLxiSync_DisableAllArmAlarms, f.IviLxiSync_GetArmAlarmName);
					configure = (s, n) => f.IviLxiSync_ConfigureArmAlarm(s, n, 1, 100, 0.5, 1, 2);
					configureEnabled5 = (s, n) => f.IviLxiSync_ConfigureArmAlarm(s, n, 5, 100, 0.5, 1, 2);
					break;
				case "ArmSource":
					(add, remove, removeAll, disableAll, nameAt) = (f.IviLxiSync_AddArmSource, f.IviLxiSync_RemoveArmSource, f.IviLxiSync_RemoveAllCustomArmSources, f.IviLxiSync_DisableAllArmSources, f.IviLxiSync_GetArmSourceName);
					configure = (s, n) => f.IviLxiSync_ConfigureArmSource(s, n, 1, 0);
					configureEnabled5 = (s, n) => f.IviLxiSync_ConfigureArmSource(s, n, 5, 0);
					break;
				case "TriggerAlarm":
					(add, remove, removeAll, disableAll, nameAt) = (f.IviLxiSync_AddTriggerAlarm, f.IviLxiSync_RemoveTriggerAlarm, f.IviLxiSync_RemoveAllTriggerAlarms, f.IviLxiSync_DisableAllTriggerAlarms, f.IviLxiSync_GetTriggerAlarmName);
					configure = (s, n) => f.IviLxiSync_ConfigureTriggerAlarm(s, n, 100, 0.5, 1, 2);
					break;
				default:
					(add, remove, removeAll, nameAt) = (f.IviLxiSync_AddTriggerSource, f.IviLxiSync_RemoveTriggerSource, f.IviLxiSync_RemoveAllCustomTriggerSources, f.IviLxiSync_GetTriggerSourceName);
					configure = (s, n) => f.IviLxiSync_ConfigureTriggerSource(s, n, 0.001, 1);
					break;
			}

			UInt32 session = Driver.Open();
			Assert.Equal(0, add(session, "First"));
			Assert.Equal(0, add(session, "Second"));
			// A duplicate name is refused.
			Driver.Refused(session, add(session, "First"));
			String name = "";
			// Indexes start at 1 in a fresh session: "First" is 1, "Second" is 2, and 0 is
			// refused.
			Assert.Equal(0, nameAt(session, 2, ref name));
			Assert.Equal("Second", name);
			Driver.Refused(session, nameAt(session, 0, ref name));

			Assert.Equal(0, configure(session, "First"));
			// Configuring a name that was never added is refused.
			Driver.Refused(session, configure(session, "Third"));
			if (configureEnabled5 != null)
				Driver.Refused(session, configureEnabled5(session, "First"));
			if (disableAll != null)
			{
				Assert.Equal(0, disableAll(session));
				// Disabling keeps the entries, so "First" is still at index 1.
				Assert.Equal(0, nameAt(session, 1, ref name));
				Assert.Equal("First", name);
			}

			Assert.Equal(0, remove(session, "First"));
			Driver.Refused(session, remove(session, "First"));
			// Removing "First" shifts "Second" down to index 1.
			Assert.Equal(0, nameAt(session, 1, ref name));
			Assert.Equal("Second", name);
			Assert.Equal(0, removeAll(session));
			// After removeAll, the list is empty, so index 1 is refused.
			Driver.Refused(session, nameAt(session, 1, ref name));
		}

		[Fact]
		public void LxiEvents()
		{
			UInt32 session = Driver.Open();
			Assert.Equal(0, functions.IviLxiSync_AddEvent(session, "Ready"));
			Assert.Equal(0, functions.IviLxiSync_ConfigureEvent(session, "Ready", IVI_C_Types.LxiSyncEventDriveMode.LxiSyncEventDriveWiredOr, "Alarm1", "LAN3", IVI_C_Types.LxiSyncSourceSlope.LxiSyncSourceSlopeNegative));
			String value = "";
			// ConfigureEvent stores its source and destination path, which read back as event
			// attributes.
			Assert.Equal(0, functions.IviLxiSync_GetAttributeViString(session, "Ready", (UInt32)AGN6030A_IVILXISYNC_ATTR_EVENT_SOURCE, ref value));
			Assert.Equal("Alarm1", value);
			Assert.Equal(0, functions.IviLxiSync_GetAttributeViString(session, "Ready", (UInt32)AGN6030A_IVILXISYNC_ATTR_EVENT_DESTINATION_PATH, ref value));
			Assert.Equal("LAN3", value);
			// "Done" has not been added yet, so configuring it is refused.
			Driver.Refused(session, functions.IviLxiSync_ConfigureEvent(session, "Done", IVI_C_Types.LxiSyncEventDriveMode.LxiSyncEventDriveDriven, "Alarm1", "LAN3", IVI_C_Types.LxiSyncSourceSlope.LxiSyncSourceSlopePositive));

			Assert.Equal(0, functions.IviLxiSync_AddEvent(session, "Done"));
			Assert.Equal(0, functions.IviLxiSync_DisableAllEvents(session));
			// DisableAllEvents keeps the entries: "Ready" stays at index 1 and "Done" at 2.
			Assert.Equal(0, functions.IviLxiSync_GetEventName(session, 2, ref value));
			Assert.Equal("Done", value);
			Assert.Equal(0, functions.IviLxiSync_RemoveEvent(session, "Ready"));
			Driver.Refused(session, functions.IviLxiSync_RemoveEvent(session, "Ready"));
			Assert.Equal(0, functions.IviLxiSync_RemoveAllCustomEvents(session));
			// "Ready" was already removed, and RemoveAllCustomEvents took "Done", so index 1 is
			// refused.
			Driver.Refused(session, functions.IviLxiSync_GetEventName(session, 1, ref value));
		}

		[Fact]
		public void LxiEventLog()
		{
			UInt32 session = Driver.Open();
			Assert.Equal(0, functions.InitiateGeneration(session));
			Assert.Equal(0, functions.SendSoftwareTrigger(session));
			Assert.Equal(0, functions.AbortGeneration(session));
			Driver.Refused(session, functions.SendSoftwareTrigger(session));

			String entry = "";
			// The refused trigger after the abort added no entry, so only the three accepted calls
			// are logged, followed by "".
			foreach (String expected in new[] { "Initiate", "SoftwareTrigger", "Abort", "" })
			{
				Assert.Equal(0, functions.IviLxiSync_GetNextEventLogEntry(session, ref entry));
				Assert.Equal(expected, entry);
			}

			Assert.Equal(0, functions.InitiateGeneration(session));
			// The Initiate entry just logged is dropped by the clear.
			Assert.Equal(0, functions.IviLxiSync_ClearEventLog(session));
			Assert.Equal(0, functions.IviLxiSync_GetNextEventLogEntry(session, ref entry));
			Assert.Equal("", entry);
		}
	}
}
