-- REP.mdb: the database of LorreRa and EllaLor. The Jet stand-in (stubs/OleDb) creates REP.mdb
-- from this script when the file is missing. BIOMETRIA is left out on purpose: login creates and
-- fills it. Yes/No columns are BIT NOT NULL DEFAULT 0, as Jet's never hold NULL.

CREATE TABLE Empresas (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    razao_social TEXT,
    Tipo_documento INTEGER,  -- 1 CNPJ, 2 CPF
    documento TEXT,
    CEI TEXT
);

CREATE TABLE Locais (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DescLoca TEXT
);

CREATE TABLE Grupos (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Grupo TEXT,
    Selecionado BIT NOT NULL DEFAULT 0
);

-- codigo is the REP's serial number; fuso is the hour offset sent with the clock (may be empty).
CREATE TABLE terminal (
    codigo NUMERIC PRIMARY KEY,
    IP TEXT,
    ParcialAFD TEXT,
    TotalAFD TEXT,
    fuso TEXT,
    IDGrupo INTEGER,
    IDEmpresa INTEGER REFERENCES Empresas (ID),
    IDLocal INTEGER REFERENCES Locais (ID),
    selecionado BIT NOT NULL DEFAULT 0,
    CPF_Responsavel TEXT,
    RepImetro BIT NOT NULL DEFAULT 0,
    Biometria INTEGER
);

CREATE TABLE GrupoTerminal (
    IDGrupo INTEGER NOT NULL,
    IDTerminal NUMERIC NOT NULL,
    PRIMARY KEY (IDGrupo, IDTerminal)
);

CREATE TABLE Colaboradores (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Matricula TEXT,
    PIS TEXT,
    Nome TEXT,
    IDGRUPO INTEGER,
    selecionado BIT NOT NULL DEFAULT 0
);

-- One AFD line per row, as collected from the terminal whose codigo is IDTerminal.
CREATE TABLE Coletado (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Linha TEXT,
    NSR INTEGER,
    IDTerminal NUMERIC
);
CREATE INDEX ColetadoTerminalNSR ON Coletado (IDTerminal, NSR);

CREATE TABLE TbConfig (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- Fingerprint templates of each card (matricula).
CREATE TABLE contdig_tsi1 (
    ICARD TEXT PRIMARY KEY,
    TEMPL_TIT TEXT,
    TEMPL_ALT TEXT
);

-- Read by position at login: CPF must be column 5.
CREATE TABLE Usuarios (
    ID_Usuario INTEGER PRIMARY KEY AUTOINCREMENT,
    Nome TEXT,
    Login TEXT,
    Senha TEXT,
    Email TEXT,
    CPF TEXT
);

INSERT INTO Usuarios (Nome, Login, Senha, CPF) VALUES ('Administrador', 'admin', 'admin', '');

-- The AFD records (Portaria 1510) in Coletado, cut into their fields in line order, so that the
-- fields put back together give the line again; the terminal's codigo comes last.
-- Type 2, employer: NSR, type, date and time, id type + CNPJ/CPF + CEI, company name, place.
CREATE VIEW Empregador AS
SELECT substr(Linha, 1, 9) AS NSR, substr(Linha, 10, 1) AS Tipo, substr(Linha, 11, 12) AS "Data e Hora",
       substr(Linha, 23, 27) AS "Identificação", substr(Linha, 50, 150) AS "Razão Social",
       substr(Linha, 200, 100) AS "Local", IDTerminal
FROM Coletado WHERE substr(Linha, 10, 1) = '2';

-- Type 3, punch: date and time of the punch, PIS.
CREATE VIEW Ponto AS
SELECT IDTerminal AS "Nº Serial", NSR, substr(Linha, 11, 12) AS "Data do Registro", substr(Linha, 23, 12) AS PIS,
       IDTerminal
FROM Coletado WHERE substr(Linha, 10, 1) = '3';

-- Type 4, clock set: date and time before, date and time set.
CREATE VIEW RTC AS
SELECT substr(Linha, 1, 9) AS NSR, substr(Linha, 10, 1) AS Tipo, substr(Linha, 11, 12) AS "Data e Hora Antes",
       substr(Linha, 23, 8) AS "Data Ajustada", substr(Linha, 31, 4) AS "Hora Ajustada", IDTerminal
FROM Coletado WHERE substr(Linha, 10, 1) = '4';

-- Type 5, employee: operation (I, A, E), PIS, name.
CREATE VIEW Empregado AS
SELECT substr(Linha, 1, 9) AS NSR, substr(Linha, 10, 1) AS Tipo, substr(Linha, 11, 8) AS Data,
       substr(Linha, 19, 4) AS Hora, substr(Linha, 23, 1) AS "Operação", substr(Linha, 24, 12) AS PIS,
       substr(Linha, 36, 52) AS Nome, IDTerminal
FROM Coletado WHERE substr(Linha, 10, 1) = '5';
