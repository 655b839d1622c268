-- Columns the stand-ins need for the meter reading import (area import; named to load after other_modules.sql):
-- the hours a reading of a reader code is held before it is ready to bill. Re-loadable.
ALTER TABLE ASSETMANAGEMENT_WATER.METERREADERCODE ADD COLUMN IF NOT EXISTS RDYTOBILLHRS NUMBER(10);
