-- NormCables.db: the cable standards and their installations (read by DbNormCable).
-- Normatives.Normative and Installations.Normative hold NormativeCableType names, Installations.Installation
-- a CableInstallation name, Installations.CableType the cable types it admits ('UniPolar', 'MultiPolar' or
-- both), Installations.Image a picture of the installation (NULL: none). Lists are read in ID order.
CREATE TABLE Normatives (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Normative TEXT COLLATE NOCASE NOT NULL,
    Description TEXT COLLATE NOCASE
);
CREATE TABLE Installations (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Normative TEXT COLLATE NOCASE NOT NULL,
    Installation TEXT COLLATE NOCASE NOT NULL,
    Description TEXT COLLATE NOCASE,
    CableType TEXT COLLATE NOCASE,
    Image BLOB
);

INSERT INTO Normatives (Normative, Description) VALUES
 ('UNEL35024_1', 'CEI-UNEL 35024/1 - Cavi isolati in PVC o EPR, posa in aria'),
 ('UNEL35024_2', 'CEI-UNEL 35024/2 - Cavi a isolamento minerale, posa in aria'),
 ('UNEL35026', 'CEI-UNEL 35026 - Cavi interrati');

INSERT INTO Installations (Normative, Installation, Description, CableType, Image) VALUES
 ('UNEL35024_1', 'CbIn_x0', 'A1 - Cavi unipolari in tubo in parete termicamente isolante', 'UniPolar', NULL),
 ('UNEL35024_1', 'CbIn_x1', 'A2 - Cavo multipolare in tubo in parete termicamente isolante', 'MultiPolar', NULL),
 ('UNEL35024_1', 'CbIn_x2', 'B1 - Cavi unipolari in tubo o canale su parete', 'UniPolar', NULL),
 ('UNEL35024_1', 'CbIn_x3', 'B2 - Cavo multipolare in tubo o canale su parete', 'MultiPolar', NULL),
 ('UNEL35024_1', 'CbIn_x4', 'C - Cavi fissati su parete', 'UniPolar,MultiPolar', NULL),
 ('UNEL35024_1', 'CbIn_x5', 'E - Cavo multipolare in aria libera', 'MultiPolar', NULL),
 ('UNEL35024_1', 'CbIn_x6', 'F - Cavi unipolari in aria libera, a contatto', 'UniPolar', NULL),
 ('UNEL35024_1', 'CbIn_x7', 'G - Cavi unipolari in aria libera, distanziati', 'UniPolar', NULL),
 ('UNEL35024_1', 'CbIn_Ap12', '12 - Cavi su passerella non perforata', 'UniPolar,MultiPolar', NULL),
 ('UNEL35024_1', 'CbIn_Ap13', '13 - Cavi su passerella perforata', 'UniPolar,MultiPolar', NULL),
 ('UNEL35024_1', 'CbIn_Ap31', '31 - Cavi in canale su parete, percorso orizzontale', 'UniPolar,MultiPolar', NULL),
 ('UNEL35024_2', 'CbIn_Ap11', '11 - Cavi fissati su parete', 'UniPolar,MultiPolar', NULL),
 ('UNEL35024_2', 'CbIn_Ap12', '12 - Cavi su passerella non perforata', 'UniPolar,MultiPolar', NULL),
 ('UNEL35024_2', 'CbIn_Ap13', '13 - Cavi su passerella perforata', 'UniPolar,MultiPolar', NULL),
 ('UNEL35026', 'CbIn_Ap61X', 'Cavi unipolari interrati direttamente', 'UniPolar', NULL),
 ('UNEL35026', 'CbIn_Ap61U', 'Cavi unipolari in tubo interrato', 'UniPolar', NULL),
 ('UNEL35026', 'CbIn_Ap61', 'Cavo multipolare interrato', 'MultiPolar', NULL);
