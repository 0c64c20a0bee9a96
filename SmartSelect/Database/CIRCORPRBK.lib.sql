-- CIRCORPRBK.lib: Price book (sPricingConnString; copied to <app>\CIRCORPRBK.lib).
-- Version and currency rows, the discount lists, the charges of the seeded valves and the list
-- prices of the priced valves (models 1 and 2, Aeroflow and KAMX, brand 1: valve by size, actuator
-- by size, positioner by model; the relief valves HS 1000/1500/2500 by model; the Venturi DSH, model
-- 11, by its stub size as the valve) and an adder offered for the Aeroflow (priced by the user); the
-- non-configured item (model 106, RTK) has the charge priced on request; other charges come out "not found".
-- ChargesApplicable.ProductBrandId is the price-book brand (4 = the relief-valve price book).
-- List prices (LP, LP_M0) are stored encrypted, as text.
-- SQLite text, built into the database file by Database.targets. Column types: INTEGER, REAL, TEXT,
-- DATETIME, BIT (Jet Yes/No: stored -1 / 0), BLOB.
PRAGMA user_version = 1;
BEGIN;

CREATE TABLE "Currency" (
  "CURRENCYID" INTEGER,
  "CURRENCYCODE" TEXT,
  "Rank" INTEGER
);
INSERT INTO "Currency" ("CURRENCYID", "CURRENCYCODE", "Rank") VALUES
  (156, 'USD', 1),
  (47, 'EUR', 2);

CREATE TABLE "Version" (
  "ProductBrandId" INTEGER,
  "Version" TEXT
);
INSERT INTO "Version" ("ProductBrandId", "Version") VALUES
  (1, 'V1.0.0'),
  (2, 'V1.0.0'),
  (3, 'V1.0.0'),
  (4, 'V1.0.0'),
  (5, 'V1.0.0'),
  (6, 'V1.0.0'),
  (7, 'V1.0.0'),
  (8, 'V1.0.0'),
  (9, 'V1.0.0');

CREATE TABLE "DiscountType" (
  "DiscountTypeId" INTEGER,
  "DiscountType" TEXT
);
INSERT INTO "DiscountType" ("DiscountTypeId", "DiscountType") VALUES
  (101, 'Percentage'),
  (102, 'Amount');

CREATE TABLE "DiscountApplicableOn" (
  "DiscountApplicableOnId" INTEGER,
  "DiscountApplicableOn" TEXT
);
INSERT INTO "DiscountApplicableOn" ("DiscountApplicableOnId", "DiscountApplicableOn") VALUES
  (101, 'Sub Total'),
  (102, 'Adders'),
  (103, 'Sub Total + Adders');

-- AttributeColName: the accessory or selection column a charge prices (empty for none).
CREATE TABLE "Charges" (
  "ChargeId" INTEGER,
  "ChargeDescription" TEXT,
  "AttributeColName" TEXT
);
INSERT INTO "Charges" ("ChargeId", "ChargeDescription", "AttributeColName") VALUES
  (101, 'Valve assembly', ''),
  (112, 'Actuator', ''),
  (120, 'Positioner', 'Positioner_MfrModel'),
  (148, 'Special requirements', ''),
  (176, 'Relief valve assembly', '');

CREATE TABLE "ChargesApplicable" (
  "ProductBrandId" INTEGER,
  "ValveModelId" INTEGER,
  "ChargeId" INTEGER,
  "Rank" INTEGER,
  "IsConditional" BIT,
  "Condition" TEXT,
  "ChargeParentId" INTEGER
);
INSERT INTO "ChargesApplicable" ("ProductBrandId", "ValveModelId", "ChargeId", "Rank", "IsConditional", "Condition", "ChargeParentId") VALUES
  (1, 1, 101, 1, 0, '', 0),
  (1, 1, 112, 2, 0, '', 0),
  (1, 1, 120, 3, 0, '', 0),
  (1, 1, 148, 4, 0, '', 0),
  (1, 2, 101, 1, 0, '', 0),
  (1, 2, 112, 2, 0, '', 0),
  (1, 2, 120, 3, 0, '', 0),
  (1, 11, 101, 1, 0, '', 0),
  (3, 106, 148, 1, 0, '', 0),
  (4, 19, 176, 1, 0, '', 0),
  (4, 20, 176, 1, 0, '', 0),
  (4, 21, 176, 1, 0, '', 0);

-- The line-item columns (AttributeColName) a list price is looked up by, and the matching
-- column of the list-price table (AttributeIDColName).
CREATE TABLE "ChargeDependency" (
  "ValveModelId" INTEGER,
  "ChargeId" INTEGER,
  "AttributeColName" TEXT,
  "AttributeIDColName" TEXT
);
INSERT INTO "ChargeDependency" ("ValveModelId", "ChargeId", "AttributeColName", "AttributeIDColName") VALUES
  (1, 101, 'ValveSize', 'ValveSizeID'),
  (1, 112, 'ActSize', 'ActSizeId'),
  (1, 120, 'Positioner_MfrModel', 'Positioner_MfrModelID'),
  (2, 101, 'ValveSize', 'ValveSizeID'),
  (2, 112, 'ActSize', 'ActSizeId'),
  (2, 120, 'Positioner_MfrModel', 'Positioner_MfrModelID'),
  (11, 101, 'StubSize', 'ValveSizeID');

-- Relief-valve charges: price table and column, and the lookup columns; -1 in
-- MaterialsOfConstruction or CapType matches any.
CREATE TABLE "HSPRVChargeDependency" (
  "ValveModelId" INTEGER,
  "ChargeId" INTEGER,
  "MaterialsOfConstruction" INTEGER,
  "CapType" INTEGER,
  "TableName" TEXT,
  "ColumnName" TEXT,
  "AttributeColName" TEXT,
  "AttributeIDColName" TEXT
);
INSERT INTO "HSPRVChargeDependency" ("ValveModelId", "ChargeId", "MaterialsOfConstruction", "CapType", "TableName", "ColumnName", "AttributeColName", "AttributeIDColName") VALUES
  (19, 176, -1, -1, 'Hydroseal_BaseCharge', 'LP_M0', 'ValveModel', 'ValveModelID'),
  (20, 176, -1, -1, 'Hydroseal_BaseCharge', 'LP_M0', 'ValveModel', 'ValveModelID'),
  (21, 176, -1, -1, 'Hydroseal_BaseCharge', 'LP_M0', 'ValveModel', 'ValveModelID');

CREATE TABLE "CustomAdders" (
  "ValveModelId" INTEGER,
  "ChargeId" INTEGER,
  "Adders" TEXT,
  "Rank" INTEGER
);
INSERT INTO "CustomAdders" ("ValveModelId", "ChargeId", "Adders", "Rank") VALUES
  (1, 0, 'Oxygen cleaning', 1);

-- List prices per brand (frmPricing GetListPrice: Pricing_<brand>_L); -1 in a lookup column
-- matches any. Leslie: valve 1/1.5/2/3/4/6 in 2600/3400/4200/5600/7300/10500, actuator
-- 10/13/16/20 in 1800/2400/3100/4000, positioner none/electro-pneumatic/smart 0/950/1450.
CREATE TABLE "Pricing_Leslie_L" (
  "ChargeId" INTEGER,
  "LP" TEXT,
  "ActSizeId" INTEGER,
  "ActTypeID" INTEGER,
  "MinDesignPressure" REAL,
  "MaxDesignPressure" REAL,
  "ValveSizeID" INTEGER,
  "Positioner_MfrModelID" INTEGER
);
INSERT INTO "Pricing_Leslie_L" ("ChargeId", "LP", "ActSizeId", "ActTypeID", "MinDesignPressure", "MaxDesignPressure", "ValveSizeID", "Positioner_MfrModelID") VALUES
  (101, 'XKlh+GSRtEM=', -1, -1, 0, 10000, 101, -1),
  (101, 'm438LOg9f68=', -1, -1, 0, 10000, 102, -1),
  (101, 'StCbls7cZ+4=', -1, -1, 0, 10000, 103, -1),
  (101, 'xPXxg+BO4Z8=', -1, -1, 0, 10000, 104, -1),
  (101, 'uwWwNvJgCGQ=', -1, -1, 0, 10000, 105, -1),
  (101, 'rHwhAMZxok4=', -1, -1, 0, 10000, 106, -1),
  (112, 'TSKkYrGmUCE=', 30, -1, 0, 10000, -1, -1),
  (112, 'boO60bnaC5I=', 31, -1, 0, 10000, -1, -1),
  (112, 'ZOr9Yr/8WsY=', 32, -1, 0, 10000, -1, -1),
  (112, 'RitoHt7e5iM=', 33, -1, 0, 10000, -1, -1),
  (120, '0v96NI9++k4=', -1, -1, 0, 10000, -1, 1),
  (120, 'hxri1jx3asc=', -1, -1, 0, 10000, -1, 101),
  (120, 'JNPSpD1Xbik=', -1, -1, 0, 10000, -1, 102);

CREATE TABLE "Pricing_Mallard_L" (
  "ChargeId" INTEGER,
  "LP" TEXT,
  "ActSizeId" INTEGER,
  "ActTypeID" INTEGER,
  "MinDesignPressure" REAL,
  "MaxDesignPressure" REAL
);

CREATE TABLE "Pricing_NCOther_L" (
  "ChargeId" INTEGER,
  "LP" TEXT,
  "ActSizeId" INTEGER,
  "ActTypeID" INTEGER,
  "MinDesignPressure" REAL,
  "MaxDesignPressure" REAL
);

CREATE TABLE "Pricing_RTK_L" (
  "ChargeId" INTEGER,
  "LP" TEXT,
  "ActSizeId" INTEGER,
  "ActTypeID" INTEGER,
  "MinDesignPressure" REAL,
  "MaxDesignPressure" REAL
);

CREATE TABLE "Pricing_Pibiviesse_L" (
  "ChargeId" INTEGER,
  "LP" TEXT,
  "ActSizeId" INTEGER,
  "ActTypeID" INTEGER,
  "MinDesignPressure" REAL,
  "MaxDesignPressure" REAL
);

CREATE TABLE "Pricing_QUAMEVAN_L" (
  "ChargeId" INTEGER,
  "LP" TEXT,
  "ActSizeId" INTEGER,
  "ActTypeID" INTEGER,
  "MinDesignPressure" REAL,
  "MaxDesignPressure" REAL
);

CREATE TABLE "Hydroseal_BaseCharge" (
  "ValveModelID" INTEGER,
  "LP_M0" TEXT
);
-- HS 1000/1500/2500 (models 19/20/21): 2150/2850/3900.
INSERT INTO "Hydroseal_BaseCharge" ("ValveModelID", "LP_M0") VALUES
  (19, 'm0tS5rwxjI4='),
  (20, 'EcHcUlKMhLg='),
  (21, 'rHOcmqDMsf0=');

COMMIT;
