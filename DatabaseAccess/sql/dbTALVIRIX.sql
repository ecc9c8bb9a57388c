-- Schema of the TALVIRIX Reader's own database (dbTALVIRIX), PostgreSQL.
-- Safe to run again: every object is created only when missing. scripts/setup-db.sh loads it.

CREATE TABLE IF NOT EXISTS DeviceConfig (
    ID uuid PRIMARY KEY,
    CopyID integer,
    Name text,
    Position text,
    Central text,
    Area text,
    Detector text,
    TimeReader integer,
    IsOff boolean,
    AG double precision,
    AO double precision,
    APS double precision,
    AG_ACtive boolean,
    AO_ACtive boolean,
    SwitchingOffType integer,
    SwitchingOffControl integer,
    PA_AGChannels text,
    PA_AOChannels text,
    OutputsAlarms text,
    DetectorDescription1 text,
    DetectorDescription2 text,
    DetectorDescription3 text,
    DetectorDescription4 text,
    DescriptionOfAlarmReceiver text,
    SwitchedOfElectricEqipment text,
    Remarks text,
    TimeUnlockBlockingRequestCalib timestamp,
    CreateTime timestamp,
    UpdateTime timestamp
);

CREATE TABLE IF NOT EXISTS DetectorConfig (
    ID text PRIMARY KEY,
    "group" text,
    Range text,
    Medium text,
    State smallint,
    MinValue double precision,
    MaxValue double precision,
    MinChart double precision,
    MaxChart double precision,
    MinHightChart double precision,
    MaxHightChart double precision,
    ChartDrawType smallint,
    CreateTime timestamp,
    UpdateTime timestamp
);

CREATE TABLE IF NOT EXISTS DetectorFormulaConfig (
    ID uuid PRIMARY KEY,
    IDDetector text,
    FromValue integer,
    ToValue integer,
    Comment text,
    FormulaType smallint,
    FormulaOfValue text,
    ChartType smallint,
    State smallint NOT NULL DEFAULT 0,
    CreateTime timestamp,
    UpdateTime timestamp
);
CREATE INDEX IF NOT EXISTS IX_DetectorFormulaConfig_IDDetector ON DetectorFormulaConfig (IDDetector);

CREATE TABLE IF NOT EXISTS MeasureData (
    ID uuid PRIMARY KEY,
    Copydate_time timestamp,
    CopyID integer,
    CopyIDDevice integer,
    CopyValue text,
    CreateTime timestamp,
    RawValue text,
    IDDevice uuid,
    Central text,
    Value double precision,
    APSValue double precision,
    AG_Alarm integer,
    AO_Alarm integer,
    APS_Alarm integer,
    UW_Alarm integer,
    LockControlState1 integer,
    LockControlState2 integer,
    CalibMode integer,
    ChartCase integer
);
CREATE INDEX IF NOT EXISTS IX_MeasureData_IDDevice_CreateTime ON MeasureData (IDDevice, CreateTime);
CREATE INDEX IF NOT EXISTS IX_MeasureData_CreateTime ON MeasureData (CreateTime);

CREATE TABLE IF NOT EXISTS SettingApp (
    Key text PRIMARY KEY,
    Value text
);

CREATE TABLE IF NOT EXISTS CommentMeasureData (
    ID uuid PRIMARY KEY,
    IDDevice uuid,
    DevicePosition text,
    FromTime timestamp,
    ToTime timestamp,
    Comment text,
    CommentBy text,
    IsDelete boolean,
    CreateTime timestamp,
    UpdateTime timestamp
);
CREATE INDEX IF NOT EXISTS IX_CommentMeasureData_IDDevice ON CommentMeasureData (IDDevice);

CREATE TABLE IF NOT EXISTS AlarmControlHistory (
    ID uuid PRIMARY KEY,
    IDDevice uuid,
    CopyID integer,
    CopyIDDevice integer,
    Copydate_time timestamp,
    CopyAlarmHigh text,
    CopyAlarmLow text,
    CopyAlarmAPS text,
    CopyCalib text,
    CopyControlDevice integer,
    CreateTime timestamp
);
