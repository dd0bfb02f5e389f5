-- The equipment register of appEasy2Print. Every record takes its IDAgent from Agentes, so one
-- IDAgent names one record in all tables, as pDeleteForAllTables expects.
CREATE DATABASE IF NOT EXISTS easy2print CHARACTER SET utf8mb4;
USE easy2print;

CREATE TABLE IF NOT EXISTS Agentes (IDAgent INT AUTO_INCREMENT PRIMARY KEY);

CREATE TABLE IF NOT EXISTS TiposDeEquipamento (
    IDAgent INT PRIMARY KEY,
    Description VARCHAR(100) NOT NULL,
    Active BOOLEAN NOT NULL
);

CREATE TABLE IF NOT EXISTS Equipamentos (
    IDAgent INT PRIMARY KEY,
    IDEquipmentTypes INT NOT NULL,
    Description VARCHAR(100) NOT NULL,
    Version VARCHAR(50) NOT NULL,
    Active BOOLEAN NOT NULL
);

-- n = 1 lists only the active records, 0 lists all.
CREATE OR REPLACE PROCEDURE pGetEquipamentos(n INT)
    SELECT IDAgent, IDEquipmentTypes, Description, Version, IF(Active, 'Sim', 'Não') AS Active
    FROM Equipamentos WHERE Active OR n = 0 ORDER BY IDAgent;

CREATE OR REPLACE PROCEDURE pGetTiposDeEquipamento(n INT)
    SELECT IDAgent, Description, Active
    FROM TiposDeEquipamento WHERE Active OR n = 0 ORDER BY IDAgent;

CREATE OR REPLACE PROCEDURE pUpdateEquipamentos(iIDAgent INT, iIDEquipmentTypes INT, sDescription VARCHAR(100), sVersion VARCHAR(50), bActive BOOLEAN)
    UPDATE Equipamentos SET IDEquipmentTypes = iIDEquipmentTypes, Description = sDescription, Version = sVersion, Active = bActive
    WHERE IDAgent = iIDAgent;

CREATE OR REPLACE PROCEDURE pUpdateTiposDeEquipamento(iIDAgent INT, sDescription VARCHAR(100), bActive BOOLEAN)
    UPDATE TiposDeEquipamento SET Description = sDescription, Active = bActive WHERE IDAgent = iIDAgent;

DELIMITER //

CREATE OR REPLACE PROCEDURE pInsertEquipamentos(iIDEquipmentTypes INT, sDescription VARCHAR(100), sVersion VARCHAR(50), bActive BOOLEAN)
BEGIN
    INSERT INTO Agentes VALUES (NULL);
    INSERT INTO Equipamentos VALUES (LAST_INSERT_ID(), iIDEquipmentTypes, sDescription, sVersion, bActive);
END //

CREATE OR REPLACE PROCEDURE pInsertTiposDeEquipamento(sDescription VARCHAR(100), bActive BOOLEAN)
BEGIN
    INSERT INTO Agentes VALUES (NULL);
    INSERT INTO TiposDeEquipamento VALUES (LAST_INSERT_ID(), sDescription, bActive);
END //

CREATE OR REPLACE PROCEDURE pDeleteForAllTables(iIDAgent INT)
BEGIN
    DELETE FROM Equipamentos WHERE IDAgent = iIDAgent;
    DELETE FROM TiposDeEquipamento WHERE IDAgent = iIDAgent;
    DELETE FROM Agentes WHERE IDAgent = iIDAgent;
END //

DELIMITER ;
