-- Stand-in for the measuring system's database (the "bridge", read and written through dbBridge):
-- only the tables and columns the TALVIRIX Reader uses. The real system owns this schema; here it
-- lets the reader run and be tested on this machine. Safe to run again. scripts/setup-db.sh loads it.

-- The measuring channels; status is "ON" or "OFF".
CREATE TABLE IF NOT EXISTS device (
    id integer PRIMARY KEY,
    name text,
    status text
);

-- Raw readings of the channels, as the measuring system writes them.
CREATE TABLE IF NOT EXISTS measure (
    id serial PRIMARY KEY,
    idDevice integer NOT NULL,
    date_time timestamp NOT NULL DEFAULT now(),
    Value text
);
CREATE INDEX IF NOT EXISTS IX_measure_idDevice_date_time ON measure (idDevice, date_time);

-- The alarm and relay state the reader sends to each channel, one line per channel.
CREATE TABLE IF NOT EXISTS alarmctrlline (
    id serial PRIMARY KEY,
    idDevice integer NOT NULL UNIQUE,
    date_time timestamp,
    AlarmHigh text,
    AlarmLow text,
    AlarmAPS text,
    Calib text,
    ControlDevice integer NOT NULL DEFAULT 0
);
