-- LoadProfiles.db: the standard electric loads and load profiles (DbElectricLoads, DbElectricLoadsProfile).
-- Loads: Power in kW, hourly energy in kWh, Unit 1 = kWh and 0 = minutes of use per hour,
-- WearWeek/WearMonth: "1;" or "0;" for each day (Monday first) and month.
CREATE TABLE Loads (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    NameDesc TEXT COLLATE NOCASE NOT NULL,
    Power DOUBLE NOT NULL,
    NDevices INT NOT NULL,
    Unit INT NOT NULL,
    EnergyWearHour_0 DOUBLE NOT NULL,
    EnergyWearHour_1 DOUBLE NOT NULL,
    EnergyWearHour_2 DOUBLE NOT NULL,
    EnergyWearHour_3 DOUBLE NOT NULL,
    EnergyWearHour_4 DOUBLE NOT NULL,
    EnergyWearHour_5 DOUBLE NOT NULL,
    EnergyWearHour_6 DOUBLE NOT NULL,
    EnergyWearHour_7 DOUBLE NOT NULL,
    EnergyWearHour_8 DOUBLE NOT NULL,
    EnergyWearHour_9 DOUBLE NOT NULL,
    EnergyWearHour_10 DOUBLE NOT NULL,
    EnergyWearHour_11 DOUBLE NOT NULL,
    EnergyWearHour_12 DOUBLE NOT NULL,
    EnergyWearHour_13 DOUBLE NOT NULL,
    EnergyWearHour_14 DOUBLE NOT NULL,
    EnergyWearHour_15 DOUBLE NOT NULL,
    EnergyWearHour_16 DOUBLE NOT NULL,
    EnergyWearHour_17 DOUBLE NOT NULL,
    EnergyWearHour_18 DOUBLE NOT NULL,
    EnergyWearHour_19 DOUBLE NOT NULL,
    EnergyWearHour_20 DOUBLE NOT NULL,
    EnergyWearHour_21 DOUBLE NOT NULL,
    EnergyWearHour_22 DOUBLE NOT NULL,
    EnergyWearHour_23 DOUBLE NOT NULL,
    WearWeek TEXT COLLATE NOCASE NOT NULL,
    WearMonth TEXT COLLATE NOCASE NOT NULL
);
INSERT INTO Loads (NameDesc, Power, NDevices, Unit, EnergyWearHour_0, EnergyWearHour_1, EnergyWearHour_2, EnergyWearHour_3, EnergyWearHour_4, EnergyWearHour_5, EnergyWearHour_6, EnergyWearHour_7, EnergyWearHour_8, EnergyWearHour_9, EnergyWearHour_10, EnergyWearHour_11, EnergyWearHour_12, EnergyWearHour_13, EnergyWearHour_14, EnergyWearHour_15, EnergyWearHour_16, EnergyWearHour_17, EnergyWearHour_18, EnergyWearHour_19, EnergyWearHour_20, EnergyWearHour_21, EnergyWearHour_22, EnergyWearHour_23, WearWeek, WearMonth) VALUES
 ('Frigorifero', 0.15, 1, 0, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, 0.05, '1;1;1;1;1;1;1;', '1;1;1;1;1;1;1;1;1;1;1;1;'),
 ('Illuminazione', 0.3, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0.15, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0.3, 0.3, 0.3, 0.3, 0.15, 0, '1;1;1;1;1;1;1;', '1;1;1;1;1;1;1;1;1;1;1;1;'),
 ('Lavatrice', 2, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, '1;0;1;0;0;1;0;', '1;1;1;1;1;1;1;1;1;1;1;1;'),
 ('Televisore', 0.1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0.05, 0, 0, 0, 0, 0, 0, 0.1, 0.1, 0.1, 0, '1;1;1;1;1;1;1;', '1;1;1;1;1;1;1;1;1;1;1;1;'),
 ('Personal computer', 0.2, 2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0.2, 0.2, 0.2, 0.2, 0, 0.2, 0.2, 0.2, 0.2, 0, 0, 0, 0, 0, 0, '1;1;1;1;1;0;0;', '1;1;1;1;1;1;1;0;1;1;1;1;'),
 ('Condizionatore', 1.2, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0.8, 0.8, 0.8, 0.8, 0.8, 0.8, 0, 0, 0, 0, 0, '1;1;1;1;1;1;1;', '0;0;0;0;0;1;1;1;0;0;0;0;');

-- Profiles: WearData is the saved ElectricLoadManager.
CREATE TABLE Profiles (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    NameDesc TEXT COLLATE NOCASE,
    WearData BLOB
);
