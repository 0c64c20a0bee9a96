-- Defaults.lib: User defaults library (sLibraryConnString; copied to C:\QUAMEVANDefault\Defaults.lib,
-- Defaults_Test.lib for beta builds).
-- User preferences (profile 1), profiles, version, factory notes and groups.
-- SQLite text, built into the database file by Database.targets. Column types: INTEGER, REAL, TEXT,
-- DATETIME, BIT (Jet Yes/No: stored -1 / 0), BLOB.
PRAGMA user_version = 1;
BEGIN;

CREATE TABLE "FactoryNotes" (
  "library_fnid" INTEGER,
  "title" TEXT,
  "description" TEXT,
  "date_modified" DATETIME,
  "is_from_library" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "Remarks" TEXT,
  "IS_DEFAULT" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "Is_Default_ForGarverex" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "is_for_leslie" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "is_for_vellatra" BIT NOT NULL ON CONFLICT REPLACE DEFAULT -1,
  "is_for_mallard" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "is_for_rtk" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "is_for_privevio" BIT NOT NULL ON CONFLICT REPLACE DEFAULT -1,
  "IS_FOR_MivaZo" BIT NOT NULL ON CONFLICT REPLACE DEFAULT -1,
  "IS_FOR_GARVEREX" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "IS_FOR_QUAMEVAN" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "IS_FOR_HydroSeal" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "Is_Factory_Review" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "Is_Factory_Review_For_Mallard" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "Is_Factory_Review_For_RTK" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "Is_Factory_Review_For_PRIVEVIO" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "Is_Factory_Review_For_Mivazo" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "IS_FACTORY_REVIEW_FOR_GARVEREX" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "IS_FACTORY_REVIEW_FOR_QUAMEVAN" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "Is_Factory_Review_For_HydroSeal" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  "IS_FACTORY_FOR_QUAMEVAN" BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0
);
INSERT INTO "FactoryNotes" ("library_fnid", "title", "description", "date_modified", "is_from_library", "Remarks", "IS_DEFAULT", "Is_Default_ForGarverex", "is_for_leslie", "is_for_vellatra", "is_for_mallard", "is_for_rtk", "is_for_privevio", "IS_FOR_MivaZo", "IS_FOR_GARVEREX", "IS_FOR_QUAMEVAN", "IS_FOR_HydroSeal", "Is_Factory_Review", "Is_Factory_Review_For_Mallard", "Is_Factory_Review_For_RTK", "Is_Factory_Review_For_PRIVEVIO", "Is_Factory_Review_For_Mivazo", "IS_FACTORY_REVIEW_FOR_GARVEREX", "IS_FACTORY_REVIEW_FOR_QUAMEVAN", "Is_Factory_Review_For_HydroSeal", "IS_FACTORY_FOR_QUAMEVAN") VALUES
  (1, 'Pressure test', 'Each valve is hydrostatically tested to ASME B16.34.', '2024-01-15 00:00:00', -1, '', -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 0, 0, 0, 0, 0, 0),
  (2, 'Seat leakage', 'Seat leakage is tested to ANSI/FCI 70-2 for the stated class.', '2024-01-15 00:00:00', -1, '', -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 0, 0, 0, 0, 0, 0),
  (22, 'Painting', 'Exterior surfaces are painted to the manufacturer standard.', '2024-01-15 00:00:00', -1, '', -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 0, 0, 0, 0, 0, 0),
  (50, 'Documentation', 'Certificates of conformity are supplied with each valve.', '2024-01-15 00:00:00', -1, '', -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 0, 0, 0, 0, 0, 0),
  (53, 'Actuator sizing', 'Actuator is sized for the stated shut-off pressure.', '2024-01-15 00:00:00', -1, '', -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 0, 0, 0, 0, 0, 0),
  (60, 'Packing', 'Packing is adjusted at the factory; check after first heat cycle.', '2024-01-15 00:00:00', -1, '', -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 0, 0, 0, 0, 0, 0);

CREATE TABLE "fn_group_l" (
  "GroupId" INTEGER,
  "fnoteid" INTEGER
);
INSERT INTO "fn_group_l" ("GroupId", "fnoteid") VALUES
  (1, 1),
  (1, 2),
  (1, 22),
  (1, 50),
  (2, 53),
  (2, 60);

CREATE TABLE "groups" (
  "GroupId" INTEGER,
  "GroupDesc" TEXT,
  "ProductType" INTEGER
);
INSERT INTO "groups" ("GroupId", "GroupDesc", "ProductType") VALUES
  (1, 'General', -1),
  (2, 'Control Valve', 101),
  (3, 'Desuperheater', 102);

CREATE TABLE "UserPreferences" (
  "ID" INTEGER,
  "Description" TEXT,
  "AttributeName" TEXT COLLATE NOCASE,
  "AttributeValue" TEXT,
  "AttributeType" TEXT,
  "FAttributeValue" TEXT,
  "user_id" INTEGER,
  "ProfileId" INTEGER
);
INSERT INTO "UserPreferences" ("ID", "Description", "AttributeName", "AttributeValue", "AttributeType", "FAttributeValue", "user_id", "ProfileId") VALUES
  (1, 'Liquid flow rate unit', 'UP_LiquidFlowRateUOM', 'gpm', 'Text', 'gpm', 1, 1),
  (2, 'Gas flow rate unit', 'UP_GasFlowRateUOM', 'scfh', 'Text', 'scfh', 1, 1),
  (3, 'Steam flow rate unit', 'UP_SteamFlowRateUOM', 'lb/h', 'Text', 'lb/h', 1, 1),
  (4, 'Two phase flow rate unit', 'UP_TwoPhaseUOM', 'lb/h', 'Text', 'lb/h', 1, 1),
  (5, 'Two phase gas density unit', 'UP_TwoPhaseGasDensityUOM', 'lb/ft3', 'Text', 'lb/ft3', 1, 1),
  (6, 'Pressure unit', 'UP_InletPressureUOM', 'psig', 'Text', 'psig', 1, 1),
  (7, 'Temperature unit', 'UP_TemperatureUOM', 'deg F', 'Text', 'deg F', 1, 1),
  (8, 'Velocity unit', 'UP_LiquidVelocityUOM', 'ft/s', 'Text', 'ft/s', 1, 1),
  (9, 'Length unit', 'UP_LengthUOM', 'in', 'Text', 'in', 1, 1),
  (10, 'Maximum liquid velocity', 'UP_MaxLiquidVelocity', '33', 'Text', '33', 1, 1),
  (11, 'Preliminary FL', 'UP_PreliminaryFL', '0.9', 'Text', '0.9', 1, 1),
  (12, 'Cv oversize factor', 'UP_CVOversizeFactor', '1', 'Text', '1', 1, 1),
  (13, 'Minimum sound level', 'UP_MinSoundLevel', '70', 'Text', '70', 1, 1),
  (14, 'Maximum sound level', 'UP_MaxSoundLevel', '85', 'Text', '85', 1, 1),
  (15, 'Sound level tolerance', 'UP_SoundLevelTolerance', '5', 'Text', '5', 1, 1),
  (16, 'Print information messages', 'UP_PrintInfoMessages', '1', 'Text', '1', 1, 1),
  (17, 'Actuator fail position', 'UP_ActFailPosition', 'Closed', 'Text', 'Closed', 1, 1),
  (18, 'Actuator air action', 'UP_ActAirAction', 'Air to Open', 'Text', 'Air to Open', 1, 1),
  (19, 'Print actuator sizing', 'UP_PrintActuatorSizing', '1', 'Text', '1', 1, 1),
  (20, 'Service condition heading 1', 'UP_SCFirstHeading', 'Maximum', 'Text', 'Maximum', 1, 1),
  (21, 'Service condition heading 2', 'UP_SCSecondHeading', 'Normal', 'Text', 'Normal', 1, 1),
  (22, 'Service condition heading 3', 'UP_SCThirdHeading', 'Minimum', 'Text', 'Minimum', 1, 1),
  (23, 'Service condition heading 4', 'UP_SCFourthHeading', 'Other', 'Text', 'Other', 1, 1),
  (24, 'Design pressure', 'UP_DesignPressure', '0', 'Text', '0', 1, 1),
  (25, 'Minimum design temperature', 'UP_MinDesignTemperature', '32', 'Text', '32', 1, 1),
  (26, 'Maximum design temperature', 'UP_MaxDesignTemperature', '100', 'Text', '100', 1, 1),
  (27, 'Configurator', 'UP_DefaultConfigurator', '1', 'Text', '1', 1, 1),
  (28, 'Language', 'UP_SerialLanguage', 'English', 'Text', 'English', 1, 1),
  (29, 'Language id', 'UP_SerialLanguageId', '1', 'Text', '1', 1, 1),
  (30, 'Minimum instrument air supply pressure', 'UP_MinInstrumentAirSupplyPressure', '20', 'Text', '20', 1, 1),
  (31, 'Maximum instrument air supply pressure', 'UP_MaxInstrumentAirSupplyPressure', '100', 'Text', '100', 1, 1),
  (32, 'Recently used file count', 'UP_RecentlyUsedFileList', '4', 'Text', '4', 1, 1),
  (44, 'Confirm item or template delete', 'UP_DeleteItemTemplateConfirm', '1', 'Text', '1', 1, 1),
  (45, 'Allow singular drop-down entries', 'UP_AllowSingularDropDown', '0', 'Text', '0', 1, 1),
  (46, 'Allow first of multiple drop-down entries', 'UP_AllowMultipleDropDown', '0', 'Text', '0', 1, 1),
  (47, 'Sound level adjustment', 'UP_SoundLevelAdj', '0', 'Text', '0', 1, 1),
  (48, 'Sound level adjustment reason', 'UP_SoundLevelAdjReason', '', 'Text', '', 1, 1),
  (49, 'Source facility', 'UP_SourceFacility', 'North America', 'Text', 'North America', 1, 1),
  (50, 'Source facility id', 'UP_SourceFacilityId', '1', 'Text', '1', 1, 1),
  (51, 'CN material', 'UP_CNMaterial', '1', 'Text', '1', 1, 1),
  (52, 'User type', 'UP_UserType', '', 'Text', '', 1, 1),
  (53, 'User name', 'UP_UserName', '', 'Text', '', 1, 1),
  (54, 'User location', 'UP_UserLocation', '', 'Text', '', 1, 1),
  (55, 'User phone', 'UP_UserPhone', '', 'Text', '', 1, 1),
  (56, 'User e-mail', 'UP_UserEmail', '', 'Text', '', 1, 1),
  (57, 'Brand', 'UP_Brand', 'RTK', 'Text', 'RTK', 1, 1),
  (58, 'Unit system', 'UP_UOMType', 'English', 'Text', 'English', 1, 1),
  (59, 'Water flow rate unit', 'UP_WaterFlowRateUOM', 'gpm', 'Text', 'gpm', 1, 1),
  (60, 'Viscosity unit', 'UP_ViscosityUOM', 'centistokes', 'Text', 'centistokes', 1, 1),
  (61, 'Style', 'UP_Style', 'Silver', 'Text', 'Silver', 1, 1);
INSERT INTO "UserPreferences" ("ID", "Description", "AttributeName", "AttributeValue", "AttributeType", "FAttributeValue", "user_id", "ProfileId") VALUES
  (62, 'Two phase partial flow rate unit', 'UP_TwoPhasePartialFRUOM', 'lb/h', 'Text', 'lb/h', 1, 1),
  (63, 'Service condition heading 5', 'UP_SCFifthHeading', 'Shut Off', 'Text', 'Shut Off', 1, 1),
  (64, 'Show actual velocity', 'UP_ActualVelocityNo', '0', 'Text', '0', 1, 1),
  (65, 'Show actual cavitation number', 'UP_ActualCavitationNo', '0', 'Text', '0', 1, 1),
  (66, 'Show advisories', 'UP_Advisories', '1', 'Text', '1', 1, 1),
  (67, 'User country', 'UP_UserCountry', '', 'Text', '', 1, 1),
  (68, 'Other user country', 'UP_CustomUserCountry', '', 'Text', '', 1, 1),
  (69, 'CN multiplier per brand', 'UP_CNMultiplier', '1,1,2,1,3,1,4,1,5,1,6,1,7,1', 'Text', '1,1,2,1,3,1,4,1,5,1,6,1,7,1', 1, 1),
  (70, 'Spray water contamination', 'UP_SprayWaterCon', '10', 'Text', '10', 1, 1),
  (72, 'Project currency', 'UP_ProjectCurrency', '156', 'Text', '156', 1, 1),
  (73, 'Currency conversion factors (rank, rate)', 'UP_ConversionFactor', '1,1,2,0.92', 'Text', '1,1,2,0.92', 1, 1),
  (75, 'Relief valve unit system', 'UP_UOMTypeHSPRV', 'English', 'Text', 'English', 1, 1),
  (76, 'Relief valve pressure unit', 'UP_PressureUomHSPRV', 'psig', 'Text', 'psig', 1, 1),
  (77, 'Relief valve atmospheric pressure unit', 'UP_AtmPressureUomHSPRV', 'psia', 'Text', 'psia', 1, 1),
  (78, 'Relief valve temperature unit', 'UP_TemperatureUomHSPRV', 'deg F', 'Text', 'deg F', 1, 1),
  (79, 'Relief valve gas capacity unit', 'UP_GasCapacityUomHSPRV', 'scfm', 'Text', 'scfm', 1, 1),
  (80, 'Relief valve liquid capacity unit', 'UP_LiquidCapacityUomHSPRV', 'gpm', 'Text', 'gpm', 1, 1),
  (81, 'Relief valve steam capacity unit', 'UP_SteamCapacityUomHSPRV', 'lb/h', 'Text', 'lb/h', 1, 1),
  (82, 'Relief valve orifice area unit', 'UP_OrificeAreaUomHSPRV', 'in2', 'Text', 'in2', 1, 1),
  (83, 'Relief valve viscosity unit', 'UP_ViscosityUomHSPRV', 'cP', 'Text', 'cP', 1, 1),
  (84, 'Relief valve density unit', 'UP_DensityUomHSPRV', 'lb/ft3', 'Text', 'lb/ft3', 1, 1),
  (85, 'Relief valve specific volume unit', 'UP_SpVolumeUomHSPRV', 'ft3/lb', 'Text', 'ft3/lb', 1, 1),
  (86, 'Relief valve surface area unit', 'UP_SurfaceAreaUomHSPRV', 'in2', 'Text', 'in2', 1, 1),
  (87, 'Relief valve vessel length unit', 'UP_VesselLengthUomHSPRV', 'in', 'Text', 'in', 1, 1),
  (88, 'Atmospheric pressure', 'UP_AtmPressureValueHSPRV', '14.696', 'Text', '14.696', 1, 1),
  (89, 'Noise distance unit', 'UP_NoiseUomHSPRV', 'dB', 'Text', 'dB', 1, 1),
  (90, 'Noise distance', 'UP_NoiseLevelDistanceValueHSPRV', '100', 'Text', '100', 1, 1),
  (91, 'Rupture disk default', 'UP_HasRuptureDiskDefaultValueHSPRV', 'Kc =1.0', 'Text', 'Kc =1.0', 1, 1);

CREATE TABLE "UserProfiles" (
  "ProfileId" INTEGER,
  "ProfileName" TEXT,
  "isapplied" BIT
);
INSERT INTO "UserProfiles" ("ProfileId", "ProfileName", "isapplied") VALUES
  (1, 'Default', -1);

CREATE TABLE "VERSION" (
  "BuildVersion" TEXT
);
INSERT INTO "VERSION" ("BuildVersion") VALUES
  ('v24.1.0');

CREATE TABLE "FactoryNotes_L" (
  "library_fnid" INTEGER,
  "ValveModelid" INTEGER
);
INSERT INTO "FactoryNotes_L" ("library_fnid", "ValveModelid") VALUES
  (1, 1),
  (1, 2),
  (1, 5),
  (1, 9),
  (1, 10),
  (1, 25),
  (1, 26),
  (1, 27),
  (2, 1),
  (2, 2),
  (2, 5),
  (2, 9),
  (2, 25),
  (2, 26),
  (2, 27),
  (22, 1),
  (22, 2),
  (22, 5),
  (22, 9),
  (22, 25),
  (22, 26),
  (22, 27),
  (50, 1),
  (50, 2),
  (50, 5),
  (50, 9),
  (50, 25),
  (50, 26),
  (50, 27),
  (53, 1),
  (53, 2),
  (53, 5),
  (53, 9),
  (53, 25),
  (53, 26),
  (53, 27),
  (60, 1),
  (60, 2),
  (60, 5),
  (60, 9),
  (60, 25),
  (60, 26),
  (60, 27);

COMMIT;
