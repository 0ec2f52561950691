-- Radiactions_IT.db: the Italian radiation database read by DbRadiactions.
-- IndexStandard lists each radiation table (TableName) with its source (Description, the SourceData of its rows)
-- and its table of localities (TableCities); UnknownSite interpolates on latitude between two sites of the
-- radiation table for a locality of the cities table that the radiation table lacks.
-- Radiation: daily mean global irradiation on the horizontal plane of each month, MJ/m² (SMeasure 2, UNI 10349);
-- YearGlobal is the year's total; diffuse values 0 (computed by the program); TMax/TMin 0 (system limits).
-- Latitude/Longitude in degrees (REAL: read as Single), Height in m, TimeZone in hours from UTC.
CREATE TABLE IndexStandard (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TableName TEXT COLLATE NOCASE NOT NULL,
    Description TEXT COLLATE NOCASE NOT NULL,
    TableCities TEXT COLLATE NOCASE NOT NULL
);
INSERT INTO IndexStandard (TableName, Description, TableCities) VALUES ('RadiactionsUNI10349', 'UNI 10349', 'CitiesIT');

CREATE TABLE Countries (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Country TEXT COLLATE NOCASE NOT NULL
);
INSERT INTO Countries (Country) VALUES ('Italia');

CREATE TABLE SourcesList (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    SourceName TEXT COLLATE NOCASE NOT NULL
);
INSERT INTO SourcesList (SourceName) VALUES ('UNI 10349'), ('PVGIS');

CREATE TABLE RadiactionsUNI10349 (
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
INSERT INTO RadiactionsUNI10349 (CityName, ProvSig, Country, SourceData, SMeasure, CanModify, January, February, March, April, May, June, July, August, September, October, November, December, YearGlobal, JanuaryDiffuse, FebruaryDiffuse, MarchDiffuse, AprilDiffuse, MayDiffuse, JuneDiffuse, JulyDiffuse, AugustDiffuse, SeptemberDiffuse, OctoberDiffuse, NovemberDiffuse, DecemberDiffuse, YearDiffuse, Latitude, Longitude, Height, TMax, TMin, TimeZone) VALUES
 ('Milano', 'MI', 'Italia', 'UNI 10349', 2, False, 3.8, 6.6, 11, 15.6, 19.4, 21.3, 23.1, 18.6, 13.8, 8.6, 4.3, 3.3, 4556.6, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 45.4642, 9.19, 122, 0, 0, 1),
 ('Torino', 'TO', 'Italia', 'UNI 10349', 2, False, 5, 7.7, 12.3, 16.2, 19.1, 21.3, 23.1, 18.8, 14.1, 9.4, 5.6, 4.4, 4786.7, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 45.0703, 7.6869, 239, 0, 0, 1),
 ('Bologna', 'BO', 'Italia', 'UNI 10349', 2, False, 4.6, 7.5, 12, 16.8, 20.7, 23.1, 24.5, 20.4, 15.2, 9.9, 5.3, 4.1, 5004.2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 44.4949, 11.3426, 54, 0, 0, 1),
 ('Roma', 'RM', 'Italia', 'UNI 10349', 2, False, 7.1, 10, 14.2, 18.2, 22.4, 24.5, 25.8, 22.3, 17.1, 12.3, 7.9, 6.3, 5733.4, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 41.9028, 12.4964, 20, 0, 0, 1),
 ('Napoli', 'NA', 'Italia', 'UNI 10349', 2, False, 7.2, 10.1, 14.4, 18.3, 22.6, 24.8, 26, 22.6, 17.5, 12.8, 8.2, 6.4, 5818.8, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 40.8518, 14.2681, 17, 0, 0, 1),
 ('Bari', 'BA', 'Italia', 'UNI 10349', 2, False, 7, 9.9, 14.3, 18.5, 22.6, 25, 26, 22.8, 17.5, 12.6, 8.1, 6.3, 5809.8, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 41.1171, 16.8719, 5, 0, 0, 1),
 ('Palermo', 'PA', 'Italia', 'UNI 10349', 2, False, 8.5, 11.4, 15.4, 19.7, 23.5, 25.5, 26.3, 23.1, 18.1, 13.8, 9.6, 7.8, 6176.6, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 38.1157, 13.3615, 14, 0, 0, 1),
 ('Cagliari', 'CA', 'Italia', 'UNI 10349', 2, False, 8.1, 11, 15.2, 19.7, 23.3, 25.9, 26.9, 23.4, 18.5, 13.2, 9, 7.1, 6134.2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 39.2238, 9.1217, 4, 0, 0, 1);

CREATE TABLE CitiesIT (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ProvSig TEXT COLLATE NOCASE NOT NULL,
    CityName TEXT COLLATE NOCASE NOT NULL,
    Country TEXT COLLATE NOCASE NOT NULL,
    Latitude DOUBLE,
    Longitude DOUBLE,
    Height INT
);
INSERT INTO CitiesIT (ProvSig, CityName, Country, Latitude, Longitude, Height) VALUES
 ('AN', 'Ancona', 'Italia', 43.6158, 13.5189, 16),
 ('BA', 'Bari', 'Italia', 41.1171, 16.8719, 5),
 ('BO', 'Bologna', 'Italia', 44.4949, 11.3426, 54),
 ('CA', 'Cagliari', 'Italia', 39.2238, 9.1217, 4),
 ('FI', 'Firenze', 'Italia', 43.7696, 11.2558, 50),
 ('GE', 'Genova', 'Italia', 44.4056, 8.9463, 19),
 ('MI', 'Milano', 'Italia', 45.4642, 9.19, 122),
 ('NA', 'Napoli', 'Italia', 40.8518, 14.2681, 17),
 ('PA', 'Palermo', 'Italia', 38.1157, 13.3615, 14),
 ('PG', 'Perugia', 'Italia', 43.1107, 12.3908, 493),
 ('PE', 'Pescara', 'Italia', 42.4618, 14.2161, 4),
 ('RM', 'Roma', 'Italia', 41.9028, 12.4964, 20),
 ('TO', 'Torino', 'Italia', 45.0703, 7.6869, 239),
 ('VE', 'Venezia', 'Italia', 45.4408, 12.3155, 1);
