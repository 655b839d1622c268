-- Framework (Welririx.Core) calendar of the stand-in's DateUtils.GetBusinessDays: the holidays that are not
-- business days (Saturdays and Sundays never are). Re-loadable.
CREATE DATABASE IF NOT EXISTS WELRIRIX;

CREATE TABLE IF NOT EXISTS WELRIRIX.HOLIDAY (
  HOLIDAYDATE                DATE NOT NULL,
  DESCRIPT                   VARCHAR2(100),
  CONSTRAINT PK_HOLIDAY PRIMARY KEY (HOLIDAYDATE)
);
