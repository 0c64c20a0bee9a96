-- L_DB.mdb: Relief-valve sizing data (sConStringSidh = <app>\L_DB.mdb).
-- Units, fluids and fire-sizing lists.
-- SQLite text, built into the database file by Database.targets. Column types: INTEGER, REAL, TEXT,
-- DATETIME, BIT (Jet Yes/No: stored -1 / 0), BLOB.
PRAGMA user_version = 1;
BEGIN;

CREATE TABLE "ApplicationData" (
  "AppID" INTEGER,
  "Application" TEXT
);
INSERT INTO "ApplicationData" ("AppID", "Application") VALUES
  (17, 'Fire');

CREATE TABLE "FluidListName_L" (
  "FluidID" INTEGER,
  "ForLiquid" BIT,
  "ForTwoPhase" BIT,
  "Pcf" REAL,
  "ForGas" BIT,
  "ForSteam" BIT,
  "ForFire" BIT
);
INSERT INTO "FluidListName_L" ("FluidID", "ForLiquid", "ForGas", "ForSteam", "ForTwoPhase", "ForFire", "Pcf") VALUES
  (1, -1, 0, 0, -1, 0, 3200.1),
  (2, 0, 0, -1, 0, 0, 3200.1),
  (3, 0, -1, 0, 0, 0, 549.1),
  (4, -1, -1, 0, -1, -1, 616.1);

CREATE TABLE "FluidName_Ref" (
  "FluidID" INTEGER,
  "FluidNamePrintDesc" TEXT,
  "k" REAL,
  "Mw" REAL,
  "Pc" REAL,
  "Tc" REAL
);
INSERT INTO "FluidName_Ref" ("FluidID", "FluidNamePrintDesc", "Mw", "k", "Pc", "Tc") VALUES
  (1, 'Water', 18.015, 1.33, 3200.1, 1165.1),
  (2, 'Steam', 18.015, 1.33, 3200.1, 1165.1),
  (3, 'Air', 28.96, 1.4, 549.1, 238.5),
  (4, 'Propane', 44.1, 1.13, 616.1, 665.6);

CREATE TABLE "HydroFireSizingMethod_Ref" (
  "MethodID" INTEGER,
  "Methodname" TEXT
);
INSERT INTO "HydroFireSizingMethod_Ref" ("MethodID", "Methodname") VALUES
  (1, 'Wetted'),
  (2, 'Unwetted');

CREATE TABLE "HydrosealSizingBasis_Ref" (
  "SizingBasisDescription" TEXT,
  "SizingBasisID" INTEGER
);
INSERT INTO "HydrosealSizingBasis_Ref" ("SizingBasisID", "SizingBasisDescription") VALUES
  (1, 'Blocked Outlet'),
  (2, 'Thermal Expansion'),
  (3, 'Fire Case');

CREATE TABLE "HydrosealSizingStandard_Ref" (
  "StandardDescriprion" TEXT,
  "StandardID" INTEGER
);
INSERT INTO "HydrosealSizingStandard_Ref" ("StandardID", "StandardDescriprion") VALUES
  (1, 'API 520'),
  (2, 'ASME VIII');

CREATE TABLE "HydroTankShape_Ref" (
  "Shapedescription" TEXT,
  "ShapeId" INTEGER
);
INSERT INTO "HydroTankShape_Ref" ("ShapeId", "Shapedescription") VALUES
  (1, 'Spherical'),
  (2, 'Cylindrical');

CREATE TABLE "MaterialsOfConstruction_L" (
  "MaterialsOfConstructionID" INTEGER,
  "ValveModelID" INTEGER
);
INSERT INTO "MaterialsOfConstruction_L" ("MaterialsOfConstructionID", "ValveModelID") VALUES
  (101, 19),
  (101, 20),
  (101, 21),
  (102, 19),
  (102, 20),
  (102, 21);

CREATE TABLE "Units_S" (
  "OrderId" INTEGER,
  "UnitsDisplay" TEXT,
  "UnitsFor" TEXT,
  "UnitsType" TEXT,
  "UnitsValue" TEXT,
  "Symbol" TEXT
);
INSERT INTO "Units_S" ("UnitsFor", "UnitsType", "OrderId", "UnitsDisplay", "UnitsValue") VALUES
  ('Pressure', 'English', 1, 'psig', 'psig'),
  ('Pressure', 'English', 2, 'psia', 'psia'),
  ('Pressure', 'Metric', 3, 'bar g', 'bar g'),
  ('Pressure', 'Metric', 4, 'bar a', 'bar a'),
  ('Pressure', 'Metric', 5, 'kPa g', 'kPa g'),
  ('Temperature', 'English', 1, 'deg F', 'deg F'),
  ('Temperature', 'Metric', 2, 'deg C', 'deg C'),
  ('GasFlow', 'English', 1, 'scfm', 'scfm'),
  ('GasFlow', 'English', 2, 'lb/h', 'lb/h'),
  ('GasFlow', 'Metric', 3, 'Nm3/h', 'Nm3/h'),
  ('GasFlow', 'Metric', 4, 'kg/h', 'kg/h'),
  ('LiquidFlow', 'English', 1, 'gpm', 'gpm'),
  ('LiquidFlow', 'English', 2, 'lb/h', 'lb/h'),
  ('LiquidFlow', 'Metric', 3, 'm3/h', 'm3/h'),
  ('LiquidFlow', 'Metric', 4, 'kg/h', 'kg/h'),
  ('SteamFlow', 'English', 1, 'lb/h', 'lb/h'),
  ('SteamFlow', 'Metric', 2, 'kg/h', 'kg/h'),
  ('TwoPhaseFlow', 'English', 1, 'lb/h', 'lb/h'),
  ('TwoPhaseFlow', 'Metric', 2, 'kg/h', 'kg/h'),
  ('WaterFlow', 'English', 1, 'gpm', 'gpm'),
  ('WaterFlow', 'Metric', 2, 'm3/h', 'm3/h'),
  ('Area', 'English', 1, 'in2', 'in2'),
  ('Area', 'English', 2, 'ft2', 'ft2'),
  ('Area', 'Metric', 3, 'mm2', 'mm2'),
  ('Area', 'Metric', 4, 'm2', 'm2'),
  ('Distance', 'English', 1, 'ft', 'ft'),
  ('Distance', 'English', 2, 'in', 'in'),
  ('Distance', 'Metric', 3, 'm', 'm'),
  ('Distance', 'Metric', 4, 'mm', 'mm'),
  ('Enthalpy', 'English', 1, 'BTU/lb', 'BTU/lb'),
  ('Enthalpy', 'Metric', 2, 'kJ/kg', 'kJ/kg'),
  ('Viscosity', 'English', 1, 'cP', 'cP'),
  ('Viscosity', 'Metric', 2, 'cP', 'cP'),
  ('SpecificVolume', 'English', 1, 'ft3/lb', 'ft3/lb'),
  ('SpecificVolume', 'Metric', 2, 'm3/kg', 'm3/kg'),
  ('Density', 'English', 1, 'lb/ft3', 'lb/ft3'),
  ('Density', 'Metric', 2, 'kg/m3', 'kg/m3');

COMMIT;
