-- Stand-in for the other Welririx product modules' tables (Asset Management, Asset Management -
-- Water, Billing, CRM, Work Management, Property), which Meter Management - Water reads and writes
-- but does not own. Only the columns the module's code uses (raw SQL, and the members of the other
-- modules' components it calls), in the plainest form: a key column, a sequence ZEQ_<TABLE>
-- (START WITH 1000) for it, ADDBY/ADDDTTM/MODBY/MODDTTM; integers NUMBER(10), quantities DOUBLE.
-- MariaDB 10.11, sql_mode=ORACLE, lower_case_table_names=1; loaded by stubs/db/start; re-loadable.
-- "USAGE" is a reserved word in MariaDB, hence quoted.


-- ===== ASSETMANAGEMENT: Asset Management
CREATE DATABASE IF NOT EXISTS ASSETMANAGEMENT;

-- component (asset) master
CREATE TABLE IF NOT EXISTS ASSETMANAGEMENT.COMP (
  COMPKEY                    NUMBER(10) NOT NULL,
  COMPTYPE                   NUMBER(10),
  UNITID                     VARCHAR2(20),
  ADDRKEY                    NUMBER(10),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_COMP PRIMARY KEY (COMPKEY)
);
CREATE SEQUENCE IF NOT EXISTS ASSETMANAGEMENT.ZEQ_COMP START WITH 1000;

-- asset location history (IAssetLocation, ILocationHistory)
CREATE TABLE IF NOT EXISTS ASSETMANAGEMENT.ASSLOC (
  ASSLOCKEY                  NUMBER(10) NOT NULL,
  COMPKEY                    NUMBER(10),
  ADDRKEY                    NUMBER(10),
  POSITION                   NUMBER(10),
  ASSETTYPE                  NUMBER(10),
  INSTDT                     DATE,
  REMDT                      DATE,
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_ASSLOC PRIMARY KEY (ASSLOCKEY)
);
CREATE SEQUENCE IF NOT EXISTS ASSETMANAGEMENT.ZEQ_ASSLOC START WITH 1000;


-- ===== ASSETMANAGEMENT_WATER: Asset Management - Water
CREATE DATABASE IF NOT EXISTS ASSETMANAGEMENT_WATER;

-- water meter (IWaterMeter)
CREATE TABLE IF NOT EXISTS ASSETMANAGEMENT_WATER.COMPWMTR (
  COMPKEY                    NUMBER(10) NOT NULL,
  UNITID                     VARCHAR2(20),
  UNITTYPE                   VARCHAR2(10),
  ADDRKEY                    NUMBER(10),
  POSITION                   NUMBER(10),
  LOC                        VARCHAR2(10),
  ACCOUNTKEY                 NUMBER(10),
  LASTREADINGIMSCHDKEY       NUMBER(10),
  LASTREADINGEXSCHDKEY       NUMBER(10),
  OUTFORACTIVITYFLAG         VARCHAR2(1),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_COMPWMTR PRIMARY KEY (COMPKEY)
);

-- meter reading (IMeterReading)
CREATE TABLE IF NOT EXISTS ASSETMANAGEMENT_WATER.METERREADING (
  READINGKEY                 NUMBER(10) NOT NULL,
  COMPKEY                    NUMBER(10),
  READDTTM                   DATE,
  READING                    DOUBLE,
  HIGHREADING                DOUBLE,
  "USAGE"                    DOUBLE,
  BLUSAGE                    DOUBLE,
  HIGHUSAGE                  DOUBLE,
  HIGHBLUSAGE                DOUBLE,
  BLUSAGECUBICFT             DOUBLE,
  HIGHBLUSAGEINCUBICFEET     DOUBLE,
  ESTMFLAG                   VARCHAR2(1),
  NOREADFLAG                 VARCHAR2(1),
  CYCLE                      VARCHAR2(1),
  READYFLAG                  VARCHAR2(1),
  AUDITFLAG                  VARCHAR2(1),
  FIELDNOTES                 VARCHAR2(300),
  READERCODE                 VARCHAR2(10),
  PROBLEMCODE                VARCHAR2(10),
  SOURCE                     VARCHAR2(10),
  PROBCODESRVREQNO           NUMBER(10),
  PROBBCODEWO                NUMBER(10),
  RDRCODESRVREQNO            NUMBER(10),
  READERCODEWO               NUMBER(10),
  HISTKEY                    NUMBER(10),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_METERREADING PRIMARY KEY (READINGKEY)
);
CREATE SEQUENCE IF NOT EXISTS ASSETMANAGEMENT_WATER.ZEQ_METERREADING START WITH 1000;

-- meter type code table (IWaterMeterType)
CREATE TABLE IF NOT EXISTS ASSETMANAGEMENT_WATER.WATERMETERTYPE (
  CODE                       VARCHAR2(10) NOT NULL,
  DESCRIPT                   VARCHAR2(300),
  EFFDATE                    DATE,
  EXPDATE                    DATE,
  CONFIGURATION              VARCHAR2(10),
  LOWREGMULTIPLIER           DOUBLE,
  HIGHREGMULTIPLIER          DOUBLE,
  LOWREGNUMBERDIALS          NUMBER(10),
  HIGHREGNUMBERDIALS         NUMBER(10),
  UNITOFMEASURE              VARCHAR2(15),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_WATERMETERTYPE PRIMARY KEY (CODE)
);
CREATE SEQUENCE IF NOT EXISTS ASSETMANAGEMENT_WATER.ZEQ_WATERMETERTYPE START WITH 1000;

-- reader code table (IMeterReaderCode)
CREATE TABLE IF NOT EXISTS ASSETMANAGEMENT_WATER.METERREADERCODE (
  CODE                       VARCHAR2(10) NOT NULL,
  DESCRIPT                   VARCHAR2(300),
  EFFDATE                    DATE,
  EXPDATE                    DATE,
  BKGCOLOR                   NUMBER(10),
  TXTCOLOR                   NUMBER(10),
  EXCEPTFLAG                 VARCHAR2(1),
  DEFSRPROBKEY               NUMBER(10),
  ACTKEY                     NUMBER(10),
  STDWOKEY                   NUMBER(10),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_METERREADERCODE PRIMARY KEY (CODE)
);
CREATE SEQUENCE IF NOT EXISTS ASSETMANAGEMENT_WATER.ZEQ_METERREADERCODE START WITH 1000;

-- problem code table (IMeterProblemCode)
CREATE TABLE IF NOT EXISTS ASSETMANAGEMENT_WATER.METERPROBLEMCODE (
  CODE                       VARCHAR2(10) NOT NULL,
  DESCRIPT                   VARCHAR2(300),
  EFFDATE                    DATE,
  EXPDATE                    DATE,
  BKGCOLOR                   NUMBER(10),
  TXTCOLOR                   NUMBER(10),
  EXCEPTFLAG                 VARCHAR2(1),
  DEFSRPROBKEY               NUMBER(10),
  ACTKEY                     NUMBER(10),
  STDWOKEY                   NUMBER(10),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_METERPROBLEMCODE PRIMARY KEY (CODE)
);
CREATE SEQUENCE IF NOT EXISTS ASSETMANAGEMENT_WATER.ZEQ_METERPROBLEMCODE START WITH 1000;

-- reading source code table (IMeterReadingSource)
CREATE TABLE IF NOT EXISTS ASSETMANAGEMENT_WATER.METERREADINGSOURCE (
  CODE                       VARCHAR2(10) NOT NULL,
  DESCRIPT                   VARCHAR2(300),
  EFFDATE                    DATE,
  EXPDATE                    DATE,
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_METERREADINGSOURCE PRIMARY KEY (CODE)
);
CREATE SEQUENCE IF NOT EXISTS ASSETMANAGEMENT_WATER.ZEQ_METERREADINGSOURCE START WITH 1000;

-- meter location code table (IWaterLocation)
CREATE TABLE IF NOT EXISTS ASSETMANAGEMENT_WATER.WATERLOCATION (
  CODE                       VARCHAR2(10) NOT NULL,
  DESCRIPT                   VARCHAR2(300),
  EFFDATE                    DATE,
  EXPDATE                    DATE,
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_WATERLOCATION PRIMARY KEY (CODE)
);
CREATE SEQUENCE IF NOT EXISTS ASSETMANAGEMENT_WATER.ZEQ_WATERLOCATION START WITH 1000;


-- ===== BILLING: Billing
CREATE DATABASE IF NOT EXISTS BILLING;

-- account (IAccount*)
CREATE TABLE IF NOT EXISTS BILLING.ACCOUNT (
  ACCOUNTKEY                 NUMBER(10) NOT NULL,
  ACCOUNTNUMBER              VARCHAR2(27),
  ADDRKEY                    NUMBER(10),
  ACCOUNTSTATUS              VARCHAR2(1),
  CLASS                      VARCHAR2(10),
  OPENDATE                   DATE,
  PRESELECTEDFORBILLRUN      VARCHAR2(1),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_ACCOUNT PRIMARY KEY (ACCOUNTKEY)
);
CREATE SEQUENCE IF NOT EXISTS BILLING.ZEQ_ACCOUNT START WITH 1000;

-- service of an account
CREATE TABLE IF NOT EXISTS BILLING.ACCOUNTSERVICE (
  ACCOUNTSERVICEKEY          NUMBER(10) NOT NULL,
  ACCOUNTKEY                 NUMBER(10),
  SERVICEOPTIONSKEY          NUMBER(10),
  STARTDTTM                  DATE,
  STOPDTTM                   DATE,
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_ACCOUNTSERVICE PRIMARY KEY (ACCOUNTSERVICEKEY)
);
CREATE SEQUENCE IF NOT EXISTS BILLING.ZEQ_ACCOUNTSERVICE START WITH 1000;

-- service definition
CREATE TABLE IF NOT EXISTS BILLING.SERVICEOPTIONS (
  SERVICEOPTIONSKEY          NUMBER(10) NOT NULL,
  DESCRIPT                   VARCHAR2(300),
  ASSETTYPE                  NUMBER(10),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_SERVICEOPTIONS PRIMARY KEY (SERVICEOPTIONSKEY)
);
CREATE SEQUENCE IF NOT EXISTS BILLING.ZEQ_SERVICEOPTIONS START WITH 1000;

-- service position (IAccountServicePosition)
CREATE TABLE IF NOT EXISTS BILLING.ACCOUNTSERVICEPOSITION (
  ACCOUNTSERVICEPOSITIONKEY  NUMBER(10) NOT NULL,
  ACCOUNTSERVICEKEY          NUMBER(10),
  ADDRKEY                    NUMBER(10),
  POSITION                   NUMBER(10),
  ASSETTYPE                  NUMBER(10),
  STARTDTTM                  DATE,
  STOPDTTM                   DATE,
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_ACCOUNTSERVICEPOSITION PRIMARY KEY (ACCOUNTSERVICEPOSITIONKEY)
);
CREATE SEQUENCE IF NOT EXISTS BILLING.ZEQ_ACCOUNTSERVICEPOSITION START WITH 1000;

-- readings used by bills
CREATE TABLE IF NOT EXISTS BILLING.WATERTRACKEDREADING (
  WATERTRACKEDREADINGKEY     NUMBER(10) NOT NULL,
  READINGKEY                 NUMBER(10),
  BILLKEY                    NUMBER(10),
  ACCTSERVICEPOSITIONKEY     NUMBER(10),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_WATERTRACKEDREADING PRIMARY KEY (WATERTRACKEDREADINGKEY)
);
CREATE SEQUENCE IF NOT EXISTS BILLING.ZEQ_WATERTRACKEDREADING START WITH 1000;

-- bill
CREATE TABLE IF NOT EXISTS BILLING.BILL (
  BILLKEY                    NUMBER(10) NOT NULL,
  ACCOUNTKEY                 NUMBER(10),
  BILLDATE                   DATE,
  POSTEDFLAG                 VARCHAR2(1),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_BILL PRIMARY KEY (BILLKEY)
);
CREATE SEQUENCE IF NOT EXISTS BILLING.ZEQ_BILL START WITH 1000;

-- account class code table (IClass)
CREATE TABLE IF NOT EXISTS BILLING.CLASS (
  CODE                       VARCHAR2(10) NOT NULL,
  DESCRIPT                   VARCHAR2(300),
  EFFDATE                    DATE,
  EXPDATE                    DATE,
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_CLASS PRIMARY KEY (CODE)
);
CREATE SEQUENCE IF NOT EXISTS BILLING.ZEQ_CLASS START WITH 1000;


-- ===== CRM: CRM
CREATE DATABASE IF NOT EXISTS CRM;

-- service request (IServiceRequest)
CREATE TABLE IF NOT EXISTS CRM.CUSTPROB (
  SERVNO                     NUMBER(10) NOT NULL,
  PROBKEY                    NUMBER(10),
  ADDRKEY                    NUMBER(10),
  COMPKEY                    NUMBER(10),
  ACCOUNTKEY                 NUMBER(10),
  READINGKEY                 NUMBER(10),
  PROBDTTM                   DATE,
  RESFLAG                    VARCHAR2(1),
  RESCODE                    VARCHAR2(10),
  COMMENTS                   VARCHAR2(2000),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_CUSTPROB PRIMARY KEY (SERVNO)
);
CREATE SEQUENCE IF NOT EXISTS CRM.ZEQ_CUSTPROB START WITH 1000;

-- service request type (IServiceRequestType)
CREATE TABLE IF NOT EXISTS CRM.PROBDEFN (
  PROBKEY                    NUMBER(10) NOT NULL,
  REQUESTTYPE                VARCHAR2(16),
  DESCRIPT                   VARCHAR2(300),
  EFFDATE                    DATE,
  EXPDATE                    DATE,
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_PROBDEFN PRIMARY KEY (PROBKEY)
);
CREATE SEQUENCE IF NOT EXISTS CRM.ZEQ_PROBDEFN START WITH 1000;

-- resolution code table (ICRMResolution)
CREATE TABLE IF NOT EXISTS CRM.CRMRESOLUTION (
  CODE                       VARCHAR2(10) NOT NULL,
  DESCRIPT                   VARCHAR2(300),
  EFFDATE                    DATE,
  EXPDATE                    DATE,
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_CRMRESOLUTION PRIMARY KEY (CODE)
);
CREATE SEQUENCE IF NOT EXISTS CRM.ZEQ_CRMRESOLUTION START WITH 1000;


-- ===== WORKMANAGEMENT: Work Management
CREATE DATABASE IF NOT EXISTS WORKMANAGEMENT;

-- work order (IWorkOrder)
CREATE TABLE IF NOT EXISTS WORKMANAGEMENT.HISTORY (
  HISTKEY                    NUMBER(10) NOT NULL,
  ACTKEY                     NUMBER(10),
  STDWOKEY                   NUMBER(10),
  ADDRKEY                    NUMBER(10),
  COMPKEY                    NUMBER(10),
  INITBY                     VARCHAR2(30),
  INITDTTM                   DATE,
  SCHEDDTTM                  DATE,
  COMPFLAG                   VARCHAR2(1),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_HISTORY PRIMARY KEY (HISTKEY)
);
CREATE SEQUENCE IF NOT EXISTS WORKMANAGEMENT.ZEQ_HISTORY START WITH 1000;

-- work order activity (WOActivity.ActivityCode)
CREATE TABLE IF NOT EXISTS WORKMANAGEMENT.ACTIVITY (
  ACTKEY                     NUMBER(10) NOT NULL,
  ACTCODE                    VARCHAR2(10),
  DESCRIPT                   VARCHAR2(300),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_ACTIVITY PRIMARY KEY (ACTKEY)
);
CREATE SEQUENCE IF NOT EXISTS WORKMANAGEMENT.ZEQ_ACTIVITY START WITH 1000;


-- ===== PROPERTY: Property
CREATE DATABASE IF NOT EXISTS PROPERTY;

-- address (IAddress; GetAddressFieldNames: ADDRNO, STDIR, STNAME, STSFX, APT)
CREATE TABLE IF NOT EXISTS PROPERTY.ADDRESS (
  ADDRKEY                    NUMBER(10) NOT NULL,
  ADDRNO                     VARCHAR2(10),
  STDIR                      VARCHAR2(5),
  STNAME                     VARCHAR2(40),
  STSFX                      VARCHAR2(10),
  APT                        VARCHAR2(10),
  CITY                       VARCHAR2(30),
  STATE                      VARCHAR2(2),
  ZIP                        VARCHAR2(10),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_ADDRESS PRIMARY KEY (ADDRKEY)
);
CREATE SEQUENCE IF NOT EXISTS PROPERTY.ZEQ_ADDRESS START WITH 1000;


-- ===== Additions for the Billing, CRM, Work Management and Property stand-in components
-- (stubs/Welririx.Billing, Welririx.CRM, Welririx.WorkManagement, Welririx.Property)

-- standard work order (IWorkOrder.Add(standard work order key) takes its activity when none is given)
CREATE TABLE IF NOT EXISTS WORKMANAGEMENT.STDWO (
  STDWOKEY                   NUMBER(10) NOT NULL,
  ACTKEY                     NUMBER(10),
  DESCRIPT                   VARCHAR2(300),
  ADDBY                      VARCHAR2(30),
  ADDDTTM                    DATE,
  MODBY                      VARCHAR2(30),
  MODDTTM                    DATE,
  CONSTRAINT PK_STDWO PRIMARY KEY (STDWOKEY)
);
CREATE SEQUENCE IF NOT EXISTS WORKMANAGEMENT.ZEQ_STDWO START WITH 1000;
