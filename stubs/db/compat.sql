-- Compatibility objects so that the product's Oracle-branch SQL runs on MariaDB (sql_mode=ORACLE):
-- SYS.DUAL (bare DUAL is built in), and the Oracle/T-SQL functions MariaDB 10.11 lacks: TO_NUMBER,
-- TO_DATE, GETDATE() (used by the metadata's "GETDATE()" column defaults and the SQL Server texts).
-- Unqualified function calls resolve in the connection's default database (METERMANAGEMENT_WATER).
-- Re-loadable; loaded by stubs/db/start.

CREATE DATABASE IF NOT EXISTS sys;
CREATE TABLE IF NOT EXISTS sys.dual (DUMMY VARCHAR(1));
INSERT INTO sys.dual SELECT 'X' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM sys.dual);

CREATE DATABASE IF NOT EXISTS METERMANAGEMENT_WATER;

-- The bodies are written in MariaDB's own syntax (default sql_mode for this part).
SET sql_mode = 'STRICT_TRANS_TABLES,ERROR_FOR_DIVISION_BY_ZERO,NO_AUTO_CREATE_USER,NO_ENGINE_SUBSTITUTION';
DELIMITER //

CREATE OR REPLACE FUNCTION METERMANAGEMENT_WATER.TO_NUMBER(x VARCHAR(255)) RETURNS DECIMAL(38,10) DETERMINISTIC
  RETURN x //

CREATE OR REPLACE FUNCTION METERMANAGEMENT_WATER.TO_DATE(s VARCHAR(64), fmt VARCHAR(64)) RETURNS DATETIME DETERMINISTIC
BEGIN
  -- Oracle format -> STR_TO_DATE format (subset: YYYY MONTH MON MM DD HH24 HH MI SS)
  DECLARE f VARCHAR(128) DEFAULT UPPER(fmt);
  SET f = REPLACE(f, 'YYYY', '%Y'); SET f = REPLACE(f, 'MONTH', '%M'); SET f = REPLACE(f, 'MON', '%b');
  SET f = REPLACE(f, 'MM', '%m');   SET f = REPLACE(f, 'DD', '%d');    SET f = REPLACE(f, 'HH24', '%H');
  SET f = REPLACE(f, 'HH', '%h');   SET f = REPLACE(f, 'MI', '%i');    SET f = REPLACE(f, 'SS', '%s');
  IF s REGEXP '[A-Za-z]{3}' THEN SET f = REPLACE(f, '%m', '%b'); END IF;  -- Oracle lets MM match 'Jan'
  RETURN STR_TO_DATE(s, f);
END //

CREATE OR REPLACE FUNCTION METERMANAGEMENT_WATER.GETDATE() RETURNS DATETIME NOT DETERMINISTIC
  RETURN NOW() //

DELIMITER ;
SET sql_mode = 'ORACLE';
