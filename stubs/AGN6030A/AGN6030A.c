/*
 * Stand-in for the native AGN6030A driver and its arbitrary waveform generator.
 *
 * This is not the driver. Neither the driver nor the instrument can be had on these machines, so
 * this file simulates both in memory, for the tests and the example: sessions, attributes,
 * waveform memory, generation, triggers and the LXI Sync lists, all per session. It talks to no
 * hardware and does no I/O. AGN6030A.targets beside it builds it into libAGN6030A.so.
 */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SUCCESS 0
#define WARN_GENERATION_ABORTED 0x3FFA4003
#define ERROR_BASE ((int)0xBFFA4000)

enum {
	ERR_SESSION = ERROR_BASE + 1,
	ERR_RESOURCE,
	ERR_CHANNEL,
	ERR_READ_ONLY,
	ERR_TYPE,
	ERR_VALUE,
	ERR_NO_VALUE,
	ERR_HANDLE,
	ERR_NOT_GENERATING,
	ERR_NAME,
	ERR_UNKNOWN_NAME,
	ERR_INDEX
};

static const struct {
	int code;
	const char *text;
} messages[] = {
	{SUCCESS, "Success"},
	{WARN_GENERATION_ABORTED, "Warning: generation was aborted to apply the setting"},
	{ERR_SESSION, "Unknown or closed session"},
	{ERR_RESOURCE, "The resource name is empty"},
	{ERR_CHANNEL, "Unknown channel name"},
	{ERR_READ_ONLY, "The attribute is read-only"},
	{ERR_TYPE, "The attribute has another type"},
	{ERR_VALUE, "Invalid value"},
	{ERR_NO_VALUE, "The attribute has no value"},
	{ERR_HANDLE, "Unknown handle"},
	{ERR_NOT_GENERATING, "Generation is not running"},
	{ERR_NAME, "The name is empty or already in the list"},
	{ERR_UNKNOWN_NAME, "Unknown name"},
	{ERR_INDEX, "Index out of range"},
};

enum { T_INT32 = 1, T_REAL64, T_BOOLEAN, T_SESSION, T_STRING };

/* Attribute ids, from IVI_C_Types.N6030_Attributes. */
enum {
	RANGE_CHECK = 1050002,
	QUERY_INSTRUMENT_STATUS = 1050003,
	CACHE = 1050004,
	SIMULATE = 1050005,
	RECORD_COERCIONS = 1050006,
	DRIVER_SETUP = 1050007,
	SPECIFIC_DRIVER_PREFIX = 1050302,
	IO_RESOURCE_DESCRIPTOR = 1050304,
	INSTRUMENT_FIRMWARE_REVISION = 1050510,
	INSTRUMENT_MODEL = 1050512,
	SPECIFIC_DRIVER_REVISION = 1050551,
	OUTPUT_BANDWIDTH = 1150003,
	OUTPUT_FILTER_ENABLED = 1150004,
	OUTPUT_CONFIGURATION = 1150005,
	CLOCK_SOURCE = 1150006,
	SYNC_ENABLED = 1150007,
	SYNC_MODE = 1150008,
	CLOCK_FREQUENCY = 1150024,
	ARB_SCENARIO_HANDLE = 1150042,
	SCENARIO_PLAY_MODE = 1150043,
	SCENARIO_JUMP_MODE = 1150044,
	OUTPUT_MODE = 1250001,
	REF_CLOCK_SOURCE = 1250002,
	OUTPUT_ENABLED = 1250003,
	OUTPUT_IMPEDANCE = 1250004,
	OPERATION_MODE = 1250005,
	ARB_WAVEFORM_HANDLE = 1250201,
	ARB_GAIN = 1250202,
	ARB_OFFSET = 1250203,
	ARB_SAMPLE_RATE = 1250204,
	ARB_SEQUENCE_HANDLE = 1250211,
	TRIGGER_SOURCE = 1250302,
	BURST_COUNT = 1250350,
	LXI_ARM_ALARM_ENABLED = 950002,
	LXI_ARM_ALARM_PERIOD = 950003,
	LXI_ARM_ALARM_REPEAT_COUNT = 950004,
	LXI_ARM_ALARM_TIME_FRACTION = 950005,
	LXI_ARM_ALARM_TIME_SECONDS = 950006,
	LXI_ARM_SOURCE_DETECTION = 950010,
	LXI_ARM_SOURCE_ENABLED = 950011,
	LXI_TRIGGER_ALARM_PERIOD = 950017,
	LXI_TRIGGER_ALARM_REPEAT_COUNT = 950018,
	LXI_TRIGGER_ALARM_TIME_FRACTION = 950019,
	LXI_TRIGGER_ALARM_TIME_SECONDS = 950020,
	LXI_TRIGGER_SOURCE_DELAY = 950024,
	LXI_TRIGGER_SOURCE_DETECTION = 950025,
	LXI_EVENT_DESTINATION_PATH = 950029,
	LXI_EVENT_DRIVE_MODE = 950030,
	LXI_EVENT_SLOPE = 950031,
	LXI_EVENT_SOURCE = 950032
};

#define DRIVER_REVISION "1.0.0 (stand-in)"
#define FIRMWARE_REVISION "1.0 (stand-in)"
#define MAX_SAMPLE_RATE 1.25e9
#define MESSAGE_SIZE 256

/* A typed value; Int32, Boolean and Session values are kept in i. */
struct value {
	int type;
	long long i;
	double d;
	const char *s;
};

struct entry {
	unsigned id;
	char *key;
	struct value v;
};

/* Attribute values keyed by (id, channel) or, for LXI Sync, by (id, name). */
struct store {
	struct entry *items;
	int count;
};

struct texts {
	char **items;
	int count;
};

struct handles {
	int *items;
	int count;
	int next;
};

struct names {
	char **items;
	int *enabled;
	int count;
};

enum { ARM_ALARMS, ARM_SOURCES, TRIGGER_ALARMS, TRIGGER_SOURCES, EVENTS, LISTS };

struct session {
	unsigned vi;
	char *resource;
	char *setup;
	int options;
	int last_error;
	int generating;
	struct store attributes, lxi;
	struct texts coercions, log;
	struct handles waveforms, sequences, dds_sequences, scenarios;
	struct names lists[LISTS];
	struct session *next;
};

static struct session *sessions;
static unsigned next_vi = 1;

static char *copy(const char *text)
{
	char *result = malloc(strlen(text) + 1);
	strcpy(result, text);
	return result;
}

static void write_text(char *buffer, int size, const char *text)
{
	if (buffer == NULL || size <= 0)
		return;
	snprintf(buffer, (size_t)size, "%s", text);
}

static void texts_add(struct texts *list, const char *text)
{
	list->items = realloc(list->items, sizeof(char *) * (size_t)(list->count + 1));
	list->items[list->count++] = copy(text);
}

static void texts_clear(struct texts *list)
{
	for (int i = 0; i < list->count; i++)
		free(list->items[i]);
	free(list->items);
	list->items = NULL;
	list->count = 0;
}

/* Writes the oldest text into the buffer and removes it; "" when there is none. */
static void texts_take(struct texts *list, char *buffer, int size)
{
	if (list->count == 0) {
		write_text(buffer, size, "");
		return;
	}
	write_text(buffer, size, list->items[0]);
	free(list->items[0]);
	memmove(list->items, list->items + 1, sizeof(char *) * (size_t)(list->count - 1));
	list->count--;
}

static int handles_find(const struct handles *list, int handle)
{
	for (int i = 0; i < list->count; i++)
		if (list->items[i] == handle)
			return i;
	return -1;
}

static int handles_add(struct handles *list)
{
	list->items = realloc(list->items, sizeof(int) * (size_t)(list->count + 1));
	list->items[list->count] = ++list->next;
	return list->items[list->count++];
}

static int handles_remove(struct handles *list, int handle)
{
	int i = handles_find(list, handle);
	if (i < 0)
		return ERR_HANDLE;
	memmove(list->items + i, list->items + i + 1, sizeof(int) * (size_t)(list->count - i - 1));
	list->count--;
	return SUCCESS;
}

static void handles_clear(struct handles *list, int restart)
{
	free(list->items);
	list->items = NULL;
	list->count = 0;
	if (restart)
		list->next = 0;
}

static int names_find(const struct names *list, const char *name)
{
	for (int i = 0; name != NULL && i < list->count; i++)
		if (strcmp(list->items[i], name) == 0)
			return i;
	return -1;
}

static void names_clear(struct names *list)
{
	for (int i = 0; i < list->count; i++)
		free(list->items[i]);
	free(list->items);
	free(list->enabled);
	memset(list, 0, sizeof *list);
}

static struct entry *store_find(const struct store *store, unsigned id, const char *key)
{
	for (int i = 0; i < store->count; i++)
		if (store->items[i].id == id && (key == NULL || strcmp(store->items[i].key, key) == 0))
			return &store->items[i];
	return NULL;
}

static void store_put(struct store *store, unsigned id, const char *key, struct value v)
{
	struct entry *e = store_find(store, id, key);
	if (e == NULL) {
		store->items = realloc(store->items, sizeof(struct entry) * (size_t)(store->count + 1));
		e = &store->items[store->count++];
		e->id = id;
		e->key = copy(key);
	} else if (e->v.type == T_STRING) {
		free((char *)e->v.s);
	}
	e->v = v;
	if (v.type == T_STRING)
		e->v.s = copy(v.s);
}

static void store_clear(struct store *store)
{
	for (int i = 0; i < store->count; i++) {
		free(store->items[i].key);
		if (store->items[i].v.type == T_STRING)
			free((char *)store->items[i].v.s);
	}
	free(store->items);
	store->items = NULL;
	store->count = 0;
}

static int table_type(unsigned id, int *read_only)
{
	*read_only = 0;
	switch (id) {
	case IO_RESOURCE_DESCRIPTOR: case DRIVER_SETUP: case INSTRUMENT_MODEL:
	case INSTRUMENT_FIRMWARE_REVISION: case SPECIFIC_DRIVER_PREFIX: case SPECIFIC_DRIVER_REVISION:
		*read_only = 1;
		return T_STRING;
	case RANGE_CHECK: case QUERY_INSTRUMENT_STATUS: case CACHE: case SIMULATE: case RECORD_COERCIONS:
	case OUTPUT_ENABLED: case OUTPUT_FILTER_ENABLED: case SYNC_ENABLED:
		return T_BOOLEAN;
	case OUTPUT_MODE: case OPERATION_MODE: case OUTPUT_CONFIGURATION: case REF_CLOCK_SOURCE:
	case CLOCK_SOURCE: case SYNC_MODE: case SCENARIO_PLAY_MODE: case SCENARIO_JUMP_MODE:
	case BURST_COUNT: case TRIGGER_SOURCE:
		return T_INT32;
	case OUTPUT_IMPEDANCE: case ARB_SAMPLE_RATE: case CLOCK_FREQUENCY:
		return T_REAL64;
	default:
		return 0;
	}
}

static int in_range(unsigned id, struct value v)
{
	long long i = v.i;
	double d = v.d;
	switch (id) {
	case OUTPUT_MODE:
		return i == 1 || i == 2 || i == 1001;
	case REF_CLOCK_SOURCE:
		return i == 0 || i == 1 || i == 1001;
	case OPERATION_MODE: case CLOCK_SOURCE: case SYNC_MODE: case SCENARIO_PLAY_MODE: case LXI_EVENT_SLOPE:
		return i == 0 || i == 1;
	case OUTPUT_CONFIGURATION: case SCENARIO_JUMP_MODE: case LXI_EVENT_DRIVE_MODE:
		return i >= 0 && i <= 2;
	case BURST_COUNT:
		return i >= 1;
	case TRIGGER_SOURCE:
		/* A single source, or the flag base 1024 with any OR of the flag bits. */
		return (i >= 1 && i <= 3) || (i >= 111 && i <= 120) || i == 131 || (i >= 141 && i <= 147)
			|| (i & ~(1LL | 2 | 4 | 8 | 16 | 32 | 4194304)) == 1024;
	case OUTPUT_IMPEDANCE:
		return d >= 1 && d <= 10000;
	case ARB_SAMPLE_RATE:
		return d > 0 && d <= MAX_SAMPLE_RATE;
	case CLOCK_FREQUENCY:
		return d > 0;
	default:
		return 1;
	}
}

static int range_checking(struct session *s)
{
	struct entry *e = store_find(&s->attributes, RANGE_CHECK, "");
	return e == NULL || e->v.i != 0;
}

/* The tests that Set and Check share: read-only, type, Boolean and range. */
static int check_value(struct session *s, struct store *store, unsigned id, struct value v, int with_range)
{
	int read_only;
	int type = table_type(id, &read_only);
	if (read_only)
		return ERR_READ_ONLY;
	if (type == 0) {
		struct entry *first = store_find(store, id, NULL);
		type = first != NULL ? first->v.type : v.type;
	}
	if (type != v.type)
		return ERR_TYPE;
	if (v.type == T_BOOLEAN && v.i != 0 && v.i != 1)
		return ERR_VALUE;
	if ((with_range || range_checking(s)) && !in_range(id, v))
		return ERR_VALUE;
	return SUCCESS;
}

static int fail(struct session *s, int code)
{
	if (code < 0 && s != NULL)
		s->last_error = code;
	return code;
}

static int channel_known(const char *channel)
{
	return channel == NULL || strcmp(channel, "") == 0 || strcmp(channel, "1") == 0
		|| strcmp(channel, "2") == 0;
}

/* Sets an instrument attribute; "" or a null channel means all channels. */
static int set_attribute(struct session *s, const char *channel, unsigned id, struct value v)
{
	static const char *const all[] = {"", "1", "2"};
	if (!channel_known(channel))
		return fail(s, ERR_CHANNEL);
	int status = check_value(s, &s->attributes, id, v, 0);
	if (status != SUCCESS)
		return fail(s, status);
	if (id == ARB_SAMPLE_RATE && v.d > 0) {
		double n = round(MAX_SAMPLE_RATE / v.d);
		double applied = MAX_SAMPLE_RATE / (n < 1 ? 1 : n);
		struct entry *record = store_find(&s->attributes, RECORD_COERCIONS, "");
		if (applied != v.d && record != NULL && record->v.i) {
			char text[MESSAGE_SIZE];
			snprintf(text, sizeof text, "ARB_SAMPLE_RATE (%u): %.15g coerced to %.15g", id, v.d, applied);
			texts_add(&s->coercions, text);
		}
		v.d = applied;
	}
	if (channel != NULL && channel[0] != '\0') {
		store_put(&s->attributes, id, channel, v);
	} else {
		for (int i = 0; i < 3; i++)
			store_put(&s->attributes, id, all[i], v);
	}
	return SUCCESS;
}

static struct value int_value(long long i)
{
	struct value v = {T_INT32, i, 0, NULL};
	return v;
}

static struct value real_value(double d)
{
	struct value v = {T_REAL64, 0, d, NULL};
	return v;
}

static struct value boolean_value(unsigned short b)
{
	struct value v = {T_BOOLEAN, b, 0, NULL};
	return v;
}

static struct value session_value(unsigned u)
{
	struct value v = {T_SESSION, u, 0, NULL};
	return v;
}

static struct value string_value(const char *text)
{
	struct value v = {T_STRING, 0, 0, text != NULL ? text : ""};
	return v;
}

static struct session *find(unsigned vi)
{
	for (struct session *s = sessions; s != NULL; s = s->next)
		if (s->vi == vi)
			return s;
	return NULL;
}

/* Puts the session in the state that InitWithOptions leaves. */
static void start(struct session *s)
{
	static const char *const all[] = {"", "1", "2"};
	for (int i = 0; i < 3; i++) {
		store_put(&s->attributes, IO_RESOURCE_DESCRIPTOR, all[i], string_value(s->resource));
		store_put(&s->attributes, DRIVER_SETUP, all[i], string_value(s->setup));
		store_put(&s->attributes, INSTRUMENT_MODEL, all[i], string_value("N6030A"));
		store_put(&s->attributes, INSTRUMENT_FIRMWARE_REVISION, all[i], string_value(FIRMWARE_REVISION));
		store_put(&s->attributes, SPECIFIC_DRIVER_PREFIX, all[i], string_value("AGN6030A"));
		store_put(&s->attributes, SPECIFIC_DRIVER_REVISION, all[i], string_value(DRIVER_REVISION));
		store_put(&s->attributes, RANGE_CHECK, all[i], boolean_value(1));
		store_put(&s->attributes, RECORD_COERCIONS, all[i], boolean_value(0));
	}
}

static void clear(struct session *s)
{
	store_clear(&s->attributes);
	store_clear(&s->lxi);
	texts_clear(&s->coercions);
	texts_clear(&s->log);
	handles_clear(&s->waveforms, 1);
	handles_clear(&s->sequences, 1);
	handles_clear(&s->dds_sequences, 1);
	handles_clear(&s->scenarios, 1);
	for (int i = 0; i < LISTS; i++)
		names_clear(&s->lists[i]);
	s->last_error = SUCCESS;
	s->generating = 0;
}

static void stop_generation(struct session *s)
{
	s->generating = 0;
	store_put(&s->attributes, OUTPUT_ENABLED, "1", boolean_value(0));
	store_put(&s->attributes, OUTPUT_ENABLED, "2", boolean_value(0));
}

/* What a setting returns: a setting applied while generating stops generation, with a warning. */
static int applied(struct session *s, int status)
{
	if (status != SUCCESS || !s->generating)
		return status;
	stop_generation(s);
	return WARN_GENERATION_ABORTED;
}

static void log_event(struct session *s, const char *what, int number)
{
	char text[64];
	if (number > 0)
		snprintf(text, sizeof text, "%s %d", what, number);
	else
		snprintf(text, sizeof text, "%s", what);
	texts_add(&s->log, text);
}

#define SESSION(vi) \
	struct session *s = find(vi); \
	if (s == NULL) \
		return ERR_SESSION

/* Sessions and identity */

int AGN6030A_InitWithOptions(const char *resourceName, unsigned short idQuery, unsigned short resetDevice,
	const char *optionString, unsigned *vi)
{
	(void)idQuery;
	(void)resetDevice;
	if (resourceName == NULL || resourceName[0] == '\0')
		return ERR_RESOURCE;
	struct session *s = calloc(1, sizeof *s);
	const char *setup = optionString != NULL ? strstr(optionString, "DriverSetup=") : NULL;
	s->resource = copy(resourceName);
	s->setup = copy(setup != NULL ? setup + strlen("DriverSetup=") : "");
	const char *options = strstr(s->setup, "Options=");
	if (options != NULL) {
		char *list = copy(options + strlen("Options="));
		for (char *name = strtok(list, ","); name != NULL; name = strtok(NULL, ","))
			s->options++;
		free(list);
	}
	s->vi = next_vi++;
	s->next = sessions;
	sessions = s;
	start(s);
	*vi = s->vi;
	return SUCCESS;
}

int AGN6030A_close(unsigned vi)
{
	for (struct session **p = &sessions; *p != NULL; p = &(*p)->next) {
		struct session *s = *p;
		if (s->vi == vi) {
			*p = s->next;
			clear(s);
			free(s->resource);
			free(s->setup);
			free(s);
			return SUCCESS;
		}
	}
	return ERR_SESSION;
}

int AGN6030A_reset(unsigned vi)
{
	SESSION(vi);
	clear(s);
	start(s);
	return SUCCESS;
}

int AGN6030A_revision_query(unsigned vi, char *instrumentDriverRevision, char *firmwareRevision)
{
	SESSION(vi);
	write_text(instrumentDriverRevision, MESSAGE_SIZE, DRIVER_REVISION);
	write_text(firmwareRevision, MESSAGE_SIZE, FIRMWARE_REVISION);
	return SUCCESS;
}

int AGN6030A_query_number_of_options(unsigned vi, int *numberOfOptions)
{
	SESSION(vi);
	*numberOfOptions = s->options;
	return SUCCESS;
}

/* Errors */

int AGN6030A_error_message(unsigned vi, int errorCode, char *errorMessage)
{
	/* A session of 0 asks for the text without a session, as after a failed InitWithOptions. */
	if (vi != 0 && find(vi) == NULL)
		return ERR_SESSION;
	char text[MESSAGE_SIZE];
	snprintf(text, sizeof text, "Unknown status code 0x%08X", (unsigned)errorCode);
	for (size_t i = 0; i < sizeof messages / sizeof messages[0]; i++)
		if (messages[i].code == errorCode)
			snprintf(text, sizeof text, "%s", messages[i].text);
	write_text(errorMessage, MESSAGE_SIZE, text);
	return SUCCESS;
}

int AGN6030A_ClearErrorInfo(unsigned vi)
{
	SESSION(vi);
	s->last_error = SUCCESS;
	return SUCCESS;
}

/* Attributes */

int AGN6030A_GetAttributeViString(unsigned vi, const char *channel, unsigned attribute, int bufSize, char *value)
{
	SESSION(vi);
	if (!channel_known(channel))
		return fail(s, ERR_CHANNEL);
	struct entry *e = store_find(&s->attributes, attribute, channel != NULL ? channel : "");
	if (e == NULL)
		return fail(s, ERR_NO_VALUE);
	if (e->v.type != T_STRING)
		return fail(s, ERR_TYPE);
	write_text(value, bufSize, e->v.s);
	return SUCCESS;
}

static int check_attribute(unsigned vi, const char *channel, unsigned attribute, struct value v)
{
	SESSION(vi);
	if (!channel_known(channel))
		return fail(s, ERR_CHANNEL);
	return fail(s, check_value(s, &s->attributes, attribute, v, 1));
}

static int set_attribute_of(unsigned vi, const char *channel, unsigned attribute, struct value v)
{
	SESSION(vi);
	return set_attribute(s, channel, attribute, v);
}

int AGN6030A_SetAttributeViInt32(unsigned vi, const char *channel, unsigned attribute, int value)
{
	return set_attribute_of(vi, channel, attribute, int_value(value));
}

int AGN6030A_SetAttributeViReal64(unsigned vi, const char *channel, unsigned attribute, double value)
{
	return set_attribute_of(vi, channel, attribute, real_value(value));
}

int AGN6030A_SetAttributeViBoolean(unsigned vi, const char *channel, unsigned attribute, unsigned short value)
{
	return set_attribute_of(vi, channel, attribute, boolean_value(value));
}

int AGN6030A_SetAttributeViSession(unsigned vi, const char *channel, unsigned attribute, unsigned value)
{
	return set_attribute_of(vi, channel, attribute, session_value(value));
}

int AGN6030A_SetAttributeViString(unsigned vi, const char *channel, unsigned attribute, const char *value)
{
	return set_attribute_of(vi, channel, attribute, string_value(value));
}

int AGN6030A_CheckAttributeViInt32(unsigned vi, const char *channel, unsigned attribute, int value)
{
	return check_attribute(vi, channel, attribute, int_value(value));
}

int AGN6030A_CheckAttributeViReal64(unsigned vi, const char *channel, unsigned attribute, double value)
{
	return check_attribute(vi, channel, attribute, real_value(value));
}

int AGN6030A_CheckAttributeViBoolean(unsigned vi, const char *channel, unsigned attribute, unsigned short value)
{
	return check_attribute(vi, channel, attribute, boolean_value(value));
}

int AGN6030A_CheckAttributeViSession(unsigned vi, const char *channel, unsigned attribute, unsigned value)
{
	return check_attribute(vi, channel, attribute, session_value(value));
}

int AGN6030A_CheckAttributeViString(unsigned vi, const char *channel, unsigned attribute, const char *value)
{
	return check_attribute(vi, channel, attribute, string_value(value));
}

int AGN6030A_GetNextCoercionRecord(unsigned vi, int bufferSize, char *record)
{
	SESSION(vi);
	texts_take(&s->coercions, record, bufferSize);
	return SUCCESS;
}

/* Output and clocks */

int AGN6030A_ConfigureOutputMode(unsigned vi, int outputMode)
{
	SESSION(vi);
	return applied(s, set_attribute(s, "", OUTPUT_MODE, int_value(outputMode)));
}

int AGN6030A_ConfigureOperationMode(unsigned vi, const char *channel, int outputMode)
{
	SESSION(vi);
	return set_attribute(s, channel, OPERATION_MODE, int_value(outputMode));
}

int AGN6030A_ConfigureOutputConfiguration(unsigned vi, const char *channel, int outputConfiguration,
	unsigned short outputFilterEnabled, double outputFilterBandwidth)
{
	SESSION(vi);
	int status = set_attribute(s, channel, OUTPUT_CONFIGURATION, int_value(outputConfiguration));
	if (status == SUCCESS)
		status = set_attribute(s, channel, OUTPUT_FILTER_ENABLED, boolean_value(outputFilterEnabled));
	if (status == SUCCESS)
		status = set_attribute(s, channel, OUTPUT_BANDWIDTH, real_value(outputFilterBandwidth));
	return status;
}

int AGN6030A_ConfigureOutputImpedance(unsigned vi, const char *channel, double outputImpedance)
{
	SESSION(vi);
	return set_attribute(s, channel, OUTPUT_IMPEDANCE, real_value(outputImpedance));
}

int AGN6030A_ConfigureOutputEnabled(unsigned vi, const char *channel, unsigned short enabled)
{
	SESSION(vi);
	return set_attribute(s, channel, OUTPUT_ENABLED, boolean_value(enabled));
}

int AGN6030A_ConfigureRefClockSource(unsigned vi, int refClockSource)
{
	SESSION(vi);
	return set_attribute(s, "", REF_CLOCK_SOURCE, int_value(refClockSource));
}

int AGN6030A_ConfigureSampleClock(unsigned vi, int source, double frequency)
{
	SESSION(vi);
	int status = set_attribute(s, "", CLOCK_SOURCE, int_value(source));
	if (status == SUCCESS)
		status = set_attribute(s, "", CLOCK_FREQUENCY, real_value(frequency));
	return status;
}

int AGN6030A_ConfigureClockSync(unsigned vi, unsigned short clockSynchronizationEnabled, int synchronizationMode)
{
	SESSION(vi);
	int status = set_attribute(s, "", SYNC_ENABLED, boolean_value(clockSynchronizationEnabled));
	if (status == SUCCESS)
		status = set_attribute(s, "", SYNC_MODE, int_value(synchronizationMode));
	return status;
}

int AGN6030A_ConfigureSampleRate(unsigned vi, double sampleRate)
{
	SESSION(vi);
	return set_attribute(s, "", ARB_SAMPLE_RATE, real_value(sampleRate));
}

/* Downloads */

int AGN6030A_CreateArbWaveform(unsigned vi, int wfmSize, const double *wfmData, int *wfmHandle)
{
	SESSION(vi);
	if (wfmSize < 1)
		return fail(s, ERR_VALUE);
	for (int i = 0; i < wfmSize; i++)
		if (!(wfmData[i] >= -1 && wfmData[i] <= 1))
			return fail(s, ERR_VALUE);
	*wfmHandle = handles_add(&s->waveforms);
	return SUCCESS;
}

/* Checks a download's handles against the kind they name, and its loop counts when it has them. */
static int check_download(struct session *s, int length, const int *handles, const struct handles *kind,
	const int *loopCounts)
{
	if (length < 1)
		return fail(s, ERR_VALUE);
	for (int i = 0; i < length; i++) {
		if (handles_find(kind, handles[i]) < 0)
			return fail(s, ERR_HANDLE);
		if (loopCounts != NULL && loopCounts[i] < 1)
			return fail(s, ERR_VALUE);
	}
	return SUCCESS;
}

int AGN6030A_CreateArbSequence(unsigned vi, int seqLength, const int *wfmHandle, const int *wfmLoopCount,
	int *seqHandle)
{
	SESSION(vi);
	int status = check_download(s, seqLength, wfmHandle, &s->waveforms, wfmLoopCount);
	if (status == SUCCESS)
		*seqHandle = handles_add(&s->sequences);
	return status;
}

int AGN6030A_CreateDdsSequence(unsigned vi, int seqLength, const int *wfmHandle, const int *wfmLoopCount,
	const int *wfmAdvanceMode, const int *wfmMarkerMask, const double *initPhase, const double *initFreq,
	const double *freqSlope, const double *initAmplitude, const double *amplitudeSlope,
	const unsigned short *initPhaseEnable, int *seqHandle)
{
	(void)wfmLoopCount, (void)wfmAdvanceMode, (void)wfmMarkerMask, (void)initPhase, (void)initFreq;
	(void)freqSlope, (void)initAmplitude, (void)amplitudeSlope, (void)initPhaseEnable;
	SESSION(vi);
	int status = check_download(s, seqLength, wfmHandle, &s->waveforms, NULL);
	if (status == SUCCESS)
		*seqHandle = handles_add(&s->dds_sequences);
	return status;
}

int AGN6030A_CreateDdsScenario(unsigned vi, int seqLength, const int *seqHandle, const int *wfmLoopCount,
	const int *wfmMarkerMask, int *scenarioHandle)
{
	(void)wfmMarkerMask;
	SESSION(vi);
	int status = check_download(s, seqLength, seqHandle, &s->dds_sequences, wfmLoopCount);
	if (status == SUCCESS)
		*scenarioHandle = handles_add(&s->scenarios);
	return status;
}

/* Memory */

int AGN6030A_ClearArbWaveform(unsigned vi, int wfmHandle)
{
	SESSION(vi);
	return fail(s, handles_remove(&s->waveforms, wfmHandle));
}

int AGN6030A_ClearArbSequence(unsigned vi, int seqHandle)
{
	SESSION(vi);
	return fail(s, handles_remove(&s->sequences, seqHandle));
}

int AGN6030A_ClearDdsSequence(unsigned vi, int seqHandle)
{
	SESSION(vi);
	return fail(s, handles_remove(&s->dds_sequences, seqHandle));
}

int AGN6030A_ClearDdsScenario(unsigned vi, int scenarioHandle)
{
	SESSION(vi);
	return fail(s, handles_remove(&s->scenarios, scenarioHandle));
}

int AGN6030A_ClearArbMemory(unsigned vi)
{
	SESSION(vi);
	handles_clear(&s->waveforms, 0);
	handles_clear(&s->sequences, 0);
	return SUCCESS;
}

int AGN6030A_GetSeqNames(unsigned vi, int arraySize, char *seqNames)
{
	SESSION(vi);
	size_t length = 1;
	for (int i = 0; i < s->sequences.count; i++)
		length += (size_t)snprintf(NULL, 0, ",Sequence%d", s->sequences.items[i]);
	char *names = calloc(1, length);
	for (int i = 0; i < s->sequences.count; i++)
		sprintf(names + strlen(names), i == 0 ? "Sequence%d" : ",Sequence%d", s->sequences.items[i]);
	write_text(seqNames, arraySize, names);
	free(names);
	return SUCCESS;
}

int AGN6030A_GetSeqNameFromHandle(unsigned vi, int seqHandle, int arraySize, char *seqName)
{
	SESSION(vi);
	if (handles_find(&s->sequences, seqHandle) < 0)
		return fail(s, ERR_HANDLE);
	char name[32];
	snprintf(name, sizeof name, "Sequence%d", seqHandle);
	write_text(seqName, arraySize, name);
	return SUCCESS;
}

/* Playback */

static int configure_playback(struct session *s, const char *channel, unsigned handleId, int handle,
	double arbGain, double arbOffset)
{
	int status = set_attribute(s, channel, handleId, int_value(handle));
	if (status == SUCCESS)
		status = set_attribute(s, channel, ARB_GAIN, real_value(arbGain));
	if (status == SUCCESS)
		status = set_attribute(s, channel, ARB_OFFSET, real_value(arbOffset));
	return applied(s, status);
}

int AGN6030A_ConfigureArbWaveform(unsigned vi, const char *channel, int wfmHandle, double arbGain, double arbOffset)
{
	SESSION(vi);
	if (handles_find(&s->waveforms, wfmHandle) < 0)
		return fail(s, ERR_HANDLE);
	return configure_playback(s, channel, ARB_WAVEFORM_HANDLE, wfmHandle, arbGain, arbOffset);
}

int AGN6030A_ConfigureArbSequence(unsigned vi, const char *channel, int seqHandle, double arbGain, double arbOffset)
{
	SESSION(vi);
	if (handles_find(&s->sequences, seqHandle) < 0)
		return fail(s, ERR_HANDLE);
	return configure_playback(s, channel, ARB_SEQUENCE_HANDLE, seqHandle, arbGain, arbOffset);
}

int AGN6030A_ConfigureDdsScenario(unsigned vi, const char *channel, int scenarioHandle, int scenarioPlayMode,
	int scenarioJumpMode, double arbGain, double arbOffset)
{
	SESSION(vi);
	if (handles_find(&s->scenarios, scenarioHandle) < 0)
		return fail(s, ERR_HANDLE);
	int status = set_attribute(s, channel, SCENARIO_PLAY_MODE, int_value(scenarioPlayMode));
	if (status == SUCCESS)
		status = set_attribute(s, channel, SCENARIO_JUMP_MODE, int_value(scenarioJumpMode));
	if (status != SUCCESS)
		return status;
	return configure_playback(s, channel, ARB_SCENARIO_HANDLE, scenarioHandle, arbGain, arbOffset);
}

/* Generation, triggers and markers */

int AGN6030A_InitiateGeneration(unsigned vi)
{
	SESSION(vi);
	s->generating = 1;
	log_event(s, "Initiate", 0);
	return SUCCESS;
}

int AGN6030A_AbortGeneration(unsigned vi)
{
	SESSION(vi);
	stop_generation(s);
	log_event(s, "Abort", 0);
	return SUCCESS;
}

int AGN6030A_ConfigureTriggerSource(unsigned vi, const char *channel, int trigSource)
{
	SESSION(vi);
	return set_attribute(s, channel, TRIGGER_SOURCE, int_value(trigSource));
}

int AGN6030A_ConfigureBurstCount(unsigned vi, const char *channel, int burstCount)
{
	SESSION(vi);
	return set_attribute(s, channel, BURST_COUNT, int_value(burstCount));
}

/* Logs a trigger or marker numbered from 1 to last; with a last of 0 it has no number. */
static int send_event(unsigned vi, const char *what, int number, int last)
{
	SESSION(vi);
	if (!s->generating)
		return fail(s, ERR_NOT_GENERATING);
	if (last > 0 && (number < 1 || number > last))
		return fail(s, ERR_VALUE);
	log_event(s, what, number);
	return SUCCESS;
}

int AGN6030A_SendSoftwareTrigger(unsigned vi)
{
	return send_event(vi, "SoftwareTrigger", 0, 0);
}

int AGN6030A_SendNumberedSoftwareTrigger(unsigned vi, int swTrigId)
{
	return send_event(vi, "SoftwareTrigger", swTrigId, 2);
}

int AGN6030A_GenerateSoftwareMarker(unsigned vi, int whichMarker)
{
	return send_event(vi, "Marker", whichMarker, 4);
}

/* LXI Sync */

static int lxi_add(unsigned vi, int list, const char *name)
{
	SESSION(vi);
	struct names *l = &s->lists[list];
	if (name == NULL || name[0] == '\0' || names_find(l, name) >= 0)
		return fail(s, ERR_NAME);
	l->items = realloc(l->items, sizeof(char *) * (size_t)(l->count + 1));
	l->enabled = realloc(l->enabled, sizeof(int) * (size_t)(l->count + 1));
	l->items[l->count] = copy(name);
	l->enabled[l->count++] = 1;
	return SUCCESS;
}

static int lxi_remove(unsigned vi, int list, const char *name)
{
	SESSION(vi);
	struct names *l = &s->lists[list];
	int i = names_find(l, name);
	if (i < 0)
		return fail(s, ERR_UNKNOWN_NAME);
	free(l->items[i]);
	memmove(l->items + i, l->items + i + 1, sizeof(char *) * (size_t)(l->count - i - 1));
	memmove(l->enabled + i, l->enabled + i + 1, sizeof(int) * (size_t)(l->count - i - 1));
	l->count--;
	return SUCCESS;
}

static int lxi_remove_all(unsigned vi, int list)
{
	SESSION(vi);
	names_clear(&s->lists[list]);
	return SUCCESS;
}

static int lxi_disable_all(unsigned vi, int list)
{
	SESSION(vi);
	for (int i = 0; i < s->lists[list].count; i++)
		s->lists[list].enabled[i] = 0;
	return SUCCESS;
}

static int lxi_name(unsigned vi, int list, int index, int size, char *name)
{
	SESSION(vi);
	if (index < 1 || index > s->lists[list].count)
		return fail(s, ERR_INDEX);
	write_text(name, size, s->lists[list].items[index - 1]);
	return SUCCESS;
}

static int lxi_known(struct session *s, const char *name)
{
	if (name == NULL || name[0] == '\0')
		return 1;
	for (int i = 0; i < LISTS; i++)
		if (names_find(&s->lists[i], name) >= 0)
			return 1;
	return 0;
}

static int lxi_set(struct session *s, const char *name, unsigned id, struct value v)
{
	int status = check_value(s, &s->lxi, id, v, 0);
	if (status != SUCCESS)
		return fail(s, status);
	store_put(&s->lxi, id, name != NULL ? name : "", v);
	return SUCCESS;
}

static int lxi_set_attribute(unsigned vi, const char *name, unsigned id, struct value v)
{
	SESSION(vi);
	if (!lxi_known(s, name))
		return fail(s, ERR_UNKNOWN_NAME);
	return lxi_set(s, name, id, v);
}

/* Stores a Configure call's values as LXI attributes of a name in the list. */
static int lxi_configure(unsigned vi, int list, const char *name, int count, const unsigned *ids,
	const struct value *values)
{
	SESSION(vi);
	if (names_find(&s->lists[list], name) < 0)
		return fail(s, ERR_UNKNOWN_NAME);
	for (int i = 0; i < count; i++) {
		int status = lxi_set(s, name, ids[i], values[i]);
		if (status != SUCCESS)
			return status;
	}
	return SUCCESS;
}

int AGN6030A_IviLxiSync_SetAttributeViInt32(unsigned vi, const char *name, unsigned id, int value)
{
	return lxi_set_attribute(vi, name, id, int_value(value));
}

int AGN6030A_IviLxiSync_SetAttributeViReal64(unsigned vi, const char *name, unsigned id, double value)
{
	return lxi_set_attribute(vi, name, id, real_value(value));
}

int AGN6030A_IviLxiSync_SetAttributeViBoolean(unsigned vi, const char *name, unsigned id, unsigned short value)
{
	return lxi_set_attribute(vi, name, id, boolean_value(value));
}

int AGN6030A_IviLxiSync_SetAttributeViSession(unsigned vi, const char *name, unsigned id, unsigned value)
{
	return lxi_set_attribute(vi, name, id, session_value(value));
}

int AGN6030A_IviLxiSync_SetAttributeViString(unsigned vi, const char *name, unsigned id, const char *value)
{
	return lxi_set_attribute(vi, name, id, string_value(value));
}

int AGN6030A_IviLxiSync_GetAttributeViString(unsigned vi, const char *name, unsigned id, int size, char *value)
{
	SESSION(vi);
	if (!lxi_known(s, name))
		return fail(s, ERR_UNKNOWN_NAME);
	struct entry *e = store_find(&s->lxi, id, name != NULL ? name : "");
	if (e == NULL)
		return fail(s, ERR_NO_VALUE);
	if (e->v.type != T_STRING)
		return fail(s, ERR_TYPE);
	write_text(value, size, e->v.s);
	return SUCCESS;
}

int AGN6030A_IviLxiSync_AddArmAlarm(unsigned vi, const char *name) { return lxi_add(vi, ARM_ALARMS, name); }
int AGN6030A_IviLxiSync_RemoveArmAlarm(unsigned vi, const char *name) { return lxi_remove(vi, ARM_ALARMS, name); }
int AGN6030A_IviLxiSync_RemoveAllCustomArmAlarms(unsigned vi) { return lxi_remove_all(vi, ARM_ALARMS); }
int AGN6030A_IviLxiSync_DisableAllArmAlarms(unsigned vi) { return lxi_disable_all(vi, ARM_ALARMS); }

int AGN6030A_IviLxiSync_GetArmAlarmName(unsigned vi, int index, int size, char *name)
{
	return lxi_name(vi, ARM_ALARMS, index, size, name);
}

int AGN6030A_IviLxiSync_ConfigureArmAlarm(unsigned vi, const char *name, unsigned short enabled,
	double timeSeconds, double timeFraction, double period, int repeatCount)
{
	const unsigned ids[] = {LXI_ARM_ALARM_ENABLED, LXI_ARM_ALARM_TIME_SECONDS, LXI_ARM_ALARM_TIME_FRACTION,
		LXI_ARM_ALARM_PERIOD, LXI_ARM_ALARM_REPEAT_COUNT};
	const struct value values[] = {boolean_value(enabled), real_value(timeSeconds), real_value(timeFraction),
		real_value(period), int_value(repeatCount)};
	return lxi_configure(vi, ARM_ALARMS, name, 5, ids, values);
}

int AGN6030A_IviLxiSync_AddArmSource(unsigned vi, const char *name) { return lxi_add(vi, ARM_SOURCES, name); }
int AGN6030A_IviLxiSync_RemoveArmSource(unsigned vi, const char *name) { return lxi_remove(vi, ARM_SOURCES, name); }
int AGN6030A_IviLxiSync_RemoveAllCustomArmSources(unsigned vi) { return lxi_remove_all(vi, ARM_SOURCES); }
int AGN6030A_IviLxiSync_DisableAllArmSources(unsigned vi) { return lxi_disable_all(vi, ARM_SOURCES); }

int AGN6030A_IviLxiSync_GetArmSourceName(unsigned vi, int index, int size, char *name)
{
	return lxi_name(vi, ARM_SOURCES, index, size, name);
}

int AGN6030A_IviLxiSync_ConfigureArmSource(unsigned vi, const char *name, unsigned short enabled, int detection)
{
	const unsigned ids[] = {LXI_ARM_SOURCE_ENABLED, LXI_ARM_SOURCE_DETECTION};
	const struct value values[] = {boolean_value(enabled), int_value(detection)};
	return lxi_configure(vi, ARM_SOURCES, name, 2, ids, values);
}

int AGN6030A_IviLxiSync_AddTriggerAlarm(unsigned vi, const char *name) { return lxi_add(vi, TRIGGER_ALARMS, name); }
int AGN6030A_IviLxiSync_RemoveTriggerAlarm(unsigned vi, const char *name) { return lxi_remove(vi, TRIGGER_ALARMS, name); }
int AGN6030A_IviLxiSync_RemoveAllTriggerAlarms(unsigned vi) { return lxi_remove_all(vi, TRIGGER_ALARMS); }
int AGN6030A_IviLxiSync_DisableAllTriggerAlarms(unsigned vi) { return lxi_disable_all(vi, TRIGGER_ALARMS); }

int AGN6030A_IviLxiSync_GetTriggerAlarmName(unsigned vi, int index, int size, char *name)
{
	return lxi_name(vi, TRIGGER_ALARMS, index, size, name);
}

int AGN6030A_IviLxiSync_ConfigureTriggerAlarm(unsigned vi, const char *name, double timeSeconds,
	double timeFraction, double period, int repeatCount)
{
	const unsigned ids[] = {LXI_TRIGGER_ALARM_TIME_SECONDS, LXI_TRIGGER_ALARM_TIME_FRACTION,
		LXI_TRIGGER_ALARM_PERIOD, LXI_TRIGGER_ALARM_REPEAT_COUNT};
	const struct value values[] = {real_value(timeSeconds), real_value(timeFraction), real_value(period),
		int_value(repeatCount)};
	return lxi_configure(vi, TRIGGER_ALARMS, name, 4, ids, values);
}

int AGN6030A_IviLxiSync_AddTriggerSource(unsigned vi, const char *name) { return lxi_add(vi, TRIGGER_SOURCES, name); }
int AGN6030A_IviLxiSync_RemoveTriggerSource(unsigned vi, const char *name) { return lxi_remove(vi, TRIGGER_SOURCES, name); }
int AGN6030A_IviLxiSync_RemoveAllCustomTriggerSources(unsigned vi) { return lxi_remove_all(vi, TRIGGER_SOURCES); }

int AGN6030A_IviLxiSync_GetTriggerSourceName(unsigned vi, int index, int size, char *name)
{
	return lxi_name(vi, TRIGGER_SOURCES, index, size, name);
}

int AGN6030A_IviLxiSync_ConfigureTriggerSource(unsigned vi, const char *name, double delay, int detection)
{
	const unsigned ids[] = {LXI_TRIGGER_SOURCE_DELAY, LXI_TRIGGER_SOURCE_DETECTION};
	const struct value values[] = {real_value(delay), int_value(detection)};
	return lxi_configure(vi, TRIGGER_SOURCES, name, 2, ids, values);
}

int AGN6030A_IviLxiSync_AddEvent(unsigned vi, const char *name) { return lxi_add(vi, EVENTS, name); }
int AGN6030A_IviLxiSync_RemoveEvent(unsigned vi, const char *name) { return lxi_remove(vi, EVENTS, name); }
int AGN6030A_IviLxiSync_RemoveAllCustomEvents(unsigned vi) { return lxi_remove_all(vi, EVENTS); }
int AGN6030A_IviLxiSync_DisableAllEvents(unsigned vi) { return lxi_disable_all(vi, EVENTS); }

int AGN6030A_IviLxiSync_GetEventName(unsigned vi, int index, int size, char *name)
{
	return lxi_name(vi, EVENTS, index, size, name);
}

int AGN6030A_IviLxiSync_ConfigureEvent(unsigned vi, const char *name, int driveMode, const char *source,
	const char *destinationPath, int slope)
{
	const unsigned ids[] = {LXI_EVENT_DRIVE_MODE, LXI_EVENT_SOURCE, LXI_EVENT_DESTINATION_PATH, LXI_EVENT_SLOPE};
	const struct value values[] = {int_value(driveMode), string_value(source), string_value(destinationPath),
		int_value(slope)};
	return lxi_configure(vi, EVENTS, name, 4, ids, values);
}

int AGN6030A_IviLxiSync_GetNextEventLogEntry(unsigned vi, int size, char *entry)
{
	SESSION(vi);
	texts_take(&s->log, entry, size);
	return SUCCESS;
}

int AGN6030A_IviLxiSync_ClearEventLog(unsigned vi)
{
	SESSION(vi);
	texts_clear(&s->log);
	return SUCCESS;
}
