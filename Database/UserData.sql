-- UserData.db: the user database (PVApplication.DbUserDataPath): settings, favourites, most recent projects,
-- user forms and properties, panel schemes, loads and profiles, user radiation, user modules and inverters (which
-- hide the standard ones of the same maker and model) and the electric components, which exist only here.
-- Text columns compare without case, as Jet does. Enum columns hold the member name.

-- Program settings: one row, ID 1 (AppSettings reads and updates it). Losses in %, voltage drop in %.
CREATE TABLE AppSettings (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DesTitle TEXT COLLATE NOCASE DEFAULT '',
    DesName TEXT COLLATE NOCASE DEFAULT '',
    DesSurName TEXT COLLATE NOCASE DEFAULT '',
    DesStreet TEXT COLLATE NOCASE DEFAULT '',
    DesCity TEXT COLLATE NOCASE DEFAULT '',
    DesProv TEXT COLLATE NOCASE DEFAULT '',
    DesZipCode TEXT COLLATE NOCASE DEFAULT '',
    DesPhone TEXT COLLATE NOCASE DEFAULT '',
    DesFax TEXT COLLATE NOCASE DEFAULT '',
    DesEMail TEXT COLLATE NOCASE DEFAULT '',
    DesCompany TEXT COLLATE NOCASE DEFAULT '',
    DesCF TEXT COLLATE NOCASE DEFAULT '',
    DesPIVA TEXT COLLATE NOCASE DEFAULT '',
    DesBirthDate DATETIME,
    DesBirthCity TEXT COLLATE NOCASE DEFAULT '',
    DesLogo BLOB,
    DesProfOrder TEXT COLLATE NOCASE DEFAULT '',
    DesProfOrderCode TEXT COLLATE NOCASE DEFAULT '',
    CableMaxDownVoltage DOUBLE,
    InverterPRatioMin DOUBLE,
    InverterPRatioMax DOUBLE,
    TemperatureLoss DOUBLE,
    MismatchLoss DOUBLE,
    ResistivityLoss DOUBLE,
    OtherLoss DOUBLE
);
INSERT INTO AppSettings (ID, DesBirthDate, CableMaxDownVoltage, InverterPRatioMin, InverterPRatioMax, TemperatureLoss, MismatchLoss, ResistivityLoss, OtherLoss)
    VALUES (1, '2000-01-01 00:00:00', 2, 90, 120, 5, 5, 4, 2);

CREATE TABLE MostRecentProject (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ProjectFileName TEXT COLLATE NOCASE,
    CreationDate DATETIME,
    LastUpdate DATETIME,
    Description TEXT COLLATE NOCASE,
    Code TEXT COLLATE NOCASE
);

CREATE TABLE FavoriteModules (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE FavoriteInverters (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE UserForms (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DescForm TEXT COLLATE NOCASE,
    FormFile TEXT COLLATE NOCASE
);

CREATE TABLE UserProperties (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PropDescription TEXT COLLATE NOCASE,
    PropTag TEXT COLLATE NOCASE,
    PropValue TEXT COLLATE NOCASE
);

-- DataScheme: the XML of a PanelSchemeDC/PanelSchemeAC.
CREATE TABLE PanelSchemes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Description TEXT COLLATE NOCASE,
    IsDC BOOLEAN,
    DataScheme TEXT COLLATE NOCASE
);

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

-- Profiles: WearData is the saved ElectricLoadManager.
CREATE TABLE Profiles (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    NameDesc TEXT COLLATE NOCASE,
    WearData BLOB
);

-- The user's radiation sites (same columns as the radiation tables of Radiactions_IT.db).
CREATE TABLE Radiactions (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CityName TEXT COLLATE NOCASE NOT NULL,
    ProvSig TEXT COLLATE NOCASE NOT NULL,
    Country TEXT COLLATE NOCASE NOT NULL,
    SourceData TEXT COLLATE NOCASE NOT NULL,
    SMeasure TINYINT NOT NULL,
    CanModify BOOLEAN NOT NULL,
    January DOUBLE NOT NULL,
    February DOUBLE NOT NULL,
    March DOUBLE NOT NULL,
    April DOUBLE NOT NULL,
    May DOUBLE NOT NULL,
    June DOUBLE NOT NULL,
    July DOUBLE NOT NULL,
    August DOUBLE NOT NULL,
    September DOUBLE NOT NULL,
    October DOUBLE NOT NULL,
    November DOUBLE NOT NULL,
    December DOUBLE NOT NULL,
    YearGlobal DOUBLE NOT NULL,
    JanuaryDiffuse DOUBLE NOT NULL,
    FebruaryDiffuse DOUBLE NOT NULL,
    MarchDiffuse DOUBLE NOT NULL,
    AprilDiffuse DOUBLE NOT NULL,
    MayDiffuse DOUBLE NOT NULL,
    JuneDiffuse DOUBLE NOT NULL,
    JulyDiffuse DOUBLE NOT NULL,
    AugustDiffuse DOUBLE NOT NULL,
    SeptemberDiffuse DOUBLE NOT NULL,
    OctoberDiffuse DOUBLE NOT NULL,
    NovemberDiffuse DOUBLE NOT NULL,
    DecemberDiffuse DOUBLE NOT NULL,
    YearDiffuse DOUBLE NOT NULL,
    Latitude REAL NOT NULL,
    Longitude REAL NOT NULL,
    Height SMALLINT NOT NULL,
    TMax DOUBLE NOT NULL,
    TMin DOUBLE NOT NULL,
    TimeZone SMALLINT NOT NULL
);

CREATE TABLE PVModules (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    ManufacturerWeb TEXT COLLATE NOCASE,
    Country TEXT COLLATE NOCASE,
    DataSource TEXT COLLATE NOCASE,
    MarketIn TEXT COLLATE NOCASE,
    MarketOut TEXT COLLATE NOCASE,
    PowerMax DOUBLE NOT NULL,
    PowerTollerance DOUBLE NOT NULL,
    Tecnology TEXT COLLATE NOCASE NOT NULL,
    NCellsInSerie SMALLINT NOT NULL,
    NCellsInParall SMALLINT NOT NULL,
    GRadSTC DOUBLE NOT NULL,
    TempSTC DOUBLE NOT NULL,
    VMpower DOUBLE NOT NULL,
    IMpower DOUBLE NOT NULL,
    VOpenCirc DOUBLE NOT NULL,
    IShortCirc DOUBLE NOT NULL,
    IShortCircTVariation DOUBLE NOT NULL,
    VOpenCircTVariation DOUBLE NOT NULL,
    PowerMaxTVariation DOUBLE NOT NULL,
    Length DOUBLE NOT NULL,
    Width DOUBLE NOT NULL,
    Depth DOUBLE NOT NULL,
    Weight DOUBLE NOT NULL,
    AreaModule DOUBLE NOT NULL,
    PriceUnit DOUBLE NOT NULL,
    FrameMaterial TEXT COLLATE NOCASE,
    CoverMaterial TEXT COLLATE NOCASE,
    Connections TEXT COLLATE NOCASE
);

CREATE TABLE Inverters (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    ManufacturerWeb TEXT COLLATE NOCASE,
    Country TEXT COLLATE NOCASE,
    DataSource TEXT COLLATE NOCASE,
    MarketIn TEXT COLLATE NOCASE,
    MarketOut TEXT COLLATE NOCASE,
    PowerAC DOUBLE,
    MaxPowerAC DOUBLE,
    CurrentAC DOUBLE,
    MaxCurrentAC DOUBLE,
    OutputVoltageAC DOUBLE,
    TypeAC TEXT COLLATE NOCASE,
    FrequencyAC TEXT COLLATE NOCASE,
    PowerDC DOUBLE,
    MaxPowerDC DOUBLE,
    PowerThresholdDC DOUBLE,
    MinMPPVoltDC DOUBLE NOT NULL,
    MaxMPPVoltDC DOUBLE,
    MaxVoltageDC DOUBLE,
    MaxCurrentDC DOUBLE,
    MinVoltageForPowerDC DOUBLE,
    InputOpModeDC TEXT COLLATE NOCASE,
    BheaviourAtMaxDCPower TEXT COLLATE NOCASE,
    BheaviourOutMPPWindow TEXT COLLATE NOCASE,
    NInputDC INT,
    NMppt INT,
    MpptInAnyInputDC BOOLEAN NOT NULL,
    InsulationTransformer BOOLEAN NOT NULL,
    MaxEfficency DOUBLE,
    EuroEfficency DOUBLE,
    CurvePX1 DOUBLE, CurvePY1 DOUBLE,
    CurvePX2 DOUBLE, CurvePY2 DOUBLE,
    CurvePX3 DOUBLE, CurvePY3 DOUBLE,
    CurvePX4 DOUBLE, CurvePY4 DOUBLE,
    CurvePX5 DOUBLE, CurvePY5 DOUBLE,
    CurvePX6 DOUBLE, CurvePY6 DOUBLE,
    CurvePX7 DOUBLE, CurvePY7 DOUBLE,
    DimHeight DOUBLE,
    DimWidth DOUBLE,
    DimDepth DOUBLE,
    DimWeight DOUBLE,
    PriceUnit DOUBLE,
    TechInfo TEXT COLLATE NOCASE,
    TechProtection TEXT COLLATE NOCASE,
    TechDisplay TEXT COLLATE NOCASE
);

-- Electric components: Current in A, Voltage in V.
CREATE TABLE Diodes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE,
    Voltage DOUBLE
);
INSERT INTO Diodes (Manufacturer, Model, DBCode, Current, Voltage) VALUES
 ('Vishay', 'VS-20ETS12', 'DIO-20', 20, 1200),
 ('Vishay', 'VS-40EPS12', 'DIO-40', 40, 1200),
 ('IXYS', 'DSEI 30-10A', 'DIO-30', 30, 1000);

CREATE TABLE Fuses (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE,
    Voltage DOUBLE
);
INSERT INTO Fuses (Manufacturer, Model, DBCode, Current, Voltage) VALUES
 ('Mersen', 'HP10M10 gPV 10A', 'FUS-10', 10, 1000),
 ('Mersen', 'HP10M16 gPV 16A', 'FUS-16', 16, 1000),
 ('Bussmann', 'PV-15A10F', 'FUS-15', 15, 1000);

-- Switches (DbSwitch), differential protections (DbDifferentialProtection: Differential = True) and both
-- (DbAllSwitch). PowerBreak in kA, InterventionCurrent in A.
CREATE TABLE Switchs (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE,
    Voltage DOUBLE,
    MagnetoThermic BOOLEAN DEFAULT False,
    Differential BOOLEAN DEFAULT False,
    InterventionCurve TEXT COLLATE NOCASE DEFAULT 'C',
    PowerBreak DOUBLE DEFAULT 0,
    InterventionCurrent DOUBLE DEFAULT 0,
    DiffType TEXT COLLATE NOCASE DEFAULT 'AC',
    CurrentType TEXT COLLATE NOCASE DEFAULT 'AC'
);
INSERT INTO Switchs (Manufacturer, Model, DBCode, Current, Voltage, MagnetoThermic, Differential, InterventionCurve, PowerBreak, InterventionCurrent, DiffType, CurrentType) VALUES
 ('ABB', 'OTDC16F2', 'SEZ-DC16', 16, 1000, False, False, 'C', 0, 0, 'A', 'DC'),
 ('ABB', 'OT25F4N2', 'SEZ-AC25', 25, 400, False, False, 'C', 0, 0, 'AC', 'AC'),
 ('ABB', 'S202-C16', 'MT-C16', 16, 400, True, False, 'C', 6, 0, 'AC', 'AC'),
 ('ABB', 'DS201 C16 A30', 'MTD-C16', 16, 230, True, True, 'C', 6, 0.03, 'A', 'AC'),
 ('ABB', 'F202 AC-25/0.03', 'DIF-25', 25, 230, False, True, 'C', 0, 0.03, 'AC', 'AC');

-- Breakers: BreakingCapacity in kA; DDI, ManufacturerDiff, ModelDiff: the added differential device.
CREATE TABLE Breakers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE,
    Voltage DOUBLE,
    BreakingCapacity DOUBLE DEFAULT 0,
    InterventionCurve TEXT COLLATE NOCASE DEFAULT 'C',
    CurrentType TEXT COLLATE NOCASE DEFAULT 'AC',
    DDI BOOLEAN DEFAULT False,
    ManufacturerDiff TEXT COLLATE NOCASE DEFAULT '',
    ModelDiff TEXT COLLATE NOCASE DEFAULT ''
);
INSERT INTO Breakers (Manufacturer, Model, DBCode, Current, Voltage, BreakingCapacity, InterventionCurve, CurrentType, DDI, ManufacturerDiff, ModelDiff) VALUES
 ('ABB', 'S202-C20', 'INT-C20', 20, 400, 6, 'C', 'AC', False, '', ''),
 ('ABB', 'S204-C32', 'INT-C32', 32, 400, 6, 'C', 'AC', True, 'ABB', 'DDA204 A-40/0.03'),
 ('Schneider Electric', 'C60H-DC C16', 'INT-DC16', 16, 500, 10, 'C', 'DC', False, '', '');

-- Surge arresters: Voltage = DC voltage, VoltageAC in V, DisCategory I, II or III.
CREATE TABLE Dischargers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE,
    Voltage DOUBLE,
    DisCategory TEXT COLLATE NOCASE DEFAULT 'II',
    VoltageAC DOUBLE DEFAULT 0
);
INSERT INTO Dischargers (Manufacturer, Model, DBCode, Current, Voltage, DisCategory, VoltageAC) VALUES
 ('Dehn', 'DG M YPV SCI 1000', 'SPD-DC1000', 12.5, 1000, 'II', 0),
 ('Dehn', 'DG M TT 2P 275', 'SPD-AC275', 20, 0, 'II', 275),
 ('Phoenix Contact', 'VAL-MS 1000DC-PV/2+V', 'SPD-DC1000B', 20, 1000, 'II', 0);

-- Cables: Section in mm²; Current is not written for cables.
CREATE TABLE Cables (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE DEFAULT 0,
    Voltage DOUBLE,
    Section DOUBLE DEFAULT 0,
    Formation TEXT COLLATE NOCASE DEFAULT '',
    Designation TEXT COLLATE NOCASE DEFAULT '',
    Article TEXT COLLATE NOCASE DEFAULT ''
);
INSERT INTO Cables (Manufacturer, Model, DBCode, Voltage, Section, Formation, Designation, Article) VALUES
 ('Prysmian', 'Tecsun PV1-F 1x4', 'CAV-PV4', 1000, 4, '1x4', 'PV1-F', 'Tecsun (PV) (N)H1Z2Z2-K'),
 ('Prysmian', 'Tecsun PV1-F 1x6', 'CAV-PV6', 1000, 6, '1x6', 'PV1-F', 'Tecsun (PV) (N)H1Z2Z2-K'),
 ('Prysmian', 'Afumex FG7OR 3x6', 'CAV-FG7-6', 1000, 6, '3x6', 'FG7OR', 'Afumex');

-- Predefined panels: Height, Width, Depth in mm.
CREATE TABLE PredefinedPanels (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE,
    Voltage DOUBLE,
    NInputPanel INT DEFAULT 0,
    Height INT DEFAULT 0,
    Width INT DEFAULT 0,
    Depth INT DEFAULT 0
);
INSERT INTO PredefinedPanels (Manufacturer, Model, DBCode, Current, Voltage, NInputPanel, Height, Width, Depth) VALUES
 ('Weidmüller', 'PV Next 2 stringhe', 'QDC-2', 32, 1000, 2, 400, 300, 150),
 ('ABB', 'Quadro di campo 4 stringhe', 'QDC-4', 63, 1000, 4, 500, 400, 200);

CREATE TABLE InsulationMonitor (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE,
    Voltage DOUBLE
);
INSERT INTO InsulationMonitor (Manufacturer, Model, DBCode, Current, Voltage) VALUES
 ('Bender', 'ISOMETER IR425', 'MON-IR425', 0, 300),
 ('ABB', 'ISL-A 600', 'MON-ISL600', 0, 600);

-- Interface groups: ModelPDI = the interface protection device.
CREATE TABLE GroupInterface (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE,
    Voltage DOUBLE,
    ModelPDI TEXT COLLATE NOCASE DEFAULT ''
);
INSERT INTO GroupInterface (Manufacturer, Model, DBCode, Current, Voltage, ModelPDI) VALUES
 ('Thytronic', 'NV10P + contattore 40 A', 'SPI-NV10P', 40, 400, 'NV10P'),
 ('ABB', 'CM-UFS.2 + E 802', 'SPI-CMUFS', 63, 400, 'CM-UFS.2');

-- Transformers: Power in kVA, voltages in V, Efficiency in %.
CREATE TABLE Transformers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Manufacturer TEXT COLLATE NOCASE NOT NULL,
    Model TEXT COLLATE NOCASE NOT NULL,
    DBCode TEXT COLLATE NOCASE,
    Current DOUBLE,
    Voltage DOUBLE,
    Power DOUBLE DEFAULT 0,
    VoltageSecondary DOUBLE DEFAULT 0,
    VoltagePrimary DOUBLE DEFAULT 0,
    Efficiency DOUBLE DEFAULT 0
);
INSERT INTO Transformers (Manufacturer, Model, DBCode, Current, Voltage, Power, VoltageSecondary, VoltagePrimary, Efficiency) VALUES
 ('Legrand', 'Trasformatore di isolamento 10 kVA', 'TR-10', 14.4, 400, 10, 400, 400, 97.5),
 ('Schneider Electric', 'Trihal 100 kVA', 'TR-100', 144, 400, 100, 400, 20000, 98.4);
