-- App.ctrl: Application control database (sAppCtrlConnString; copied to <app>\App.ctrl).
-- Tables only, plus the three user-detail preference rows of profile 1 (empty values).
-- No registration, licence, privilege or compatibility rows: those come only from registration.
-- SQLite text, built into the database file by Database.targets. Column types: INTEGER, REAL, TEXT,
-- DATETIME, BIT (Jet Yes/No: stored -1 / 0), BLOB.
PRAGMA user_version = 1;
BEGIN;

CREATE TABLE "AppSettings" (
  "ParamName" TEXT,
  "ParamValue" TEXT
);

CREATE TABLE "Compatibility" (
  "CheckId" INTEGER,
  "AppVersion" TEXT,
  "ProductBrandId" INTEGER,
  "PricingVersion" TEXT
);

CREATE TABLE "UserPreferences" (
  "ProfileId" INTEGER,
  "AttributeName" TEXT COLLATE NOCASE,
  "AttributeValue" TEXT
);
INSERT INTO "UserPreferences" ("ProfileId", "AttributeName", "AttributeValue") VALUES
  (1, 'UP_UserName', ''),
  (1, 'UP_UserPhone', ''),
  (1, 'UP_UserEmail', '');

CREATE TABLE "UserPrivileges" (
  "ParamName" TEXT,
  "ParamValue" TEXT
);

COMMIT;
