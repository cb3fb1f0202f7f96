-- DalnoLio database. The Access engine stand-in (stubs/OleDb) keeps it in SQLite; dates and
-- times are stored as text 'yyyy-MM-dd HH:mm:ss' (MeterDate at midnight).
CREATE TABLE MeterMaster (
    mId INTEGER PRIMARY KEY AUTOINCREMENT,
    Category TEXT NOT NULL,
    MeterDateTime TEXT,
    MeterDate TEXT,
    Data REAL,
    Data1 REAL DEFAULT 0,
    UserName TEXT,
    Mode TEXT,
    DateValue TEXT,
    DateTimeValue TEXT,
    TimeValue TEXT,
    EntryType TEXT
);

CREATE TABLE unitMaster (
    category1 TEXT,
    category2 TEXT,
    userWeight TEXT,
    userHeight TEXT
);

INSERT INTO unitMaster (category1, category2, userWeight, userHeight) VALUES ('mg', 'mmhg', 'kg', 'cm');

CREATE TABLE UserMaster (
    UserName TEXT PRIMARY KEY,
    Sex TEXT
);
