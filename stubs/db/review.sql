-- Stand-in data for the reading review (Meter Management - Water, area review): the null records of the other
-- modules' tables that the review's current-reading query joins with INNER JOIN (Route's reading details: a
-- reading's reader code, problem code and their service request numbers default to the null record, code ' '
-- and request 1). Loaded by stubs/db/start after the other stubs/db scripts; re-loadable.
INSERT IGNORE INTO CRM.CUSTPROB (SERVNO, RESFLAG) VALUES (1, 'N');
INSERT IGNORE INTO ASSETMANAGEMENT_WATER.METERREADERCODE (CODE, EXCEPTFLAG) VALUES (' ', 'N');
INSERT IGNORE INTO ASSETMANAGEMENT_WATER.METERPROBLEMCODE (CODE, EXCEPTFLAG) VALUES (' ', 'N');
