-- Input.lib: Input/reference database (connection variable sInputConnString).
-- Engineering and reference data: brands, models, attributes and their lists, units, fluids, pipes,
-- rated Cv, sizing curves, materials, actuator and accessory lists. Read-only for the program.
-- SQLite text, built into the database file by Database.targets. Column types: INTEGER, REAL, TEXT,
-- DATETIME, BIT (Jet Yes/No: stored -1 / 0), BLOB.
PRAGMA user_version = 1;
BEGIN;

CREATE TABLE "AccDependency" (
  "AccessoryID" INTEGER,
  "AttributeID" INTEGER,
  "DependentAttrID" INTEGER
);
INSERT INTO "AccDependency" ("AccessoryID", "AttributeID", "DependentAttrID") VALUES
  (1, 120, 47),
  (1, 121, 120),
  (1, 122, 120),
  (1, 123, 120),
  (1, 124, 120),
  (1, 125, 120),
  (1, 126, 120),
  (1, 127, 120),
  (2, 130, -1),
  (2, 131, 130),
  (2, 132, 130),
  (2, 133, 130),
  (2, 134, 130),
  (3, 140, -1),
  (3, 141, 140),
  (3, 142, 140),
  (3, 143, 140),
  (4, 150, -1),
  (4, 151, 150),
  (5, 160, -1),
  (5, 161, 160),
  (5, 162, 160),
  (6, 170, -1),
  (7, 175, -1),
  (8, 180, -1),
  (8, 181, 180),
  (8, 185, -1),
  (9, 200, -1),
  (9, 201, 200),
  (9, 202, 200),
  (9, 203, 200),
  (9, 204, 200),
  (9, 205, 200),
  (9, 206, 200);

CREATE TABLE "Accessories_Ref" (
  "Accessories" TEXT,
  "AccessoriesID" INTEGER
);
INSERT INTO "Accessories_Ref" ("AccessoriesID", "Accessories") VALUES
  (1, 'Positioner'),
  (2, 'LimitSwitch'),
  (3, 'Airset'),
  (4, 'Solenoid'),
  (5, 'LockupValve'),
  (6, 'Volume Booster'),
  (7, 'VolumeTank'),
  (8, 'Tubing'),
  (9, 'Pressure Controller');

CREATE TABLE "Act3100_Act_Efficiency_Factor" (
  "ActuatortypeID" INTEGER,
  "ε" REAL
);

CREATE TABLE "Act3100_Lineal_Seat_Length_fss" (
  "Condition_Of_Seat_Dia" TEXT,
  "Lineal_Seat_Length_fss" REAL,
  "ShutOff" REAL,
  "TrimType" INTEGER
);

CREATE TABLE "Act3100_Make" (
  "Act3100_MakeID" INTEGER,
  "Actuator_Make" TEXT
);
INSERT INTO "Act3100_Make" ("Act3100_MakeID", "Actuator_Make") VALUES
  (1, 'QUAMEVAN'),
  (2, 'ENTECH');

CREATE TABLE "Act3100_Max_Stem_Load_Fmax_sl" (
  "Max_Stem_Load_N" REAL,
  "StemDia" REAL,
  "StemMaterial" TEXT,
  "Temperature" REAL,
  "TrimType" INTEGER,
  "ValveSize" INTEGER
);

CREATE TABLE "Act3100_Pilot_Seat_Dia_Spring_Load_Fps" (
  "CageType" INTEGER,
  "PilotSeatDia_mm" REAL,
  "Rating(ASME)" TEXT,
  "SpringLoad_Fps" REAL,
  "TrimType" INTEGER,
  "ValveSize" INTEGER
);

CREATE TABLE "Act3100_PkgHt_Hpkg_PkgFct_fpkg" (
  "Packing" INTEGER,
  "PackingFactor_fpkg" REAL,
  "Packingheight_mm" TEXT,
  "StemDia" REAL
);

CREATE TABLE "Act3100_Seal_Length_Lseal_μseal" (
  "Rating (ASME)" TEXT,
  "SealFrictionCoeff_μseal" TEXT,
  "SealLength_mm" REAL,
  "TrimType" INTEGER,
  "ValveSize" INTEGER
);

CREATE TABLE "Act3100_Seat_Seal_Stem_Dia" (
  "CageType" INTEGER,
  "Characteristic" INTEGER,
  "RatedCv" INTEGER,
  "RatingClass" INTEGER,
  "Seal_Dia_mm" REAL,
  "Seat_Dia_mm" REAL,
  "Stem_Dia_mm" REAL,
  "TrimType" INTEGER,
  "ValveSize" INTEGER
);

CREATE TABLE "Act3100_SpringRng_Diapragm_Piston_Area" (
  "ActFailPositionId" INTEGER,
  "ActModelId" INTEGER,
  "ActSizeID" INTEGER,
  "ActSpringNoId" INTEGER,
  "ActStroke" REAL,
  "ActStrokePrint" TEXT,
  "ActTypeId" INTEGER,
  "ActuatorMakeId" INTEGER,
  "kspr_fnl_mPa_g" REAL,
  "kspr_fnl_psig" REAL,
  "kspr_ini_mPa_g" REAL,
  "kspr_ini_psig" REAL,
  "MaxThrust_N at 4 bar" REAL,
  "Piston/Diapragm Area (Aat)" REAL,
  "Piston/Diapragm Area_Aab" REAL,
  "Span_psig" REAL,
  "Span_psigPrint" TEXT
);

CREATE TABLE "ActAction_Ref" (
  "ActAction" TEXT,
  "ActActionID" INTEGER,
  "ActTypeId" INTEGER,
  "Ranking" TEXT,
  "ActActionPrintDesc" TEXT
);
INSERT INTO "ActAction_Ref" ("ActActionID", "ActAction", "ActTypeId", "Ranking", "ActActionPrintDesc") VALUES
  (1, 'Reverse Acting', 1, 1, 'Reverse Acting'),
  (2, 'Direct Acting', 1, 2, 'Direct Acting'),
  (3, 'Not Applicable', 0, 3, 'Not Applicable'),
  (4, 'Air to Open', 1, 4, 'Air to Open'),
  (5, 'Air to Close', 1, 5, 'Air to Close'),
  (8, 'Not Applicable', 5, 6, 'Not Applicable');

CREATE TABLE "ActAntiCondHeater_Ref" (
  "ActAntiCondHeater" TEXT,
  "ActAntiCondHeaterID" INTEGER,
  "Rank" INTEGER
);

CREATE TABLE "ActCageDia_L" (
  "CageDia" REAL,
  "Rating" TEXT,
  "RatingStd" TEXT,
  "ValveSize" TEXT
);

CREATE TABLE "ActCGSVActSize_L" (
  "ActFailPositionID" INTEGER,
  "ActModelId" INTEGER,
  "ActSizeId" INTEGER,
  "ActSpringNoId" INTEGER,
  "ActTypeId" INTEGER,
  "AirSupply" REAL,
  "EffectiveArea" REAL,
  "FinalBenchSet" TEXT,
  "InitialBenchset" TEXT,
  "Span" TEXT,
  "SpringRangeID" INTEGER,
  "Stroke" REAL,
  "Thrust" REAL,
  "ValveModelID" INTEGER
);

CREATE TABLE "ActCgsvStemDia_L" (
  "ValveSize" REAL,
  "ValveStemDia_IN" REAL
);

CREATE TABLE "ActCgsvThrust_L" (
  "BalencedCageIDDia" REAL,
  "FlowDirect" REAL,
  "J" TEXT,
  "Material" TEXT,
  "OrificeDiameter" REAL,
  "PlugWeight" REAL,
  "Rating" TEXT,
  "RatingStd" TEXT,
  "Shutoff" REAL,
  "TrimCharID" INTEGER,
  "TrimTypeID" INTEGER,
  "UpperplugODDia" REAL,
  "ValveModelId" INTEGER,
  "ValveSeatDia" REAL,
  "ValveSeatShutOffLoad" REAL,
  "ValveSize" REAL,
  "ValveStemDia" REAL
);

CREATE TABLE "ActEcu_Ref" (
  "ActEcu" TEXT,
  "ActEcuID" INTEGER
);
INSERT INTO "ActEcu_Ref" ("ActEcuID", "ActEcu") VALUES
  (101, 'None'),
  (105, 'Emergency Closing Unit');

CREATE TABLE "ActElectricPower_Ref" (
  "ElectricPower" TEXT,
  "ElectricPowerID" INTEGER,
  "Rank" INTEGER
);

CREATE TABLE "ActEmergencySeatSealInjection_Ref" (
  "EmergencySeatSealInjection" TEXT,
  "EmergencySeatSealInjectionID" INTEGER,
  "Rank" INTEGER
);

CREATE TABLE "ActEmergencyStemSealInjection_Ref" (
  "EmergencyStemSealInjection" TEXT,
  "EmergencyStemSealInjectionID" INTEGER,
  "Rank" INTEGER
);

CREATE TABLE "ActExtendedStem_Ref" (
  "BonnetTypeID" INTEGER,
  "ExtendedStem" TEXT,
  "ExtendedStemID" INTEGER,
  "Rank" INTEGER
);

CREATE TABLE "ActFailPosition_L" (
  "ActFailPositionId" INTEGER,
  "ActTypeId" INTEGER,
  "ValveModelId" INTEGER,
  "FlowDirection" INTEGER,
  "ActActionID" INTEGER
);

CREATE TABLE "ActFailPosition_Ref" (
  "ActFailPosition" TEXT,
  "ActFailPositionId" INTEGER,
  "Rank" INTEGER,
  "RTKRank" INTEGER,
  "ActFailPositionPrintDesc" TEXT
);
INSERT INTO "ActFailPosition_Ref" ("ActFailPositionId", "ActFailPosition", "Rank", "RTKRank") VALUES
  (1, 'Fail Closed', 1, 1),
  (2, 'Fail Open', 2, 2),
  (3, 'Not Applicable', 4, 4),
  (4, 'Fail in Place', 3, 3);
UPDATE "ActFailPosition_Ref" SET "ActFailPositionPrintDesc" = "ActFailPosition";

CREATE TABLE "ActFliterRTK_L" (
  "ActEcuID" INTEGER,
  "ActFailPositionId" INTEGER,
  "ActModelId" INTEGER,
  "ActPowerSupplyID" INTEGER,
  "ActSizeID" INTEGER,
  "ActSpringNoId" INTEGER,
  "ActStroke" REAL,
  "ActTypeId" INTEGER,
  "ActuatorMaxThrust" REAL,
  "ECUElectric" TEXT,
  "ECUMech" TEXT,
  "FfinMax" REAL,
  "FfinMin" REAL,
  "FinalBench" REAL,
  "FiniMax" REAL,
  "FiniMin" REAL,
  "InitialBench" REAL,
  "MaxThrust" REAL,
  "MinActuArea" REAL,
  "MinThrust" REAL,
  "NomActArea" REAL,
  "OrderCode" INTEGER,
  "Service" INTEGER,
  "Span" REAL,
  "Supply" REAL,
  "TrimTypeID" INTEGER,
  "ValveModelID" INTEGER,
  "ValveSizeCondID" INTEGER,
  "ValveStroke" REAL,
  "ValveTvl" REAL
);

CREATE TABLE "ActHODReq_L" (
  "ActHODReqID" INTEGER,
  "ActTypeID" INTEGER,
  "FlowDirectID" INTEGER,
  "ValveModelID" INTEGER,
  "ValveTypeID" INTEGER
);

CREATE TABLE "ActHODReq_Ref" (
  "ActHODREq" TEXT,
  "ActHODReqID" INTEGER,
  "Rank" INTEGER,
  "ActHODReqPrintDesc" TEXT
);
INSERT INTO "ActHODReq_Ref" ("ActHODReqID", "ActHODREq", "Rank") VALUES
  (1, 'No', 1),
  (2, 'Yes', 2),
  (3, 'None', 3),
  (4, 'Handwheel', 4),
  (5, 'Handjack', 5);
UPDATE "ActHODReq_Ref" SET "ActHODReqPrintDesc" = "ActHODREq";

CREATE TABLE "ActIncrInputSignal_Ref" (
  "ActFailPositionId" INTEGER,
  "ActIncrInputSignal" TEXT,
  "ActIncrInputSignalId" INTEGER,
  "Rank" INTEGER,
  "ValveModelId" INTEGER
);

CREATE TABLE "ActInputSignal_Ref" (
  "ActInputSignal" TEXT,
  "ActInputSignalID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "ActInputSignal_Ref" ("ActInputSignalID", "ActInputSignal", "Rank") VALUES
  (1, '4-20 mA', 1),
  (2, '0-10 V', 2);

CREATE TABLE "ActLimitSwitches_Ref" (
  "ActTypeID" INTEGER,
  "LimitSwitches" TEXT,
  "LimitSwitchesID" INTEGER,
  "Rank" INTEGER
);

CREATE TABLE "ActMallardTravel_L" (
  "TravelInches" TEXT,
  "TrimSizeID" INTEGER,
  "ValveModelID" INTEGER,
  "ValveSizeID" INTEGER
);

CREATE TABLE "ActManualOverRide_Ref" (
  "ManualOverRide" TEXT,
  "ManualOverRideID" INTEGER,
  "Rank" INTEGER
);

CREATE TABLE "ActManufacturer_Ref" (
  "ActManufacturer" TEXT,
  "ActManufacturerID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "ActManufacturer_Ref" ("ActManufacturerID", "ActManufacturer", "Rank") VALUES
  (1, 'Standard', 1),
  (107, 'Other', 2);

CREATE TABLE "ActMaxStemThrust" (
  "ActTypeid" INTEGER,
  "MaxStemThrust" REAL,
  "StemDiameter" REAL,
  "ValveModel" INTEGER
);

CREATE TABLE "ActMechanism_Ref" (
  "ActMechanism" TEXT,
  "ActMechanismID" INTEGER,
  "Rank" INTEGER
);

CREATE TABLE "ActModel_Ref" (
  "ActModel" TEXT,
  "ActModelAeroFlow" TEXT,
  "ActModelId" INTEGER,
  "Rank" INTEGER,
  "ActModelPrintDesc" TEXT,
  "ActModelAeroFlowPrintDesc" TEXT
);
INSERT INTO "ActModel_Ref" ("ActModelId", "ActModel", "ActModelAeroFlow", "Rank") VALUES
  (39, 'MSD 100', 'MSD 100', 1),
  (61, 'CGSV 200', 'CGSV 200', 2),
  (62, 'MSD 3100', 'MSD 3100', 3);
UPDATE "ActModel_Ref" SET "ActModelAeroFlowPrintDesc" = "ActModelAeroFlow";
UPDATE "ActModel_Ref" SET "ActModelPrintDesc" = "ActModel";

CREATE TABLE "ActOnIncreasingSignal_Ref" (
  "ActInputSignalID" INTEGER,
  "ActOnIncreasingSignal" TEXT,
  "ActOnIncreasingSignalID" INTEGER,
  "Rank" INTEGER,
  "ValveModelID" INTEGER
);

CREATE TABLE "ActOrderCode_Ref" (
  "ValveModelID" INTEGER
);

CREATE TABLE "ActOrientation_Ref" (
  "ActOrientation" TEXT,
  "ActOrientationID" INTEGER,
  "KmaxCondition" TEXT,
  "Rank" INTEGER
);
-- KmaxCondition: the orientation set the actuator page asks for, written as it writes it ('2 ')
INSERT INTO "ActOrientation_Ref" ("ActOrientationID", "ActOrientation", "KmaxCondition", "Rank") VALUES
  (1, 'Vertical Upright', '2 ', 1),
  (2, 'Horizontal', '2 ', 2),
  (3, 'No Actuator', NULL, 3);

CREATE TABLE "ActPackingFrictionLoad_L" (
  "Packing" TEXT,
  "PackingFrictionLoad_Lbf" REAL,
  "ValveSize" REAL
);

CREATE TABLE "ActPilotSeat" (
  "PilotSeat" REAL,
  "Rating" TEXT,
  "RatingStd" TEXT,
  "TrimType" TEXT,
  "ValveSize" REAL
);

CREATE TABLE "ActPilotSpring" (
  "PilotSpring" REAL,
  "Rating" TEXT,
  "RatingStd" TEXT,
  "TrimType" TEXT,
  "ValveSize" REAL
);

CREATE TABLE "ActPositionFeedback_Ref" (
  "ActInputSignalID" INTEGER,
  "ActPositionFeedback" TEXT,
  "ActPositionFeedbackID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "ActPositionFeedback_Ref" ("ActPositionFeedbackID", "ActPositionFeedback", "ActInputSignalID", "Rank") VALUES
  (101, 'None', -1, 1),
  (102, '4-20 mA', -1, 2);

CREATE TABLE "ActPowerSupply_Ref" (
  "ActPowerSupply" TEXT,
  "ActPowerSupplyID" INTEGER,
  "Rank" INTEGER,
  "ValveModelId" INTEGER
);
INSERT INTO "ActPowerSupply_Ref" ("ActPowerSupplyID", "ActPowerSupply", "Rank", "ValveModelId") VALUES
  (1, '24 VDC', 1, -1),
  (2, '230 VAC', 2, -1);

CREATE TABLE "ActSeatDia" (
  "Rating" TEXT,
  "RatingStd" TEXT,
  "SeatDia" REAL,
  "TrimType" TEXT,
  "ValveSize" REAL
);

CREATE TABLE "ActSeatLoadFactor" (
  "DeltaPFactor" REAL,
  "Loadpsi" REAL,
  "ShutOff" INTEGER
);
INSERT INTO "ActSeatLoadFactor" ("ShutOff", "Loadpsi", "DeltaPFactor") VALUES
  (101, 0, 1),
  (104, 0, 1),
  (102, 50, 1),
  (103, 100, 1),
  (110, 100, 1);

CREATE TABLE "ActService_Ref" (
  "ActService" TEXT,
  "ActServiceID" INTEGER,
  "ActServicePrintDesc" TEXT
);
INSERT INTO "ActService_Ref" ("ActServiceID", "ActService", "ActServicePrintDesc") VALUES
  (1, 'Modulating', 'Modulating'),
  (2, 'On/Off', 'On/Off');

CREATE TABLE "ActSize_Ref" (
  "ActSize" TEXT,
  "ActSizeId" INTEGER,
  "ActSizeIn" TEXT,
  "Rank" INTEGER,
  "ValveModelID" INTEGER,
  "ActSizePrintDesc" TEXT
);
INSERT INTO "ActSize_Ref" ("ActSizeId", "ActSize", "ActSizeIn", "Rank", "ValveModelID") VALUES
  (30, '10 in', '10', 1, -1),
  (31, '13 in', '13', 2, -1),
  (32, '16 in', '16', 3, -1),
  (33, '20 in', '20', 4, -1),
  (38, 'No Actuator', '0', 0, -1);
UPDATE "ActSize_Ref" SET "ActSizePrintDesc" = "ActSize";

CREATE TABLE "ActSpringNo_Ref" (
  "ActSpringNo" TEXT,
  "ActSpringNoId" INTEGER,
  "Rank" INTEGER,
  "ActSpringNoPrintDesc" TEXT
);
INSERT INTO "ActSpringNo_Ref" ("ActSpringNoId", "ActSpringNo", "Rank") VALUES
  (1, '1', 1),
  (2, '2', 2),
  (3, '3', 3);
UPDATE "ActSpringNo_Ref" SET "ActSpringNoPrintDesc" = "ActSpringNo";

CREATE TABLE "ActSpringRange_Ref" (
  "Ranking" TEXT,
  "SpringNo" TEXT,
  "SpringRange" TEXT,
  "SpringRangeID" INTEGER,
  "SpringRangePrintDesc" TEXT
);
INSERT INTO "ActSpringRange_Ref" ("SpringRangeID", "SpringRange", "SpringRangePrintDesc", "SpringNo", "Ranking") VALUES
  (1, '3 - 15 psig', '3 - 15 psig', '1', 1),
  (2, '6 - 30 psig', '6 - 30 psig', '2', 2);

CREATE TABLE "ActStrokeTime_L" (
  "ActModelId" INTEGER,
  "ActStrokeSpeed" REAL,
  "rank" INTEGER,
  "ValveTravel" REAL
);
INSERT INTO "ActStrokeTime_L" ("ActModelId", "ValveTravel", "ActStrokeSpeed", "rank") VALUES
  (39, 0.75, 5, 1),
  (39, 1.5, 8, 2);

CREATE TABLE "ActTorque_L" (
  "ShutOffPressure" REAL,
  "Torque" TEXT,
  "valveSizeId" INTEGER
);

CREATE TABLE "ActType_L" (
  "ActMakeID" INTEGER,
  "ActTypeid" INTEGER,
  "PackingId" INTEGER,
  "ValveModelid" INTEGER
);

CREATE TABLE "ActType_Ref" (
  "ActType" TEXT,
  "ActTypeID" INTEGER,
  "GarverexRank" INTEGER,
  "PRIVEVIORank" INTEGER,
  "QUAMEVANRank" INTEGER,
  "Rank" INTEGER,
  "TypeOfActuator" INTEGER,
  "ActTypeMallard" TEXT,
  "ActTypeMallardPrintDesc" TEXT,
  "ActTypePrintDesc" TEXT
);
INSERT INTO "ActType_Ref" ("ActTypeID", "ActType", "TypeOfActuator", "ActTypeMallard", "ActTypeMallardPrintDesc", "Rank", "PRIVEVIORank", "QUAMEVANRank", "GarverexRank") VALUES
  (0, 'None', 0, 'No Actuator', 'No Actuator', 0, 0, 0, 0),
  (1, 'Spring Diaphragm', 1, 'Spring Diaphragm', 'Spring Diaphragm', 1, 2, 1, 1),
  (4, 'DA Pstn. Cyl.', 4, 'Piston DA', 'Piston DA', 2, 3, 2, 2),
  (5, 'Manual Handwheel Only', 5, 'Manual', 'Manual', 3, 4, 3, 3),
  (6, 'Electric', 6, 'Electric', 'Electric', 4, 5, 4, 4),
  (7, 'Other', 7, 'Other', 'Other', 5, 6, 5, 5),
  (15, 'RTK ST 6100 Multi-Spring Diaphragm', 15, 'Multi Spring Diaphragm', 'Multi Spring Diaphragm', 6, 1, 6, 6);
UPDATE "ActType_Ref" SET "ActTypePrintDesc" = "ActType";

CREATE TABLE "ActualTrimSize" (
  "EquivalentID" INTEGER,
  "TrimSizeID" INTEGER,
  "ValveModelID" INTEGER,
  "ValveSizeID" INTEGER
);

CREATE TABLE "Actuator_L" (
  "ActCode" TEXT,
  "ActFailPositionID" INTEGER,
  "ActModelId" INTEGER,
  "ActServiceID" INTEGER,
  "ActSizeID" INTEGER,
  "ActSpringNoID" INTEGER,
  "ActTypeID" INTEGER,
  "Bench" TEXT,
  "EffectiveArea" REAL,
  "FinalBench" TEXT,
  "FlowDirect" INTEGER,
  "InitialBench" TEXT,
  "InitialLoadMin" REAL,
  "MaxAir" REAL,
  "MaxPressure" REAL,
  "MinAir" REAL,
  "ShutOffID" TEXT,
  "Span" REAL,
  "SpringRangID" INTEGER,
  "StandardSpring" TEXT,
  "TrimControlID" INTEGER,
  "TrimSizeID" INTEGER,
  "Trust" REAL,
  "ValveModelID" INTEGER,
  "ValveSizeID" INTEGER,
  "InitialLoadMax" REAL,
  "FinalLoadMax" REAL,
  "ValveTvl" REAL
);

CREATE TABLE "ActValveSeatShutoffLoad_L" (
  "Rating" TEXT,
  "RatingStd" TEXT,
  "SeatShutOffLoad_lbf" REAL,
  "ShutOff" REAL,
  "ValveSize" REAL
);

CREATE TABLE "ActValveStemAntiBlowOut_Ref" (
  "Rank" INTEGER,
  "ValveStemAntiBlowOut" TEXT,
  "ValveStemAntiBlowOutID" INTEGER
);

CREATE TABLE "ActValveTravel_Ref" (
  "ValveTravel_InVal" TEXT,
  "ValveTravel_mmVal" TEXT,
  "ValveTravelID" INTEGER
);

CREATE TABLE "Advisory" (
  "AdvisoryDesc" TEXT,
  "AdvisoryID" INTEGER,
  "LanguageId" INTEGER
);
INSERT INTO "Advisory" ("AdvisoryID", "AdvisoryDesc", "LanguageId") VALUES
  (1, 'Cavitation expected at the given conditions.', 1),
  (2, 'Outlet velocity exceeds the recommended limit.', 1),
  (3, 'Predicted noise exceeds the allowed sound level.', 1),
  (4, 'Flashing expected at the given conditions.', 1);

CREATE TABLE "Airaction_L" (
  "air_action_id" INTEGER,
  "status" TEXT
);
INSERT INTO "Airaction_L" ("air_action_id", "status") VALUES
  (1, 'A'),
  (2, 'A');

CREATE TABLE "Airaction_Ref" (
  "air_action_id" INTEGER,
  "language_id" INTEGER,
  "air_action" TEXT,
  "fail_position" TEXT
);
INSERT INTO "Airaction_Ref" ("air_action_id", "air_action", "fail_position", "language_id") VALUES
  (1, 'Air to Open', '1', 1),
  (2, 'Air to Close', '2', 1);

CREATE TABLE "AllowableStress_C" (
  "LowerTempLimit" REAL,
  "Stress" TEXT,
  "UpperTempLimit" REAL
);
INSERT INTO "AllowableStress_C" ("LowerTempLimit", "UpperTempLimit", "Stress") VALUES
  (-20, 650, 20000),
  (650, 1000, 12000);

CREATE TABLE "ANSI_DIN" (
  "ANSI" TEXT,
  "DIN" TEXT
);
INSERT INTO "ANSI_DIN" ("DIN", "ANSI") VALUES
  ('16', '150'),
  ('25', '300'),
  ('40', '300');

CREATE TABLE "ApplicationData" (
  "AppID" INTEGER,
  "Application" TEXT
);
INSERT INTO "ApplicationData" ("AppID", "Application") VALUES
  (1, 'General Service'),
  (17, 'Steam');

CREATE TABLE "Attributes" (
  "AttributeColName" TEXT COLLATE NOCASE,
  "AttributeDesc" TEXT,
  "AttributeID" INTEGER,
  "AttributeIDColName" TEXT,
  "AttributeTableName" TEXT,
  "ResourceName" TEXT
);
INSERT INTO "Attributes" ("AttributeID", "AttributeColName", "AttributeIDColName", "AttributeTableName", "AttributeDesc", "ResourceName") VALUES
  (3, 'ValveType', 'ValveTypeID', 'ValveType_Ref', 'Valve Type', 'resValveType'),
  (6, 'ValveSize', 'ValveSizeID', 'ValveSize_Ref', 'Valve Size', 'resValveSize'),
  (46, 'RatingStd', 'RatingStdID', 'RatingStd_Ref', 'Rating Standard', 'resRatingStd'),
  (47, 'BrandName', 'BrandId', 'Brands_Ref', 'Brand', 'resBrandName'),
  (2, 'Rating', 'RatingID', 'Rating_Ref', 'Pressure Class', 'resRating'),
  (4, 'EndConnection', 'EndConnectionID', 'EndConnection_Ref', 'End Connection', 'resEndConnection'),
  (5, 'FlowDirect', 'FlowDirectID', 'FlowDirect_Ref', 'Flow Direction', 'resFlowDirect'),
  (7, 'TrimType', 'TrimTypeID', 'TrimType_Ref', 'Trim Type', 'resTrimType'),
  (8, 'TrimChar', 'TrimCharID', 'TrimChar_Ref', 'Trim Characteristic', 'resTrimChar'),
  (9, 'CageType', 'CageTypeID', 'CageType_Ref', 'Cage Type', 'resCageType'),
  (10, 'TrimSize', 'TrimSizeID', 'TrimSize_Ref', 'Trim Size', 'resTrimSize'),
  (11, 'RatedCV', 'RatedCVID', 'RatedCV_Ref', 'Rated Cv', 'resRatedCV'),
  (12, 'Stroke', 'StrokeID', 'Stroke_Ref', 'Stroke', 'resStroke'),
  (14, 'ShutOff', 'ShutOffID', 'ShutOff_Ref', 'Leakage Class', 'resShutOff'),
  (16, 'Packing', 'PackingID', 'Packing_Ref', 'Packing', 'resPacking'),
  (15, 'BonnetType', 'BonnetTypeID', 'BonnetType_Ref', 'Bonnet', 'resBonnetType'),
  (13, 'TrimForm', 'TrimFormID', 'TrimForm_Ref', 'Trim Form', 'resTrimForm'),
  (45, 'BodyMaterial', 'BodyMaterialID', 'BodyMaterial_Ref', 'Body Material', 'resBodyMaterial'),
  (19, 'PlugMaterial', 'PlugMaterialID', 'PlugMaterial_Ref', 'Plug Material', 'resPlugMaterial'),
  (20, 'SeatRingMaterial', 'SeatRingMaterialID', 'SeatRingMaterial_Ref', 'Seat Ring Material', 'resSeatRingMaterial'),
  (21, 'StemMaterial', 'StemMaterialID', 'StemMaterial_Ref', 'Stem Material', 'resStemMaterial'),
  (22, 'CageMaterial', 'CageMaterialID', 'CageMaterial_Ref', 'Cage Material', 'resCageMaterial'),
  (101, 'MatlConstn', 'MatlConstnID', 'MatlConstn_Ref', 'Material of Construction', 'resMatlConstn'),
  (23, 'Control', 'ControlID', 'Control_Ref', 'Control', 'resControl'),
  (17, 'Travel', 'TravelID', 'Travel_Ref', 'Travel', 'resTravel'),
  (24, 'InletConnectionSize', 'InletConnectionSizeID', 'InletConnectionSize_Ref', 'Inlet Connection Size', 'resInletConnectionSize'),
  (25, 'OutletConnectionSize', 'OutletConnectionSizeID', 'OutletConnectionSize_Ref', 'Outlet Connection Size', 'resOutletConnectionSize'),
  (26, 'InletConnectionType', 'InletConnectionTypeID', 'InletConnectionType_Ref', 'Inlet Connection Type', 'resInletConnectionType'),
  (27, 'OutletConnectionType', 'OutletConnectionTypeID', 'OutletConnectionType_Ref', 'Outlet Connection Type', 'resOutletConnectionType'),
  (28, 'SeatMaterial', 'SeatMaterialID', 'SeatMaterial_Ref', 'Seat Material', 'resSeatMaterial'),
  (18, 'TrimMatl', 'TrimMatlID', 'TrimMatl_Ref', 'Trim Material', 'resTrimMatl'),
  (29, 'GuideBushing', 'GuideBushingID', 'GuideBushing_Ref', 'Guide Bushing', 'resGuideBushing'),
  (30, 'RedExpRequired', 'RedExpRequiredID', 'RedExpRequired_Ref', 'Reducer / Expander', 'resRedExpRequired'),
  (31, 'PlugType', 'PlugTypeID', 'PlugType_Ref', 'Plug Type', 'resPlugType'),
  (288, 'GlandPacking', 'GlandPackingID', 'GlandPacking_Ref', 'Gland Packing', 'resGlandPacking'),
  (1, 'ValveModel', 'ValveModelID', 'ValveModel_Ref', 'Valve Model', 'resValveModel'),
  (120, 'Positioner_MfrModel', 'Positioner_MfrModelID', 'Positioner_MfrModel_Ref', 'Positioner MfrModel', 'resPositioner_MfrModel'),
  (121, 'Positioner_Type', 'Positioner_TypeID', 'Positioner_Type_Ref', 'Positioner Type', 'resPositioner_Type'),
  (122, 'Positioner_InputSignal', 'Positioner_InputSignalID', 'Positioner_InputSignal_Ref', 'Positioner InputSignal', 'resPositioner_InputSignal'),
  (123, 'Pos_Gauges', 'Pos_GaugesID', 'Pos_Gauges_Ref', 'Pos Gauges', 'resPos_Gauges'),
  (124, 'Pos_Bypass', 'Pos_BypassID', 'Pos_Bypass_Ref', 'Pos Bypass', 'resPos_Bypass'),
  (125, 'Pos_CamChar', 'Pos_CamCharID', 'Pos_CamChar_Ref', 'Pos CamChar', 'resPos_CamChar'),
  (126, 'Pos_OnIncSignal', 'Pos_OnIncSignalID', 'Pos_OnIncSignal_Ref', 'Pos OnIncSignal', 'resPos_OnIncSignal'),
  (127, 'Pos_PositionFeedback', 'Pos_PositionFeedbackID', 'Pos_PositionFeedback_Ref', 'Pos PositionFeedback', 'resPos_PositionFeedback'),
  (130, 'LimitSwitch_MfrModel', 'LimitSwitch_MfrModelID', 'LimitSwitch_MfrModel_Ref', 'LimitSwitch MfrModel', 'resLimitSwitch_MfrModel'),
  (131, 'LimitSwitch_Type', 'LimitSwitch_TypeID', 'LimitSwitch_Type_Ref', 'LimitSwitch Type', 'resLimitSwitch_Type'),
  (132, 'LimitSwitch_ContactsRating', 'LimitSwitch_ContactsRatingID', 'LimitSwitch_ContactsRating_Ref', 'LimitSwitch ContactsRating', 'resLimitSwitch_ContactsRating'),
  (133, 'LimitSwitch_ActuationPoints', 'LimitSwitch_ActuationPointsID', 'LimitSwitch_ActuationPoints_Ref', 'LimitSwitch ActuationPoints', 'resLimitSwitch_ActuationPoints'),
  (134, 'LimitSwitch_Voltage', 'LimitSwitch_VoltageID', 'LimitSwitch_Voltage_Ref', 'LimitSwitch Voltage', 'resLimitSwitch_Voltage'),
  (140, 'Airset_MfrModel', 'Airset_MfrModelID', 'Airset_MfrModel_Ref', 'Airset MfrModel', 'resAirset_MfrModel'),
  (141, 'Airset_Filter', 'Airset_FilterID', 'Airset_Filter_Ref', 'Airset Filter', 'resAirset_Filter');
INSERT INTO "Attributes" ("AttributeID", "AttributeColName", "AttributeIDColName", "AttributeTableName", "AttributeDesc", "ResourceName") VALUES
  (142, 'Airset_Gauge', 'Airset_GaugeID', 'Airset_Gauge_Ref', 'Airset Gauge', 'resAirset_Gauge'),
  (143, 'Airset_Range', 'Airset_RangeID', 'Airset_Range_Ref', 'Airset Range', 'resAirset_Range'),
  (150, 'Solenoid_MfrModel', 'Solenoid_MfrModelID', 'Solenoid_MfrModel_Ref', 'Solenoid MfrModel', 'resSolenoid_MfrModel'),
  (151, 'Solenoid_Voltage', 'Solenoid_VoltageID', 'Solenoid_Voltage_Ref', 'Solenoid Voltage', 'resSolenoid_Voltage'),
  (160, 'LockupValve_MfrModel', 'LockupValve_MfrModelID', 'LockupValve_MfrModel_Ref', 'LockupValve MfrModel', 'resLockupValve_MfrModel'),
  (161, 'LockupValve_Range', 'LockupValve_RangeID', 'LockupValve_Range_Ref', 'LockupValve Range', 'resLockupValve_Range'),
  (162, 'LockupValve_Connections', 'LockupValve_ConnectionsID', 'LockupValve_Connections_Ref', 'LockupValve Connections', 'resLockupValve_Connections'),
  (170, 'VolumeBooster_MfrModel', 'VolumeBooster_MfrModelID', 'VolumeBooster_MfrModel_Ref', 'VolumeBooster MfrModel', 'resVolumeBooster_MfrModel'),
  (175, 'VolumeTank_MfrModel', 'VolumeTank_MfrModelID', 'VolumeTank_MfrModel_Ref', 'VolumeTank MfrModel', 'resVolumeTank_MfrModel'),
  (180, 'Tubing_MfrModel', 'Tubing_MfrModelID', 'Tubing_MfrModel_Ref', 'Tubing MfrModel', 'resTubing_MfrModel'),
  (181, 'Tubing_Fittings_Matl', 'Tubing_Fittings_MatlID', 'Tubing_Fittings_Matl_Ref', 'Tubing Fittings Matl', 'resTubing_Fittings_Matl'),
  (185, 'DataTag_Material', 'DataTag_MaterialID', 'DataTag_Material_Ref', 'DataTag Material', 'resDataTag_Material'),
  (200, 'PressController_MfrModel', 'PressController_MfrModelID', 'PressController_MfrModel_Ref', 'PressController MfrModel', 'resPressController_MfrModel'),
  (201, 'PressController_Action', 'PressController_ActionID', 'PressController_Action_Ref', 'PressController Action', 'resPressController_Action'),
  (202, 'PressController_InputSignal', 'PressController_InputSignalID', 'PressController_InputSignal_Ref', 'PressController InputSignal', 'resPressController_InputSignal'),
  (203, 'PressController_Mode', 'PressController_ModeID', 'PressController_Mode_Ref', 'PressController Mode', 'resPressController_Mode'),
  (204, 'PressController_Mounting', 'PressController_MountingID', 'PressController_Mounting_Ref', 'PressController Mounting', 'resPressController_Mounting'),
  (205, 'PressController_Options', 'PressController_OptionsID', 'PressController_Options_Ref', 'PressController Options', 'resPressController_Options'),
  (206, 'PressController_Output', 'PressController_OutputID', 'PressController_Output_Ref', 'PressController Output', 'resPressController_Output'),
  (63, 'ActType', 'ActTypeID', 'ActType_Ref', 'Actuator Type', 'resActType'),
  (64, 'ActSize', 'ActSizeId', 'ActSize_Ref', 'Actuator Size', 'resActSize'),
  (65, 'ActModel', 'ActModelId', 'ActModel_Ref', 'Actuator Model', 'resActModel'),
  (66, 'ActService', 'ActServiceID', 'ActService_Ref', 'Actuator Service', 'resActService'),
  (67, 'ActAction', 'ActActionID', 'ActAction_Ref', 'Actuator Action', 'resActAction'),
  (68, 'ActFailPosition', 'ActFailPositionId', 'ActFailPosition_Ref', 'Fail Position', 'resActFailPosition'),
  (69, 'ActSpringNo', 'ActSpringNoId', 'ActSpringNo_Ref', 'Spring', 'resActSpringNo'),
  (70, 'ActHODReq', 'ActHODReqID', 'ActHODReq_Ref', 'Handwheel', 'resActHODReq'),
  (157, 'BrandId', 'BrandId', 'Brands_Ref', 'Brand', 'resBrand'),
  (188, 'OrificeArea', 'OrificeAreaID', 'OrificeArea_Ref', 'OrificeArea', 'resOrificeArea'),
  (189, 'InletxOutletSizes', 'InletxOutletSizesID', 'InletxOutletSizes_Ref', 'InletxOutletSizes', 'resInletxOutletSizes'),
  (190, 'ValveAction', 'ValveActionID', 'ValveAction_Ref', 'ValveAction', 'resValveAction'),
  (212, 'MaterialsOfConstruction', 'MaterialsOfConstructionID', 'MaterialsOfConstruction_Ref', 'MaterialsOfConstruction', 'resMaterialsOfConstruction'),
  (213, 'EndConnectionFacingStyle', 'EndConnectionFacingStyleID', 'EndConnectionFacingStyle_Ref', 'End Connection Facing Style', 'resEndConnectionFacingStyle'),
  (214, 'Body', 'BodyID', 'Body_Ref', 'Body', 'resBody'),
  (215, 'Disc', 'DiscID', 'Disc_Ref', 'Disc', 'resDisc');
INSERT INTO "Attributes" ("AttributeID", "AttributeColName", "AttributeIDColName", "AttributeTableName", "AttributeDesc", "ResourceName") VALUES
  (301, 'PipeInSize', 'ValveSizeID', 'ValveSize_Ref', 'Pipe Inlet Size', 'resPipeInSize'),
  (302, 'PipeOutSize', 'ValveSizeID', 'ValveSize_Ref', 'Pipe Outlet Size', 'resPipeOutSize'),
  (303, 'PipeInSch', 'SCHEDULEID', 'PipeSchedule_Ref', 'Pipe Inlet Schedule', 'resPipeInSch'),
  (304, 'PipeOutSch', 'SCHEDULEID', 'PipeSchedule_Ref', 'Pipe Outlet Schedule', 'resPipeOutSch'),
  (305, 'FluidName', 'FluidID', 'FluidName_Ref', 'Fluid Name', 'resFluidName'),
  (306, 'BonnetMaterial', 'BonnetMaterialID', 'BonnetMaterial_Ref', 'Bonnet Material', 'resBonnetMaterial'),
  (307, 'FLUID_TYPE', 'Fluid_Type_Id', 'FluidType_Ref', 'Fluid Type', 'resFluidType'),
  (308, 'Schedule', 'SCHEDULEID', 'PipeSchedule_Ref', 'Pipe Schedule', 'resSchedule'),
  (309, 'PipeInsulation', 'PipeInsulationId', 'PipeInsulation_Ref', 'Pipe Insulation', 'resPipeInsulation'),
  (310, 'Thickness', 'ThicknessId', 'Thickness_Ref', 'Insulation Thickness', 'resThickness');

CREATE TABLE "BodyMaterial_L" (
  "BodyMaterialID" INTEGER,
  "RatingStdID" INTEGER,
  "ValveModelID" INTEGER,
  "ValveTypeID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "BodyMaterial_Ref" (
  "BodyMaterial" TEXT,
  "BodyMaterialID" INTEGER,
  "languageid" INTEGER,
  "MaterialTableName" TEXT,
  "Rank" INTEGER,
  "BodyMaterialPrintDesc" TEXT
);
INSERT INTO "BodyMaterial_Ref" ("BodyMaterialID", "BodyMaterial", "BodyMaterialPrintDesc", "languageid", "Rank", "MaterialTableName") VALUES
  (101, 'Carbon Steel A216 WCB', 'Carbon Steel A216 WCB', 1, 1, 'WCB'),
  (102, 'Stainless Steel A351 CF8M', 'Stainless Steel A351 CF8M', 1, 2, 'CF8M');

CREATE TABLE "BoltingCircleDia_C" (
  "InnerDiameter" REAL,
  "PipeSizeId" INTEGER,
  "RatingClassId" INTEGER,
  "RatingStdId" INTEGER,
  "RefY" INTEGER
);
INSERT INTO "BoltingCircleDia_C" ("PipeSizeId", "RatingStdId", "RatingClassId", "InnerDiameter", "RefY") VALUES
  (105, 101, 101, 7.5, 0);

CREATE TABLE "BonnetMaterial_Ref" (
  "BonnetMaterial" TEXT,
  "BonnetMaterialID" INTEGER,
  "BonnetMaterialPrintDesc" TEXT
);
INSERT INTO "BonnetMaterial_Ref" ("BonnetMaterialID", "BonnetMaterial", "BonnetMaterialPrintDesc") VALUES
  (101, 'Carbon Steel A216 WCB', 'Carbon Steel A216 WCB'),
  (102, 'Stainless Steel A351 CF8M', 'Stainless Steel A351 CF8M');

CREATE TABLE "BoltSize_C" (
  "InnerDiameter" REAL,
  "PipeSizeId" INTEGER,
  "RatingClassId" INTEGER,
  "RatingStdId" INTEGER,
  "RefY" INTEGER
);
INSERT INTO "BoltSize_C" ("PipeSizeId", "RatingStdId", "RatingClassId", "InnerDiameter", "RefY") VALUES
  (105, 101, 101, 0.75, 0);

CREATE TABLE "Brands_Ref" (
  "BrandDesc" TEXT,
  "BrandId" INTEGER,
  "BrandName" TEXT,
  "ProductTypeId" INTEGER,
  "Rank" INTEGER,
  "warranty" TEXT,
  "CLBrandName" TEXT,
  "CLAddress" TEXT,
  "CLPhoneNo" TEXT,
  "CLFaxNo" TEXT,
  "CLEmail" TEXT,
  "TermsConditionLink" TEXT
);
INSERT INTO "Brands_Ref" ("BrandId", "BrandName", "BrandDesc", "ProductTypeId", "Rank") VALUES
  (1, 'Vellatra Controls', 'Vellatra Controls', 101, 1),
  (2, 'Mallard', 'Mallard Control', 101, 2),
  (3, 'RTK', 'RTK', 101, 3),
  (4, 'Hydroseal', 'Hydroseal', 101, 4),
  (5, 'Garverex', 'Garverex', 101, 5),
  (6, 'QUAMEVAN', 'QUAMEVAN', 101, 6),
  (7, 'Mivazo', 'Mivazo', 101, 7),
  (100, 'Other', 'Other', 101, 100);
-- The cover letter's letterhead (the brand of the project's logo).
UPDATE "Brands_Ref" SET "CLBrandName" = "BrandDesc";

CREATE TABLE "Brand_Currency_Ref" (
  "BRANDID" INTEGER,
  "CURRENCYID" INTEGER
);
INSERT INTO "Brand_Currency_Ref" ("BRANDID", "CURRENCYID") VALUES
  (1, 156),
  (2, 156),
  (3, 156),
  (4, 156),
  (5, 156),
  (6, 156),
  (7, 156),
  (100, 156);

CREATE TABLE "BWEYieldSress_C" (
  "MaterialID" INTEGER,
  "YieldStress" REAL
);
INSERT INTO "BWEYieldSress_C" ("MaterialID", "YieldStress") VALUES
  (101, 35000),
  (102, 30000);

CREATE TABLE "Category_Ref" (
  "CategoryDesc" TEXT,
  "CategoryID" INTEGER
);
INSERT INTO "Category_Ref" ("CategoryID", "CategoryDesc") VALUES
  (1, 'Standard'),
  (2, 'Severe Service');

CREATE TABLE "CommonMast_Ref" (
  "ID" INTEGER,
  "Ranking" INTEGER,
  "TypeID" INTEGER,
  "Description" TEXT
);
INSERT INTO "CommonMast_Ref" ("ID", "TypeID", "Description", "Ranking") VALUES
  (1, 1, 'Power', 1),
  (2, 1, 'Process', 2),
  (51, 3, 'Open', 1),
  (52, 3, 'Budgetary', 2),
  (53, 3, 'Firm', 3),
  (5, 5, '25 %', 1),
  (6, 5, '50 %', 2),
  (7, 5, '75 %', 3),
  (8, 6, 'Standard', 1),
  (112, 9, '30', 1),
  (113, 9, '60', 2),
  (122, 10, 'FOB Factory', 1),
  (123, 10, 'Ex Works', 2),
  (13, 11, 'Standard Export Packing', 1),
  (14, 12, 'Net 30 Days', 1),
  (15, 12, 'Net 60 Days', 2);

CREATE TABLE "CompareAttributes" (
  "AttributeSeqNo" TEXT
);

CREATE TABLE "Configurator_L" (
  "configurator_id" INTEGER,
  "status" TEXT
);
INSERT INTO "Configurator_L" ("configurator_id", "status") VALUES
  (1, 'A');

CREATE TABLE "Configurator_Ref" (
  "configurator" TEXT,
  "configurator_id" INTEGER,
  "language_id" INTEGER
);
INSERT INTO "Configurator_Ref" ("configurator_id", "configurator", "language_id") VALUES
  (1, 'Standard', 1);

CREATE TABLE "Control_Ref" (
  "Control" TEXT,
  "ControlID" INTEGER,
  "ControlPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Control_Ref" ("ControlID", "Control", "ControlPrintDesc", "languageid", "Rank") VALUES
  (101, 'Cage Control', 'Cage Control', 1, 1),
  (102, 'Plug Control', 'Plug Control', 1, 2);

CREATE TABLE "Currency_Ref" (
  "CURRENCYCODE" TEXT,
  "CurrencyId" INTEGER,
  "Rank" INTEGER,
  "CurrencyDesc" TEXT
);
-- In id order, as the keyed table lists them: the preferences give a brand 1 registration the second of EUR and USD.
INSERT INTO "CURRENCY_REF" ("CurrencyId", "CURRENCYCODE", "Rank", "CurrencyDesc") VALUES
  (3, 'GBP', 3, 'Pound Sterling'),
  (47, 'EUR', 2, 'Euro'),
  (60, 'INR', 4, 'Indian Rupee'),
  (156, 'USD', 1, 'US Dollar');

CREATE TABLE "dbaReduction_c" (
  "dbaReduction" REAL,
  "PipeinsulationId" INTEGER,
  "thicknessId" INTEGER
);
INSERT INTO "dbaReduction_c" ("PipeinsulationId", "thicknessId", "dbaReduction") VALUES
  (1, 1, 0),
  (1, 2, 0),
  (1, 3, 0),
  (2, 1, 0),
  (2, 2, 5),
  (2, 3, 8);

CREATE TABLE "Dependency" (
  "attributeid" INTEGER,
  "DependentAttrID" INTEGER,
  "valvemodelid" INTEGER
);

CREATE TABLE "DSeriesMultiStageNoiseParams_C" (
  "A" REAL,
  "An" REAL,
  "C" REAL,
  "C1" REAL,
  "C1New" REAL,
  "C2" REAL,
  "C2New" REAL,
  "cageTypeID" INTEGER,
  "CNew" REAL,
  "Fd" REAL,
  "FlowDirectID" INTEGER,
  "Fluidtypeid" INTEGER,
  "InnerHoleDia_mm" REAL,
  "Iw" REAL,
  "N" TEXT,
  "N0" REAL,
  "OuteHoleDia_mm" REAL,
  "RatingClassId" INTEGER,
  "trimCharID" INTEGER,
  "trimsizeId" INTEGER,
  "ValveModelID" INTEGER,
  "ValveSizeId" INTEGER
);

CREATE TABLE "DwgDim" (
  "OrderCode" TEXT,
  "Schedule_Applicable" BIT,
  "ValveModelId" INTEGER
);

-- Dimension tables, one per dimension letter (DwgDim<letter>_L): the value in inches and mm for the
-- attributes the dimension depends on (dwgDimDependency); A is Aeroflow's face to face, C its height
CREATE TABLE "DwgDimA_L" (
  "ValveModelId" INTEGER,
  "ValveSizeID" INTEGER,
  "RatingID" INTEGER,
  "Ain" TEXT,
  "Amm" TEXT,
  "Schedule_Applicable" BIT,
  "InletxOutletSizesID" INTEGER
);
INSERT INTO "DwgDimA_L" ("ValveModelId", "ValveSizeID", "RatingID", "Ain", "Amm", "Schedule_Applicable") VALUES
  (1, 103, 101, '10.00', '254', 0),
  (1, 104, 101, '11.75', '298', 0),
  (1, 104, 102, '12.50', '318', 0);
-- Relief valve dimension A (inlet centre to outlet face) by inlet x outlet size (InletxOutletSizes_Ref).
INSERT INTO "DwgDimA_L" ("Ain", "Amm", "InletxOutletSizesID", "ValveModelId") VALUES
  ('4.50', '114', 101, 19),
  ('4.88', '124', 102, 19),
  ('5.50', '140', 103, 19),
  ('4.50', '114', 101, 20),
  ('4.88', '124', 102, 20),
  ('5.50', '140', 103, 20),
  ('4.50', '114', 101, 21),
  ('4.88', '124', 102, 21),
  ('5.50', '140', 103, 21);

CREATE TABLE "DwgDimC_L" (
  "ValveModelId" INTEGER,
  "ValveSizeID" INTEGER,
  "Cin" TEXT,
  "Cmm" TEXT
);
INSERT INTO "DwgDimC_L" ("ValveModelId", "ValveSizeID", "Cin", "Cmm") VALUES
  (1, 103, '21.50', '546'),
  (1, 104, '24.25', '616');

CREATE TABLE "dwgDimDependency" (
  "CheckGroup" BIT,
  "DwgDimDepAttr" INTEGER,
  "dwgdimid" INTEGER
);
INSERT INTO "dwgDimDependency" ("dwgdimid", "DwgDimDepAttr", "CheckGroup") VALUES
  (1, 6, 0),
  (1, 2, 0),
  (3, 6, 0),
  (191, 189, 0);

CREATE TABLE "DwgDimension_Ref" (
  "Dimesion" TEXT,
  "DwgDimid" INTEGER,
  "ValveModelid" INTEGER
);
INSERT INTO "DwgDimension_Ref" ("DwgDimid", "Dimesion", "ValveModelid") VALUES
  (1, 'A', 1),
  (3, 'C', 1),
  (191, 'A', 19),
  (191, 'A', 20),
  (191, 'A', 21);

CREATE TABLE "DwgDimPositions" (
  "DwgDimid" INTEGER,
  "fileid" INTEGER,
  "Position_X" TEXT,
  "Position_Y" TEXT,
  "ValveModelid" INTEGER
);
INSERT INTO "DwgDimPositions" ("DwgDimid", "fileid", "Position_X", "Position_Y", "ValveModelid") VALUES
  (1, 1, '230', '610', 1),
  (3, 1, '20', '330', 1),
  (191, 2, '300', '520', 19),
  (191, 3, '300', '520', 20),
  (191, 4, '300', '520', 21);

CREATE TABLE "DwgFileName_Ref" (
  "FileID" INTEGER,
  "FileName" TEXT
);
INSERT INTO "DwgFileName_Ref" ("FileID", "FileName") VALUES
  (1, 'AeroflowGlobe'),
  (2, 'HS1000'),
  (3, 'HS1500'),
  (4, 'HS2500');

CREATE TABLE "DwgFileSelection" (
  "ActHODReqID" INTEGER,
  "ActModelId" INTEGER,
  "ECUMechID" INTEGER,
  "EndConnectionId" INTEGER,
  "FileID" INTEGER,
  "IsActuator" BIT,
  "OrderCode" TEXT,
  "RatingId" INTEGER,
  "ValveModelID" INTEGER,
  "valvesizeId" INTEGER,
  "EndConnectionFacingStyleID" INTEGER,
  "ValveActionID" INTEGER,
  "ActTypeID" INTEGER,
  "SamplingValveID" INTEGER,
  "ActActionID" INTEGER,
  "BodyStyleID" INTEGER,
  "OutletConnectionTypeId" INTEGER,
  "ValveTypeId" INTEGER
);
-- Aeroflow's globe drawing with no actuator or with each of its actuator types, flanged or butt-welded ends
INSERT INTO "DwgFileSelection" ("FileID", "ValveModelID", "ValveTypeId", "EndConnectionId", "IsActuator", "ActHODReqID", "ActTypeID", "OutletConnectionTypeId")
  SELECT 1, 1, 101, 101, a.column1, -1, a.column2, c.column1 FROM (VALUES (0, -1), (-1, 1), (-1, 4), (-1, 5), (-1, 6)) AS a, (VALUES (101), (103)) AS c;
INSERT INTO "DwgFileSelection" ("FileID", "ValveModelID", "EndConnectionFacingStyleID", "ValveActionID") VALUES
  (2, 19, -1, -1),
  (3, 20, -1, -1),
  (4, 21, -1, -1);

CREATE TABLE "DwgWeight" (
  "ValveModelId" INTEGER,
  "WeightKg" REAL,
  "Weightlbs" REAL,
  "WeightPound" REAL
);

CREATE TABLE "DwgWtDependency" (
  "AssemblyType" INTEGER,
  "CheckGroup" TEXT,
  "DepAttributeId" INTEGER,
  "ValveModelId" INTEGER
);

CREATE TABLE "electconn_l" (
  "elec_conn_id" INTEGER,
  "rank" INTEGER
);
INSERT INTO "electconn_l" ("elec_conn_id", "rank") VALUES
  (1, 1),
  (2, 2);

CREATE TABLE "electconn_ref" (
  "elec_conn" TEXT,
  "elec_conn_id" INTEGER,
  "language_id" INTEGER
);
INSERT INTO "electconn_ref" ("elec_conn_id", "elec_conn", "language_id") VALUES
  (1, '1/2 NPT', 1),
  (2, 'M20', 1);

CREATE TABLE "EndConnectionFacingStyle_Ref" (
  "EndConnectionFacingStyle" TEXT,
  "EndConnectionFacingStyleID" INTEGER,
  "EndConnectionFacingStylePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "EndConnectionFacingStyle_Ref" ("EndConnectionFacingStyleID", "EndConnectionFacingStyle", "EndConnectionFacingStylePrintDesc", "languageid", "Rank") VALUES
  (101, 'Screwed', 'NPT', 1, 1),
  (102, 'Raised Face', 'RFXRF', 1, 2),
  (103, 'Ring Type Joint', 'RTJXRTJ', 1, 3);

CREATE TABLE "EndConnection_L" (
  "EndConnectionFacingStyleID" INTEGER,
  "EndConnectionID" INTEGER,
  "InletxOutletSizesID" INTEGER,
  "MaxSetPress" REAL,
  "OrificeAreaID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "EndConnection_Ref" (
  "EndConnection" TEXT,
  "EndConnectionID" INTEGER,
  "EndConnectionPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "EndConnection_Ref" ("EndConnectionID", "EndConnection", "EndConnectionPrintDesc", "languageid", "Rank") VALUES
  (101, 'RF Flanged', 'RF Flanged', 1, 1),
  (102, 'RTJ Flanged', 'RTJ Flanged', 1, 2),
  (103, 'Butt Weld', 'Butt Weld', 1, 3),
  (104, 'Socket Weld', 'Socket Weld', 1, 4),
  (105, 'NPT Threaded', 'NPT Threaded', 1, 5),
  (114, 'Flanged PN25', 'Flanged PN25', 1, 6);

CREATE TABLE "facility_Ref" (
  "factory" REAL,
  "factory_id" INTEGER,
  "language_id" INTEGER
);
INSERT INTO "facility_Ref" ("factory_id", "factory", "language_id") VALUES
  (1, 'Main Plant', 1);

CREATE TABLE "fd_c" (
  "deltapbyp1from" REAL,
  "deltapbyp1to" REAL,
  "fd_data_id" INTEGER,
  "fd10" REAL,
  "fd20" REAL,
  "fd40" REAL,
  "fd60" REAL,
  "fd80" REAL,
  "fd100" REAL
);
INSERT INTO "fd_c" ("fd_data_id", "deltapbyp1from", "deltapbyp1to", "fd10", "fd20", "fd40", "fd60", "fd80", "fd100") VALUES
  (1, 0, 1, 0.1, 0.15, 0.25, 0.32, 0.38, 0.42);

CREATE TABLE "FlowDirect_Ref" (
  "FlowDirect" TEXT,
  "FlowDirectID" INTEGER,
  "FlowDirectPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "FlowDirect_Ref" ("FlowDirectID", "FlowDirect", "FlowDirectPrintDesc", "languageid", "Rank") VALUES
  (101, 'Flow Under Seat', 'Flow Under Seat', 1, 1),
  (102, 'Flow Over Seat', 'Flow Over Seat', 1, 2),
  (110, 'Flow Under Plug', 'Flow Under Plug', 1, 3),
  (111, 'Flow Over Plug', 'Flow Over Plug', 1, 4);

CREATE TABLE "flowstatecondition_ref" (
  "flowcondition" REAL,
  "flowcondition_longdesc" TEXT,
  "flowstateid" INTEGER,
  "languageid" INTEGER
);
INSERT INTO "flowstatecondition_ref" ("flowstateid", "flowcondition", "flowcondition_longdesc", "languageid") VALUES
  (1, 'Subcritical', 'Subcritical flow', 1),
  (2, 'Cavitating', 'Cavitating flow', 1),
  (3, 'Flashing', 'Flashing flow', 1),
  (4, 'Incipient', 'Incipient cavitation', 1),
  (5, 'Laminar', 'Laminar flow', 1),
  (6, 'Transitional', 'Transitional flow', 1),
  (7, 'Acceptable Cavitation', 'Cavitation within acceptable limits', 1),
  (8, 'Cavitation Level Exceeded', 'Cavitation level exceeded', 1),
  (9, 'Pressure Too High', 'Pressure too high', 1),
  (10, 'Sound Level Too High', 'Sound level too high', 1),
  (11, 'Cage Velocity Too High', 'Cage velocity too high', 1),
  (12, 'Body Velocity Too High', 'Body velocity too high', 1),
  (13, 'Critical', 'Critical (choked) flow', 1);

CREATE TABLE "FluidListName_L" (
  "acentricfactor" REAL,
  "Fluidid" INTEGER,
  "ForGas" BIT,
  "ForLiquid" BIT,
  "ForSteam" BIT,
  "ForTwoPhase" BIT,
  "ForWater" BIT,
  "k" REAL,
  "maxtempVisc" REAL,
  "maxVisc" REAL,
  "mintempVisc" REAL,
  "minVisc" REAL,
  "Mw" REAL,
  "Pc" REAL,
  "Pcf" REAL,
  "tc" REAL,
  "ZRA" REAL
);
INSERT INTO "FluidListName_L" ("Fluidid", "ForLiquid", "ForGas", "ForSteam", "ForTwoPhase", "ForWater", "Mw", "k", "Pc", "tc", "Pcf", "ZRA", "acentricfactor", "mintempVisc", "maxtempVisc", "minVisc", "maxVisc") VALUES
  (38, -1, 0, 0, -1, -1, 18.015, 1.33, 22064, 647.1, 3200.1, 0.2338, 0.344, 273.15, 373.15, 0.001792, 0.000282),
  (2, 0, 0, -1, -1, 0, 18.015, 1.33, 22064, 647.1, 3200.1, 0.2338, 0.344, 273.15, 373.15, 0.001792, 0.000282),
  (39, 0, 0, 0, -1, 0, 18.015, 1.33, 22064, 647.1, 3200.1, 0.2338, 0.344, 273.15, 373.15, 0.001792, 0.000282),
  (3, 0, -1, 0, 0, 0, 28.96, 1.4, 3786, 132.5, 549.1, 0.29, 0.035, 250, 400, 0.0000160, 0.0000230),
  (4, -1, -1, 0, -1, 0, 16.04, 1.31, 4599, 190.6, 667, 0.2892, 0.011, 200, 400, 0.0000077, 0.0000141),
  (5, -1, -1, 0, 0, 0, 28.01, 1.4, 3396, 126.2, 492.5, 0.29, 0.037, 250, 400, 0.0000155, 0.0000220),
  (6, -1, -1, 0, -1, 0, 44.1, 1.13, 4248, 369.8, 616.1, 0.2766, 0.152, 231, 300, 0.000200, 0.000098);

CREATE TABLE "FLUIDLISTTYPE_LNG" (
  "FLUID_LIST_TYPE" TEXT,
  "FLUIDLISTTYPE_ID" INTEGER,
  "LANGUAGE_ID" INTEGER
);
INSERT INTO "FLUIDLISTTYPE_LNG" ("FLUIDLISTTYPE_ID", "FLUID_LIST_TYPE", "LANGUAGE_ID") VALUES
  (1, 'Standard List', 1),
  (2, 'User Defined', 1);

CREATE TABLE "FluidName_Ref" (
  "FluidID" INTEGER,
  "FluidName" TEXT,
  "FluidNamePrintDesc" TEXT,
  "Languageid" INTEGER,
  "Symbol" TEXT
);
INSERT INTO "FluidName_Ref" ("FluidID", "FluidName", "FluidNamePrintDesc", "Symbol", "Languageid") VALUES
  (38, 'Water', 'Water', 'H2O', 1),
  (2, 'Steam', 'Steam', 'H2O', 1),
  (39, 'Water/Steam', 'Water/Steam', 'H2O', 1),
  (3, 'Air', 'Air', 'Air', 1),
  (4, 'Methane', 'Methane', 'CH4', 1),
  (5, 'Nitrogen', 'Nitrogen', 'N2', 1),
  (6, 'Propane', 'Propane', 'C3H8', 1);

CREATE TABLE "FluidType_Ref" (
  "Fluid_Type" TEXT,
  "Fluid_Type_Id" INTEGER,
  "Language_id" INTEGER,
  "SEQUENCE" INTEGER
);
INSERT INTO "FluidType_Ref" ("Fluid_Type_Id", "Fluid_Type", "Language_id", "SEQUENCE") VALUES
  (1, 'Liquid', 1, 1),
  (2, 'Gas', 1, 2),
  (3, 'Steam', 1, 3),
  (4, 'Two-Phase', 1, 4),
  (5, 'Water', 1, 5);

CREATE TABLE "FL_C" (
  "Fl_data_id" INTEGER,
  "Fl10" REAL,
  "Fl20" REAL,
  "Fl30" REAL,
  "Fl40" REAL,
  "Fl50" REAL,
  "Fl60" REAL,
  "Fl70" REAL,
  "Fl80" REAL,
  "Fl90" REAL,
  "Fl100" REAL
);
INSERT INTO "FL_C" ("Fl_data_id", "Fl10", "Fl20", "Fl30", "Fl40", "Fl50", "Fl60", "Fl70", "Fl80", "Fl90", "Fl100") VALUES
  (1, 0.95, 0.94, 0.93, 0.92, 0.91, 0.9, 0.9, 0.89, 0.89, 0.88);

CREATE TABLE "GasOrificeNoise_C" (
  "DeltaPByP1" REAL,
  "FactorBDBA" REAL
);
INSERT INTO "GasOrificeNoise_C" ("DeltaPByP1", "FactorBDBA") VALUES
  (0, 0),
  (0.1, 2),
  (0.3, 6),
  (0.5, 9),
  (0.7, 11),
  (1, 12);

CREATE TABLE "GasPropertiesType_Ref" (
  "GasPropertiesType" TEXT,
  "GasPropertiesTypeID" INTEGER
);
INSERT INTO "GasPropertiesType_Ref" ("GasPropertiesTypeID", "GasPropertiesType") VALUES
  (1, 'Molecular Weight'),
  (2, 'Specific Gravity'),
  (3, 'Density');

CREATE TABLE "Group_Ref" (
  "AttributeID" INTEGER,
  "AttributeValueId" INTEGER,
  "GroupId" INTEGER,
  "ValveModelId" INTEGER
);

CREATE TABLE "HydrosealKD_C" (
  "FluidTypeId" INTEGER,
  "KDValue" REAL,
  "ValveModelId" INTEGER
);

CREATE TABLE "HydroTemperatureCorrectionFactor" (
  "MaxTemp" REAL,
  "MinTemp" REAL,
  "Pressure" REAL,
  "TemperatureCorrectionFactor" REAL
);

CREATE TABLE "Hydro_KrCorr" (
  "K" TEXT,
  "Kr" REAL
);

CREATE TABLE "Industry_Ref" (
  "Industry" TEXT,
  "IndustryID" TEXT,
  "Ranking" INTEGER
);
INSERT INTO "Industry_Ref" ("IndustryID", "Industry", "Ranking") VALUES
  ('1', 'Power Generation', 1),
  ('2', 'Oil and Gas', 2),
  ('3', 'Chemical', 3),
  ('4', 'Other', 4);

CREATE TABLE "InletConnectionSize_Ref" (
  "InletConnectionSize" TEXT,
  "InletConnectionSizeID" INTEGER,
  "InletConnectionSizeMM" TEXT,
  "InletConnectionSizePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "InletConnectionSize_Ref" ("InletConnectionSizeID", "InletConnectionSize", "InletConnectionSizePrintDesc", "languageid", "Rank", "InletConnectionSizeMM") VALUES
  (101, '1', '1', 1, 1, '25'),
  (102, '1.5', '1.5', 1, 2, '40'),
  (103, '2', '2', 1, 3, '50'),
  (104, '3', '3', 1, 4, '80'),
  (105, '4', '4', 1, 5, '100'),
  (106, '6', '6', 1, 6, '150');

CREATE TABLE "InletxOutletSizes_Ref" (
  "InletSizeID" INTEGER,
  "InletxOutletSizes" TEXT,
  "InletxOutletSizesID" INTEGER,
  "InletxOutletSizesMM" TEXT,
  "OutletSizeID" INTEGER,
  "InletxOutletSizesPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "InletxOutletSizes_Ref" ("InletxOutletSizesID", "InletxOutletSizes", "InletxOutletSizesMM", "InletxOutletSizesPrintDesc", "InletSizeID", "OutletSizeID", "languageid", "Rank") VALUES
  (101, '1 x 2', '25 x 50', '1 in x 2 in', 101, 103, 1, 1),
  (102, '1.5 x 2', '40 x 50', '1.5 in x 2 in', 102, 103, 1, 2),
  (103, '2 x 3', '50 x 80', '2 in x 3 in', 103, 104, 1, 3);

CREATE TABLE "KcLimit_C" (
  "Kc" REAL,
  "Kc_Data_Id" INTEGER
);
INSERT INTO "KcLimit_C" ("Kc_Data_Id", "Kc") VALUES
  (1, 0.65);

CREATE TABLE "Language_Ref" (
  "Language_desc" TEXT,
  "language_id" INTEGER,
  "local_desc" TEXT,
  "ms_lang_code" TEXT,
  "status" TEXT
);
INSERT INTO "Language_Ref" ("language_id", "Language_desc", "local_desc", "ms_lang_code", "status") VALUES
  (1, 'English', 'English', 'en-US', 'A'),
  (2, 'French', 'Francais', 'fr-FR', 'A'),
  (4, 'Spanish', 'Espanol', 'es-ES', 'A'),
  (6, 'Portuguese', 'Portugues', 'pt-BR', 'A');

CREATE TABLE "LeakageFlowrate" (
  "MaxLeakage" REAL,
  "SeatDiameterMM" REAL
);
INSERT INTO "LeakageFlowrate" ("SeatDiameterMM", "MaxLeakage") VALUES
  (25, 0.15),
  (50, 0.3),
  (100, 0.6);

CREATE TABLE "LeakageFLXt_C" (
  "Fl" REAL,
  "ValveTypeLeakageID" INTEGER,
  "Xt" REAL
);
INSERT INTO "LeakageFLXt_C" ("ValveTypeLeakageID", "Fl", "Xt") VALUES
  (1, 0.9, 0.72),
  (101, 0.9, 0.72),
  (106, 0.9, 0.72);

CREATE TABLE "LiquidOrificeNoiseC1_C" (
  "DPByP1MinusPv" REAL,
  "FactorAC1" REAL
);
INSERT INTO "LiquidOrificeNoiseC1_C" ("DPByP1MinusPv", "FactorAC1") VALUES
  (0, 0),
  (0.2, 1),
  (0.4, 2),
  (0.6, 3),
  (0.8, 4),
  (1, 5);

CREATE TABLE "LiquidOrificeNoise_C" (
  "DeltaPByP1MinusPv" REAL,
  "FactorCDBA" REAL
);
INSERT INTO "LiquidOrificeNoise_C" ("DeltaPByP1MinusPv", "FactorCDBA") VALUES
  (0, 0),
  (0.2, 3),
  (0.4, 6),
  (0.6, 9),
  (0.8, 12),
  (1, 14);

CREATE TABLE "MachNoLimitDependancy" (
  "Dependancy" INTEGER,
  "ValvemodelId" INTEGER
);

CREATE TABLE "MachNoLimitValues" (
  "Mo" REAL,
  "ValvemodelId" INTEGER
);

CREATE TABLE "MachNumber_C" (
  "BodyMaterialID" INTEGER,
  "MachNumber" REAL
);
INSERT INTO "MachNumber_C" ("BodyMaterialID", "MachNumber") VALUES
  (101, 0.3),
  (102, 0.3);

CREATE TABLE "MaterialANSI" (
  "BodyMaterialID" INTEGER,
  "MaterialsOfConstructionID" INTEGER,
  "MAXANSI" INTEGER,
  "MAXANSIField" TEXT,
  "MaxTemp" REAL,
  "MinTemp" REAL,
  "OrificeAreaID" INTEGER,
  "valveModelid" INTEGER
);

CREATE TABLE "MaterialPressureRating" (
  "ANSI1600" REAL,
  "GroupName" TEXT,
  "TempF" REAL,
  "ANSI150" REAL,
  "ANSI300" REAL,
  "ANSI600" REAL,
  "ANSI900" REAL,
  "ANSI1500" REAL,
  "ANSI2500" REAL
);
INSERT INTO "MaterialPressureRating" ("GroupName", "TempF", "ANSI150", "ANSI300", "ANSI600", "ANSI900", "ANSI1500", "ANSI1600", "ANSI2500") VALUES
  ('WCB', 100, 285, 740, 1480, 2220, 3705, 3953, 6170),
  ('WCB', 200, 260, 680, 1360, 2035, 3395, 3622, 5655),
  ('WCB', 300, 230, 655, 1310, 1965, 3270, 3489, 5450),
  ('WCB', 400, 200, 635, 1265, 1900, 3170, 3382, 5280),
  ('WCB', 500, 170, 605, 1205, 1810, 3015, 3217, 5025),
  ('WCB', 600, 140, 570, 1135, 1705, 2840, 3030, 4730),
  ('WCB', 700, 110, 530, 1060, 1590, 2655, 2833, 4425),
  ('WCB', 800, 80, 410, 825, 1235, 2060, 2198, 3430),
  ('CF8M', 100, 275, 720, 1440, 2160, 3600, 3841, 6000),
  ('CF8M', 200, 235, 620, 1240, 1860, 3095, 3302, 5160),
  ('CF8M', 300, 215, 560, 1120, 1680, 2795, 2982, 4660),
  ('CF8M', 400, 195, 515, 1025, 1540, 2570, 2742, 4280),
  ('CF8M', 500, 170, 480, 955, 1435, 2390, 2550, 3980),
  ('CF8M', 600, 140, 450, 900, 1355, 2255, 2406, 3760),
  ('CF8M', 800, 80, 405, 810, 1215, 2025, 2161, 3375),
  ('CF8M', 1000, 20, 345, 690, 1030, 1720, 1835, 2865);

CREATE TABLE "MaterialsMaster_Ref" (
  "MaterialsMasterID" INTEGER,
  "MaterialsMasterPrintDisc" TEXT,
  "MaterialsMaster" TEXT
);
INSERT INTO "MaterialsMaster_Ref" ("MaterialsMasterID", "MaterialsMaster", "MaterialsMasterPrintDisc") VALUES
  (1, 'A216 WCB', 'ASME SA216 WCB'),
  (2, 'A351 CF8M', 'ASME SA351 CF8M'),
  (3, '316 SS', '316 Stainless Steel'),
  (4, '316 SS / Stellite', '316 Stainless Steel, Stellite 6 faced');

-- Relief valve body and disc materials (the materials page): each a MaterialsMaster_Ref id, listed per model
-- and materials of construction in their _L tables.
CREATE TABLE "Body_Ref" (
  "Body" INTEGER,
  "BodyID" INTEGER,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Body_Ref" ("BodyID", "Body", "languageid", "Rank") VALUES
  (101, 1, 1, 1),
  (102, 2, 1, 2);

CREATE TABLE "Body_L" (
  "BodyID" INTEGER,
  "MaterialsOfConstructionID" INTEGER,
  "ValveModelID" INTEGER
);

CREATE TABLE "Disc_Ref" (
  "Disc" INTEGER,
  "DiscID" INTEGER,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Disc_Ref" ("DiscID", "Disc", "languageid", "Rank") VALUES
  (101, 3, 1, 1),
  (102, 4, 1, 2);

-- Parts the seeded relief-valve models offer no choice of; the spec sheet reads them by the same pattern.
CREATE TABLE "Bonnet_Ref" ("Bonnet" INTEGER, "BonnetID" INTEGER);
CREATE TABLE "Nozzle_Ref" ("Nozzle" INTEGER, "NozzleID" INTEGER);
CREATE TABLE "Guide_Ref" ("Guide" INTEGER, "GuideID" INTEGER);
CREATE TABLE "SpringHSPRV_Ref" ("SpringHSPRV" INTEGER, "SpringHSPRVID" INTEGER);
CREATE TABLE "DiscRetainer_Ref" ("DiscRetainer" INTEGER, "DiscRetainerID" INTEGER);
CREATE TABLE "DiscHolder_Ref" ("DiscHolder" INTEGER, "DiscHolderID" INTEGER);
CREATE TABLE "StemHead_Ref" ("StemHead" INTEGER, "StemHeadID" INTEGER);
CREATE TABLE "AdjustingNut_Ref" ("AdjustingNut" INTEGER, "AdjustingNutID" INTEGER);
CREATE TABLE "AdjustingScrew_Ref" ("AdjustingScrew" INTEGER, "AdjustingScrewID" INTEGER);
CREATE TABLE "Stem_Ref" ("Stem" INTEGER, "StemID" INTEGER);
CREATE TABLE "Cap_Ref" ("Cap" INTEGER, "CapID" INTEGER);
CREATE TABLE "CapType_Ref" ("CapTypePrintDesc" TEXT, "CapTypeID" INTEGER);

-- The relief valve's sizing basis as the spec sheet prints it (the relief page lists it from L_DB).
CREATE TABLE "HydrosealSizingBasis_Ref" (
  "SizingBasisPrintDesc" TEXT,
  "SizingBasisID" INTEGER
);
INSERT INTO "HydrosealSizingBasis_Ref" ("SizingBasisID", "SizingBasisPrintDesc") VALUES
  (1, 'Blocked Outlet'),
  (2, 'Thermal Expansion'),
  (3, 'Fire Case');

CREATE TABLE "Disc_L" (
  "DiscID" INTEGER,
  "MaterialsOfConstructionID" INTEGER,
  "ValveModelID" INTEGER
);

CREATE TABLE "MaterialsOfConstruction_L" (
  "MaterialsOfConstructionID" INTEGER,
  "ValveModelID" INTEGER
);

CREATE TABLE "MaterialsOfConstruction_Ref" (
  "MaterialsOfConstructionID" INTEGER,
  "MaterialsOfConstruction" TEXT,
  "MaterialsOfConstructionPrintDesc" TEXT,
  "MaterialTableName" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "MaterialsOfConstruction_Ref" ("MaterialsOfConstructionID", "MaterialsOfConstruction", "MaterialsOfConstructionPrintDesc", "MaterialTableName", "languageid", "Rank") VALUES
  (101, 'Carbon Steel', 'Carbon Steel A216 WCB', 'WCB', 1, 1),
  (102, 'Stainless Steel', 'Stainless Steel A351 CF8M', 'CF8M', 1, 2);

CREATE TABLE "MatlConstn_Ref" (
  "languageid" INTEGER,
  "MaterialTableName" TEXT,
  "MatlConstn" TEXT,
  "MatlConstnID" INTEGER,
  "Rank" INTEGER,
  "MatlConstnPrintDesc" TEXT
);
INSERT INTO "MatlConstn_Ref" ("MatlConstnID", "MatlConstn", "MatlConstnPrintDesc", "languageid", "Rank", "MaterialTableName") VALUES
  (101, 'Carbon Steel', 'Carbon Steel', 1, 1, 'WCB'),
  (102, 'Stainless Steel', 'Stainless Steel', 1, 2, 'CF8M');

CREATE TABLE "ModelConfig" (
  "AttributeID" INTEGER,
  "BrandID" INTEGER,
  "IsMaterial" BIT,
  "IsVisible" BIT,
  "OrderCodePosition" INTEGER,
  "sequence" INTEGER,
  "ValveModelID" INTEGER
);

CREATE TABLE "MultiStage_HoleDia" (
  "CageTypeID" INTEGER,
  "HoleDiaMM" REAL,
  "ValveModelID" INTEGER
);

CREATE TABLE "MultiStage_NoOfHoles" (
  "NoOfHoles" TEXT,
  "Travelin" TEXT,
  "ValveModelID" INTEGER,
  "ValveSizeID" INTEGER
);

CREATE TABLE "NondependentAttr" (
  "AttributeID" INTEGER,
  "AttrValueid" INTEGER,
  "valvemodelid" INTEGER
);

CREATE TABLE "OrderCodeInletxOutletSize_Ref" (
  "InletSizeID" INTEGER,
  "OrderCode" TEXT,
  "OutletSizeID" INTEGER,
  "ValveModelID" INTEGER
);
INSERT INTO "OrderCodeInletxOutletSize_Ref" ("ValveModelID", "InletSizeID", "OutletSizeID", "OrderCode") VALUES
  (19, 101, 101, 'S1'),
  (19, 102, 102, 'S2'),
  (19, 103, 103, 'S3'),
  (19, 104, 104, 'S4'),
  (20, 101, 101, 'S1'),
  (20, 102, 102, 'S2'),
  (20, 103, 103, 'S3'),
  (20, 104, 104, 'S4'),
  (21, 101, 101, 'S1'),
  (21, 102, 102, 'S2'),
  (21, 103, 103, 'S3'),
  (21, 104, 104, 'S4');

CREATE TABLE "OrderCodeSpring_Ref" (
  "HighSetPressure" REAL,
  "LowSetPressure" REAL,
  "OrificeAreaID" INTEGER,
  "OutletSizeID" INTEGER,
  "SplashCode" TEXT,
  "ValveActionID" INTEGER,
  "ValveModelID" INTEGER
);
INSERT INTO "OrderCodeSpring_Ref" ("ValveModelID", "OrificeAreaID", "OutletSizeID", "ValveActionID", "LowSetPressure", "HighSetPressure", "SplashCode") VALUES
  (19, -1, -1, -1, 0, 6000, 'S1'),
  (20, -1, -1, -1, 0, 6000, 'S1'),
  (21, -1, -1, -1, 0, 6000, 'S1');

-- Read by position: the last column is the code of the value chosen in the lists whose id columns come between
-- (the sizing page's OrderCode, at the attribute's OrderCodePosition in ModelConfig).
CREATE TABLE "OrderCode_Ref" (
  "ValveModelID" INTEGER,
  "ValveTypeID" INTEGER,
  "RatingStdID" INTEGER,
  "Code" TEXT
);

CREATE TABLE "OrificeAlterPipeSch_C" (
  "AlternateSchId" INTEGER,
  "PipeSizeID" INTEGER,
  "schID" INTEGER
);
INSERT INTO "OrificeAlterPipeSch_C" ("PipeSizeID", "schID", "AlternateSchId") VALUES
  (101, 2, 1),
  (102, 2, 1),
  (103, 2, 1),
  (104, 2, 1),
  (105, 2, 1),
  (106, 2, 1);

CREATE TABLE "OrificeArea_Ref" (
  "ActualArea" REAL,
  "Maxsetpress" REAL,
  "OrificeArea" TEXT,
  "OrificeAreaID" INTEGER,
  "OrificeAreaMm" TEXT,
  "ValveModelID" INTEGER,
  "OrificeAreaPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "OrificeArea_Ref" ("OrificeAreaID", "OrificeArea", "OrificeAreaMm", "OrificeAreaPrintDesc", "ActualArea", "Maxsetpress", "ValveModelID", "languageid", "Rank") VALUES
  (101, 'D', 'D', 'D (0.110 in2)', 0.11, 1500, 19, 1, 1),
  (102, 'E', 'E', 'E (0.196 in2)', 0.196, 1500, 19, 1, 2),
  (103, 'F', 'F', 'F (0.307 in2)', 0.307, 1500, 19, 1, 3),
  (104, 'G', 'G', 'G (0.503 in2)', 0.503, 1500, 19, 1, 4),
  (111, 'D', 'D', 'D (0.110 in2)', 0.11, 1500, 20, 1, 1),
  (112, 'E', 'E', 'E (0.196 in2)', 0.196, 1500, 20, 1, 2),
  (113, 'F', 'F', 'F (0.307 in2)', 0.307, 1500, 20, 1, 3),
  (114, 'G', 'G', 'G (0.503 in2)', 0.503, 1500, 20, 1, 4),
  (121, 'D', 'D', 'D (0.110 in2)', 0.11, 2500, 21, 1, 1),
  (122, 'E', 'E', 'E (0.196 in2)', 0.196, 2500, 21, 1, 2),
  (123, 'F', 'F', 'F (0.307 in2)', 0.307, 2500, 21, 1, 3),
  (124, 'G', 'G', 'G (0.503 in2)', 0.503, 2500, 21, 1, 4),
  (131, 'H', 'H', 'H (0.785 in2)', 0.785, 1500, 19, 1, 5),
  (132, 'J', 'J', 'J (1.287 in2)', 1.287, 1500, 19, 1, 6),
  (133, 'K', 'K', 'K (1.838 in2)', 1.838, 1500, 19, 1, 7),
  (134, 'L', 'L', 'L (2.853 in2)', 2.853, 1500, 19, 1, 8),
  (135, 'M', 'M', 'M (3.600 in2)', 3.6, 1500, 19, 1, 9),
  (136, 'N', 'N', 'N (4.340 in2)', 4.34, 1500, 19, 1, 10),
  (137, 'P', 'P', 'P (6.380 in2)', 6.38, 1500, 19, 1, 11),
  (138, 'Q', 'Q', 'Q (11.050 in2)', 11.05, 1500, 19, 1, 12),
  (139, 'R', 'R', 'R (16.000 in2)', 16.0, 1500, 19, 1, 13),
  (140, 'T', 'T', 'T (26.000 in2)', 26.0, 1500, 19, 1, 14),
  (141, 'H', 'H', 'H (0.785 in2)', 0.785, 1500, 20, 1, 5),
  (142, 'J', 'J', 'J (1.287 in2)', 1.287, 1500, 20, 1, 6),
  (143, 'K', 'K', 'K (1.838 in2)', 1.838, 1500, 20, 1, 7),
  (144, 'L', 'L', 'L (2.853 in2)', 2.853, 1500, 20, 1, 8),
  (145, 'M', 'M', 'M (3.600 in2)', 3.6, 1500, 20, 1, 9),
  (146, 'N', 'N', 'N (4.340 in2)', 4.34, 1500, 20, 1, 10),
  (147, 'P', 'P', 'P (6.380 in2)', 6.38, 1500, 20, 1, 11),
  (148, 'Q', 'Q', 'Q (11.050 in2)', 11.05, 1500, 20, 1, 12),
  (149, 'R', 'R', 'R (16.000 in2)', 16.0, 1500, 20, 1, 13),
  (150, 'T', 'T', 'T (26.000 in2)', 26.0, 1500, 20, 1, 14),
  (151, 'H', 'H', 'H (0.785 in2)', 0.785, 2500, 21, 1, 5),
  (152, 'J', 'J', 'J (1.287 in2)', 1.287, 2500, 21, 1, 6),
  (153, 'K', 'K', 'K (1.838 in2)', 1.838, 2500, 21, 1, 7),
  (154, 'L', 'L', 'L (2.853 in2)', 2.853, 2500, 21, 1, 8),
  (155, 'M', 'M', 'M (3.600 in2)', 3.6, 2500, 21, 1, 9),
  (156, 'N', 'N', 'N (4.340 in2)', 4.34, 2500, 21, 1, 10),
  (157, 'P', 'P', 'P (6.380 in2)', 6.38, 2500, 21, 1, 11),
  (158, 'Q', 'Q', 'Q (11.050 in2)', 11.05, 2500, 21, 1, 12),
  (159, 'R', 'R', 'R (16.000 in2)', 16.0, 2500, 21, 1, 13),
  (160, 'T', 'T', 'T (26.000 in2)', 26.0, 2500, 21, 1, 14);

CREATE TABLE "OrificePlateMaxCv_C" (
  "DeltaPByP1Max" TEXT,
  "DeltaPByP1Min" TEXT,
  "MaxCv" REAL,
  "PipeSizeID" INTEGER,
  "schID" INTEGER
);
INSERT INTO "OrificePlateMaxCv_C" ("PipeSizeID", "schID", "DeltaPByP1Min", "DeltaPByP1Max", "MaxCv") VALUES
  (101, 1, 0, 1, 18),
  (102, 1, 0, 1, 42),
  (103, 1, 0, 1, 75),
  (104, 1, 0, 1, 165),
  (105, 1, 0, 1, 292.5),
  (106, 1, 0, 1, 600);

CREATE TABLE "OrificePlateType" (
  "OrificePlateTypeId" INTEGER,
  "OrificePlateType" TEXT
);
INSERT INTO "OrificePlateType" ("OrificePlateTypeId") VALUES
  (1);

CREATE TABLE "OutletConnectionSize_Ref" (
  "OutletConnectionSize" TEXT,
  "OutletConnectionSizeID" INTEGER,
  "OutletConnectionSizeMM" TEXT,
  "OutletConnectionSizePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "OutletConnectionSize_Ref" ("OutletConnectionSizeID", "OutletConnectionSize", "OutletConnectionSizePrintDesc", "languageid", "Rank", "OutletConnectionSizeMM") VALUES
  (101, '1', '1', 1, 1, '25'),
  (102, '1.5', '1.5', 1, 2, '40'),
  (103, '2', '2', 1, 3, '50'),
  (104, '3', '3', 1, 4, '80'),
  (105, '4', '4', 1, 5, '100'),
  (106, '6', '6', 1, 6, '150');

CREATE TABLE "Packing_L" (
  "PackingID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "Packing_Ref" (
  "PackingID" INTEGER,
  "Packing" TEXT,
  "PackingPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Packing_Ref" ("PackingID", "Packing", "PackingPrintDesc", "languageid", "Rank") VALUES
  (101, 'PTFE V-Rings', 'PTFE V-Rings', 1, 1),
  (104, 'Laminated Graphite', 'Laminated Graphite', 1, 2);

CREATE TABLE "PipeInsulation_Ref" (
  "PipeInsulation" TEXT,
  "PipeInsulationId" INTEGER,
  "PipeInsulationPrintDesc" TEXT
);
INSERT INTO "PipeInsulation_Ref" ("PipeInsulationId", "PipeInsulation", "PipeInsulationPrintDesc") VALUES
  (1, 'None', 'None'),
  (2, 'Mineral Wool', 'Mineral Wool');

CREATE TABLE "PipeIn_Valve_Size" (
  "MaxValveSize" REAL,
  "MinValveSize" REAL,
  "PipeInSizeID" INTEGER
);
-- the valve sizes (in) a pipe size takes, as the sizing page and the advisories compare them
INSERT INTO "PipeIn_Valve_Size" ("PipeInSizeID", "MinValveSize", "MaxValveSize") VALUES
  (101, 1, 1),
  (102, 1, 1.5),
  (103, 1, 2),
  (104, 1.5, 3),
  (105, 2, 4),
  (106, 3, 6);

CREATE TABLE "PipeMaterial_Ref" (
  "PipeMaterial" TEXT,
  "PipeMaterialID" INTEGER,
  "PipeMaterialPrintDesc" TEXT
);
INSERT INTO "PipeMaterial_Ref" ("PipeMaterialID", "PipeMaterial", "PipeMaterialPrintDesc") VALUES
  (1, 'Carbon Steel', 'Carbon Steel A106 Gr B'),
  (2, 'Stainless Steel', 'Stainless Steel A312 TP316');

CREATE TABLE "PIPESCHEDULE_REF" (
  "SCHEDULE" TEXT,
  "SCHEDULEID" INTEGER,
  "SCHEDULEPrintDesc" TEXT
);
INSERT INTO "PIPESCHEDULE_REF" ("SCHEDULEID", "SCHEDULE", "SCHEDULEPrintDesc") VALUES
  (1, '40', 'Sch 40'),
  (2, '80', 'Sch 80');

CREATE TABLE "PipingForRTKMetric_L" (
  "PIPEOD_MM" REAL,
  "PipeSchedid" INTEGER,
  "Rank" INTEGER,
  "VALVESIZEID" INTEGER,
  "WALLTHICKNESS_MM" REAL
);
INSERT INTO "PipingForRTKMetric_L" ("VALVESIZEID", "PipeSchedid", "PIPEOD_MM", "WALLTHICKNESS_MM", "Rank") VALUES
  (101, 1, 33.4, 3.38, 1),
  (101, 2, 33.4, 4.55, 2),
  (102, 1, 48.3, 3.68, 1),
  (102, 2, 48.3, 5.08, 2),
  (103, 1, 60.3, 3.91, 1),
  (103, 2, 60.3, 5.54, 2),
  (104, 1, 88.9, 5.49, 1),
  (104, 2, 88.9, 7.62, 2),
  (105, 1, 114.3, 6.02, 1),
  (105, 2, 114.3, 8.56, 2),
  (106, 1, 168.3, 7.11, 1),
  (106, 2, 168.3, 10.97, 2);

CREATE TABLE "Piping_L" (
  "PipeID_IN" REAL,
  "PipeID_MM" REAL,
  "PipeOD_IN" REAL,
  "PIPEOD_MM" REAL,
  "PipeSchedid" INTEGER,
  "Rank" INTEGER,
  "VALVESIZEID" INTEGER,
  "WALLTHICKNESS_IN" REAL,
  "WALLTHICKNESS_MM" REAL
);
INSERT INTO "Piping_L" ("VALVESIZEID", "PipeSchedid", "PipeOD_IN", "PIPEOD_MM", "WALLTHICKNESS_IN", "WALLTHICKNESS_MM", "PipeID_IN", "PipeID_MM", "Rank") VALUES
  (101, 1, 1.315, 33.4, 0.133, 3.38, 1.049, 26.6, 1),
  (101, 2, 1.315, 33.4, 0.179, 4.55, 0.957, 24.3, 2),
  (102, 1, 1.9, 48.3, 0.145, 3.68, 1.61, 40.9, 1),
  (102, 2, 1.9, 48.3, 0.2, 5.08, 1.5, 38.1, 2),
  (103, 1, 2.375, 60.3, 0.154, 3.91, 2.067, 52.5, 1),
  (103, 2, 2.375, 60.3, 0.218, 5.54, 1.939, 49.3, 2),
  (104, 1, 3.5, 88.9, 0.216, 5.49, 3.068, 77.9, 1),
  (104, 2, 3.5, 88.9, 0.3, 7.62, 2.9, 73.7, 2),
  (105, 1, 4.5, 114.3, 0.237, 6.02, 4.026, 102.3, 1),
  (105, 2, 4.5, 114.3, 0.337, 8.56, 3.826, 97.2, 2),
  (106, 1, 6.625, 168.3, 0.28, 7.11, 6.065, 154.1, 1),
  (106, 2, 6.625, 168.3, 0.432, 10.97, 5.761, 146.3, 2);

CREATE TABLE "PlantFuelType" (
  "BoilerEfficiency" REAL,
  "Cgkg" REAL,
  "Cglb" REAL,
  "FuelCostMMBtu" REAL,
  "FuelType" TEXT,
  "OtherCost" REAL,
  "PlantFuelId" INTEGER
);
-- Steam cost per lb (Cglb) and per kg (Cgkg) = (fuel cost per MMBtu / boiler efficiency + other
-- cost, per 1000 lb of steam) / 1000; the leakage calculator's automatic annual cost uses them.
INSERT INTO "PlantFuelType" ("PlantFuelId", "FuelType", "FuelCostMMBtu", "BoilerEfficiency", "OtherCost", "Cglb", "Cgkg") VALUES
  (1, 'Natural Gas', 4, 0.8, 1, 0.006, 0.0132),
  (2, 'Fuel Oil', 15, 0.82, 1, 0.0193, 0.0425),
  (3, 'Coal', 2.5, 0.75, 1, 0.0043, 0.0096);

CREATE TABLE "PlateThickness" (
  "LowerLimit" REAL,
  "PlateThickValue" TEXT,
  "UpperLimit" REAL
);
INSERT INTO "PlateThickness" ("LowerLimit", "UpperLimit", "PlateThickValue") VALUES
  (0, 0.125, 0.125),
  (0.125, 0.25, 0.25),
  (0.25, 0.5, 0.5),
  (0.5, 1, 1);

CREATE TABLE "PressController_MfrModel_Ref" (
  "PressController_MfrModel" TEXT,
  "PressController_MfrModelID" INTEGER,
  "Rank" INTEGER,
  "PressController_MfrModelPrintDesc" TEXT,
  "LanguageID" INTEGER
);
INSERT INTO "PressController_MfrModel_Ref" ("PressController_MfrModelID", "PressController_MfrModel", "PressController_MfrModelPrintDesc", "LanguageID", "Rank") VALUES
  (1, 'None', 'None', 1, 0),
  (101, 'Pressure Controller', 'Pressure Controller', 1, 1);

CREATE TABLE "PressureController_OrderCode_Ref" (
  "PressController_MfrModelID" INTEGER,
  "PressController_ActionID" INTEGER,
  "PressController_InputSignalID" INTEGER,
  "PressController_ModeID" INTEGER,
  "PressController_MountingID" INTEGER,
  "PressController_OptionsID" INTEGER,
  "PressController_OutputID" INTEGER,
  "OrderCode" TEXT,
  "OrderCodePosition" INTEGER
);
-- the pressure controller's order code (GenerateOrderCode): the model's row alone, each other list's with the model
INSERT INTO "PressureController_OrderCode_Ref" ("PressController_MfrModelID", "PressController_ActionID", "PressController_InputSignalID", "PressController_ModeID", "PressController_MountingID", "PressController_OptionsID", "PressController_OutputID", "OrderCode", "OrderCodePosition") VALUES
  (101, NULL, NULL, NULL, NULL, NULL, NULL, 'PC', 1),
  (101, NULL, 101, NULL, NULL, NULL, NULL, '1', 3),
  (101, 101, NULL, NULL, NULL, NULL, NULL, 'D', 4),
  (101, NULL, NULL, NULL, NULL, NULL, 101, '1', 5),
  (101, NULL, NULL, NULL, NULL, 101, NULL, 'N', 6),
  (101, NULL, NULL, NULL, 101, NULL, NULL, 'Y', 7);

CREATE TABLE "ProductType_Ref" (
  "Description" TEXT,
  "ProductTypeId" INTEGER,
  "TableName" TEXT
);
INSERT INTO "ProductType_Ref" ("ProductTypeId", "Description", "TableName") VALUES
  (101, 'Control Valve', 'SELECTION'),
  (102, 'Desuperheater', 'DSHSELECTION'),
  (106, 'Non Configured Item', 'NCSELECTION'),
  (107, 'Safety Relief Valve', 'HSPRVSELECTION'),
  (108, 'Ball Valve', 'SELECTION'),
  (109, 'Steam Conditioning Valve', 'DSHSELECTION');

CREATE TABLE "PROJECTCURRENCY" (
  "CurrencyCode" TEXT,
  "CURRENCYID" INTEGER,
  "RANK" INTEGER
);
INSERT INTO "PROJECTCURRENCY" ("CURRENCYID", "CurrencyCode", "RANK") VALUES
  (156, 'USD', 1),
  (47, 'EUR', 2);

CREATE TABLE "RatedCv_L" (
  "CageTypeID" INTEGER,
  "CV_Perc" TEXT,
  "FlowDirectID" INTEGER,
  "ID" INTEGER,
  "MaxPress" REAL,
  "MinControllableCV" REAL,
  "MinPress" REAL,
  "OrderingCode" TEXT,
  "OrificeDiameter" REAL,
  "RatedCVID" INTEGER,
  "RatingID" INTEGER,
  "RatingStdID" INTEGER,
  "SeatDia_in" REAL,
  "StemDia_in" REAL,
  "StrokeID" INTEGER,
  "Travel" TEXT,
  "TravelID" INTEGER,
  "TrimCharID" INTEGER,
  "TrimFormID" INTEGER,
  "TrimSizeID" INTEGER,
  "TrimTypeID" INTEGER,
  "ValveModelID" INTEGER,
  "ValveSizeID" INTEGER,
  "ValveTypeID" INTEGER,
  "CVType" TEXT,
  "Fluid_Type_ID" INTEGER,
  "SortBy" INTEGER
);

CREATE TABLE "RatedCv_Ref" (
  "KVS" REAL,
  "RatedCV" TEXT,
  "RatedCVID" INTEGER,
  "RCV" REAL,
  "RatedCVPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "RatedCv_Ref" ("RatedCVID", "RatedCV", "KVS", "RCV", "RatedCVPrintDesc", "languageid", "Rank") VALUES
  (1010, 12, 10.4, 12, '12', 1, 10),
  (1011, 7.2, 6.2, 7.2, '7.2', 1, 11),
  (1020, 28, 24.2, 28, '28', 1, 20),
  (1021, 16.8, 14.5, 16.8, '16.8', 1, 21),
  (1030, 50, 43.3, 50, '50', 1, 30),
  (1031, 30, 26, 30, '30', 1, 31),
  (1040, 110, 95.2, 110, '110', 1, 40),
  (1041, 66, 57.1, 66, '66', 1, 41),
  (1050, 195, 168.7, 195, '195', 1, 50),
  (1051, 117, 101.2, 117, '117', 1, 51),
  (1060, 400, 346, 400, '400', 1, 60),
  (1061, 240, 207.6, 240, '240', 1, 61),
  (999, 'Other', NULL, NULL, 'Other', 1, 999);

CREATE TABLE "RatingStd_Ref" (
  "languageid" INTEGER,
  "Rank" INTEGER,
  "RatingStd" TEXT,
  "RatingStdID" INTEGER,
  "RatingStdPrintDesc" TEXT
);
INSERT INTO "RatingStd_Ref" ("RatingStdID", "RatingStd", "RatingStdPrintDesc", "languageid", "Rank") VALUES
  (101, 'ANSI', 'ANSI', 1, 1),
  (102, 'DIN', 'DIN', 1, 2);

CREATE TABLE "Rating_L" (
  "BodyMaterialID" INTEGER,
  "RatingID" INTEGER,
  "RatingStdID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "Rating_Ref" (
  "languageid" INTEGER,
  "Rank" INTEGER,
  "Rating" TEXT,
  "RatingID" INTEGER,
  "RatingPrintDesc" TEXT
);
INSERT INTO "Rating_Ref" ("RatingID", "Rating", "RatingPrintDesc", "languageid", "Rank", "RatingPrintDesc") VALUES
  (101, '150', '150', 1, 1, 'ASME Class 150'),
  (102, '300', '300', 1, 2, 'ASME Class 300'),
  (103, '600', '600', 1, 3, 'ASME Class 600'),
  (104, '900', '900', 1, 4, 'ASME Class 900'),
  (105, '1500', '1500', 1, 5, 'ASME Class 1500'),
  (106, '2500', '2500', 1, 6, 'ASME Class 2500'),
  (107, 'PN 16', 'PN 16', 1, 7, 'PN 16'),
  (108, 'PN 25', 'PN 25', 1, 8, 'PN 25'),
  (109, 'PN 40', 'PN 40', 1, 9, 'PN 40');

CREATE TABLE "RepLocation_Ref" (
  "OnMouseOver" TEXT,
  "Ranking" TEXT,
  "RepLocation" TEXT,
  "RepLocationID" INTEGER,
  "RepLocationPrintDesc" TEXT
);
INSERT INTO "RepLocation_Ref" ("RepLocationID", "RepLocation", "RepLocationPrintDesc", "OnMouseOver", "Ranking") VALUES
  (1, 'Not Applicable', 'Not Applicable', 'Not Applicable', 1),
  (2, 'Not Specified', 'Not Specified', 'Not Specified', 2),
  (3, 'United States', 'United States', 'United States of America', 3),
  (4, 'Germany', 'Germany', 'Germany', 4),
  (5, 'India', 'India', 'India', 5);

CREATE TABLE "RepName_Ref" (
  "RepName" TEXT,
  "RepNameID" INTEGER
);
INSERT INTO "RepName_Ref" ("RepNameID", "RepName") VALUES
  (1, 'Direct Sales'),
  (2, 'Representative');

CREATE TABLE "SeatDiaForMT" (
  "FromRatedCV" REAL,
  "MinCV" REAL,
  "SeatDiaIn" REAL,
  "ToRatedCV" REAL
);

CREATE TABLE "SeatRingDia_L" (
  "SeatRingDiaID" INTEGER,
  "trimSizeId" INTEGER,
  "ValveModelID" INTEGER,
  "ValveSizeID" INTEGER
);

CREATE TABLE "SeatRingDia_Ref" (
  "SeatRingDia" REAL,
  "SeatRingDiaID" INTEGER
);
INSERT INTO "SeatRingDia_Ref" ("SeatRingDiaID", "SeatRingDia") VALUES
  (101, 0.8),
  (102, 1.2),
  (103, 1.6),
  (104, 2.4),
  (105, 3.2),
  (106, 4.8);

CREATE TABLE "services_L" (
  "BodyMaterialID" INTEGER,
  "BrandID" INTEGER,
  "FluidTypeid" INTEGER,
  "serviceid" INTEGER,
  "Velocitylimit" REAL
);
INSERT INTO "services_L" ("BrandID", "serviceid", "BodyMaterialID", "FluidTypeid", "Velocitylimit") VALUES
  (1, -1, -1, 1, 30),
  (1, -1, -1, 2, 0.3),
  (1, -1, -1, 3, 0.3),
  (1, -1, -1, 4, 0.3),
  (1, -1, -1, 5, 30),
  (2, -1, -1, 1, 30),
  (2, -1, -1, 2, 0.3),
  (2, -1, -1, 3, 0.3),
  (2, -1, -1, 4, 0.3),
  (2, -1, -1, 5, 30),
  (3, -1, -1, 1, 30),
  (3, -1, -1, 2, 0.3),
  (3, -1, -1, 3, 0.3),
  (3, -1, -1, 4, 0.3),
  (3, -1, -1, 5, 30),
  (4, -1, -1, 1, 30),
  (4, -1, -1, 2, 0.3),
  (4, -1, -1, 3, 0.3),
  (4, -1, -1, 4, 0.3),
  (4, -1, -1, 5, 30),
  (5, -1, -1, 1, 30),
  (5, -1, -1, 2, 0.3),
  (5, -1, -1, 3, 0.3),
  (5, -1, -1, 4, 0.3),
  (5, -1, -1, 5, 30),
  (6, -1, -1, 1, 30),
  (6, -1, -1, 2, 0.3),
  (6, -1, -1, 3, 0.3),
  (6, -1, -1, 4, 0.3),
  (6, -1, -1, 5, 30),
  (7, -1, -1, 1, 30),
  (7, -1, -1, 2, 0.3),
  (7, -1, -1, 3, 0.3),
  (7, -1, -1, 4, 0.3),
  (7, -1, -1, 5, 30),
  (100, -1, -1, 1, 30),
  (100, -1, -1, 2, 0.3),
  (100, -1, -1, 3, 0.3),
  (100, -1, -1, 4, 0.3),
  (100, -1, -1, 5, 30);

CREATE TABLE "ShutOff_Ref" (
  "ShutOff" TEXT,
  "ShutOffID" INTEGER,
  "ShutOffPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
-- IDs as the leakage calculator reads them (101 Class II, 104 Class III, 102 Class IV, 103 Class V).
-- 111 "User Defined" comes first: the leakage calculator lists every class by Rank and takes the
-- first entry as the one whose leakage is typed in; it is left out of the valve lists (ShutOff_L,
-- NondependentAttr) below.
INSERT INTO "ShutOff_Ref" ("ShutOffID", "ShutOff", "ShutOffPrintDesc", "languageid", "Rank") VALUES
  (111, 'User Defined', 'User Defined', 1, 0),
  (101, 'Class II', 'Class II', 1, 1),
  (104, 'Class III', 'Class III', 1, 2),
  (102, 'Class IV', 'Class IV', 1, 3),
  (103, 'Class V', 'Class V', 1, 4),
  (110, 'Class VI', 'Class VI', 1, 5);

CREATE TABLE "sizingdatalinks_c" (
  "cagetypeid" INTEGER,
  "cvcurveid" INTEGER,
  "fdid" INTEGER,
  "flid" INTEGER,
  "flowdirectid" INTEGER,
  "KcLimitID" INTEGER,
  "plugTypeid" INTEGER,
  "ratingclassid" INTEGER,
  "ratingStdid" INTEGER,
  "rw" REAL,
  "size_id" INTEGER,
  "sizingdata_id" INTEGER,
  "Strokeid" INTEGER,
  "TrimCharid" INTEGER,
  "trimformid" INTEGER,
  "trimsizeid" INTEGER,
  "trimtypeid" INTEGER,
  "valvemodelid" INTEGER,
  "ValveTypeID" INTEGER,
  "xtid" INTEGER
);
INSERT INTO "sizingdatalinks_c" ("sizingdata_id", "valvemodelid", "flowdirectid", "ValveTypeID", "TrimCharid", "trimsizeid", "trimtypeid", "trimformid", "cagetypeid", "ratingclassid", "plugTypeid", "ratingStdid", "Strokeid", "size_id", "flid", "xtid", "fdid", "rw", "cvcurveid", "KcLimitID") VALUES
  (10000, 0, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 1, 1, 1, 1, 1, 1);

CREATE TABLE "Sizing_AeroNoise_Dependency" (
  "DependencyAttributeId" INTEGER,
  "ValvemodelId" INTEGER
);

CREATE TABLE "Sizing_AeroNoise_Values" (
  "An" REAL,
  "Stp" REAL,
  "ValvemodelId" INTEGER
);

CREATE TABLE "StdDsgnInnerDia_C" (
  "InnerDiameter" REAL,
  "PipeSizeId" INTEGER,
  "RatingClassId" INTEGER,
  "RatingStdId" INTEGER,
  "RefY" INTEGER
);

CREATE TABLE "StemThrustPressureBalance_RTK" (
  "ActuatorForce_N" TEXT,
  "GlandPackingID" INTEGER,
  "RatingID" INTEGER,
  "ShutOffID" INTEGER,
  "ValveSizeID" INTEGER
);

CREATE TABLE "Stroke_Ref" (
  "Stroke" TEXT,
  "StrokeActIn" REAL,
  "StrokeActMM" REAL,
  "StrokeID" INTEGER,
  "StrokeMM" TEXT,
  "StrokePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Stroke_Ref" ("StrokeID", "Stroke", "StrokePrintDesc", "languageid", "Rank", "StrokeMM", "StrokeActIn", "StrokeActMM") VALUES
  (101, '0.75', '0.75', 1, 1, '19', 0.75, 19),
  (102, '1.5', '1.5', 1, 2, '38', 1.5, 38),
  (103, '2', '2', 1, 3, '51', 2, 51),
  (104, '3', '3', 1, 4, '76', 3, 76);

CREATE TABLE "Temperature" (
  "AttributeID" INTEGER,
  "AttributeValueid" INTEGER,
  "MaxTemp" REAL,
  "MinTemp" REAL,
  "ValveModelid" INTEGER
);

CREATE TABLE "Thickness_Ref" (
  "Thickness" TEXT,
  "ThicknessId" INTEGER,
  "ThicknessPrintDesc" TEXT
);
INSERT INTO "Thickness_Ref" ("ThicknessId", "Thickness", "ThicknessPrintDesc") VALUES
  (1, '0', '0 in'),
  (2, '1', '1 in'),
  (3, '2', '2 in');

CREATE TABLE "threadtype_Ref" (
  "id" TEXT,
  "thread_type" TEXT
);
INSERT INTO "threadtype_Ref" ("id", "thread_type") VALUES
  (1, 'NPT'),
  (2, 'BSP');

CREATE TABLE "TravelPercentForCv_C" (
  "Cv" REAL,
  "CvCurveID" INTEGER,
  "Travel" REAL
);
INSERT INTO "TravelPercentForCv_C" ("CvCurveID", "Travel", "Cv") VALUES
  (1, 0, 0),
  (1, 10, 10),
  (1, 20, 20),
  (1, 30, 30),
  (1, 40, 40),
  (1, 50, 50),
  (1, 60, 60),
  (1, 70, 70),
  (1, 80, 80),
  (1, 90, 90),
  (1, 100, 100),
  (2, 0, 3.3),
  (2, 10, 4.7),
  (2, 20, 6.6),
  (2, 30, 9.2),
  (2, 40, 13),
  (2, 50, 18.3),
  (2, 60, 25.7),
  (2, 70, 36),
  (2, 80, 50.6),
  (2, 90, 71.2),
  (2, 100, 100);

CREATE TABLE "TravelPercentForGraph_C" (
  "Cv" REAL,
  "CvCurveID" INTEGER,
  "SrNo" INTEGER,
  "Travel" REAL
);
INSERT INTO "TravelPercentForGraph_C" ("CvCurveID", "SrNo", "Travel", "Cv") VALUES
  (1, 1, 0, 0),
  (1, 2, 10, 10),
  (1, 3, 20, 20),
  (1, 4, 30, 30),
  (1, 5, 40, 40),
  (1, 6, 50, 50),
  (1, 7, 60, 60),
  (1, 8, 70, 70),
  (1, 9, 80, 80),
  (1, 10, 90, 90),
  (1, 11, 100, 100),
  (2, 1, 0, 3.3),
  (2, 2, 10, 4.7),
  (2, 3, 20, 6.6),
  (2, 4, 30, 9.2),
  (2, 5, 40, 13),
  (2, 6, 50, 18.3),
  (2, 7, 60, 25.7),
  (2, 8, 70, 36),
  (2, 9, 80, 50.6),
  (2, 10, 90, 71.2),
  (2, 11, 100, 100);

CREATE TABLE "Travel_L" (
  "TravelIn" TEXT,
  "TravelMM" TEXT,
  "TravelID" INTEGER,
  "ValveModelID" INTEGER,
  "ValveSizeID" INTEGER
);

CREATE TABLE "TrimChar_Ref" (
  "TrimChar" TEXT,
  "TrimCharID" INTEGER,
  "TrimCharPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "TrimChar_Ref" ("TrimCharID", "TrimChar", "TrimCharPrintDesc", "languageid", "Rank") VALUES
  (101, 'Linear', 'Linear', 1, 1),
  (102, 'Equal Percentage', 'Equal Percentage', 1, 2),
  (106, 'Quick Opening', 'Quick Opening', 1, 3);

CREATE TABLE "TrimSize_L" (
  "MaxShutOff" REAL,
  "TrimSizeID" INTEGER,
  "ValveModelID" INTEGER,
  "ValveSizeID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "TrimSize_Ref" (
  "TrimSize" TEXT,
  "TrimSizeID" INTEGER,
  "TrimSizeMM" TEXT,
  "TrimSizePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "TrimSize_Ref" ("TrimSizeID", "TrimSize", "TrimSizePrintDesc", "languageid", "Rank", "TrimSizeMM") VALUES
  (101, '100%', '100%', 1, 1, '100%'),
  (102, '60%', '60%', 1, 2, '60%');

CREATE TABLE "TrimType_Ref" (
  "TrimType" TEXT,
  "TrimTypeID" INTEGER,
  "TrimTypePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "TrimType_Ref" ("TrimTypeID", "TrimType", "TrimTypePrintDesc", "languageid", "Rank") VALUES
  (115, 'Unbalanced Top Guided', 'Unbalanced Top Guided', 1, 1),
  (116, 'Unbalanced Cage Guided', 'Unbalanced Cage Guided', 1, 2),
  (117, 'Balanced Cage Guided PTFE Seal', 'Balanced Cage Guided PTFE Seal', 1, 3),
  (104, 'Cage High Recovery', 'Cage High Recovery', 1, 4),
  (105, 'Flow Down Low Recovery', 'Flow Down Low Recovery', 1, 5);

CREATE TABLE "Tubing_MfrModel_L" (
  "ActSizeID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Tubing_MfrModelID" INTEGER,
  "ValveModelID" INTEGER
);
INSERT INTO "Tubing_MfrModel_L" ("Tubing_MfrModelID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (1, -1, -1, -1),
  (5, -1, -1, -1),
  (108, -1, -1, -1);

CREATE TABLE "Tubing_MfrModel_Ref" (
  "LanguageID" INTEGER,
  "Rank" INTEGER,
  "Tubing_MfrModel" TEXT,
  "Tubing_MfrModelID" INTEGER,
  "Tubing_MfrModelPrintDesc" TEXT
);
INSERT INTO "Tubing_MfrModel_Ref" ("Tubing_MfrModelID", "Tubing_MfrModel", "Tubing_MfrModelPrintDesc", "LanguageID", "Rank") VALUES
  (1, 'None', 'None', 1, 1),
  (5, '3/8 SST Std', '3/8 SST Std', 1, 2),
  (108, '1/4 FLEX Std', '1/4 FLEX Std', 1, 3);

CREATE TABLE "tvlv_detecting_point_L" (
  "id" TEXT,
  "rank" INTEGER
);
INSERT INTO "tvlv_detecting_point_L" ("id", "rank") VALUES
  (1, 1);

CREATE TABLE "tvlv_detecting_point_Ref" (
  "detecting_point" TEXT,
  "id" TEXT,
  "language_id" INTEGER
);
INSERT INTO "tvlv_detecting_point_Ref" ("id", "detecting_point", "language_id") VALUES
  (1, 'Downstream', 1);

CREATE TABLE "Units_S" (
  "fluidflowtype" TEXT,
  "OrderId" INTEGER,
  "Symbol" TEXT,
  "UnitsDisplay" TEXT,
  "UnitsFor" TEXT,
  "UnitsType" TEXT,
  "UnitsValue" TEXT
);
INSERT INTO "Units_S" ("UnitsFor", "UnitsType", "OrderId", "UnitsDisplay", "UnitsValue", "Symbol", "fluidflowtype") VALUES
  ('LiquidFlow', 'English', 1, 'gpm', 'gpm', 'gpm', 'Volume'),
  ('LiquidFlow', 'English', 2, 'lb/h', 'lb/h', 'lb/h', 'Mass'),
  ('LiquidFlow', 'Metric', 3, 'm3/h', 'm3/h', 'm³/h', 'Volume'),
  ('LiquidFlow', 'Metric', 4, 'l/min', 'l/min', 'l/min', 'Volume'),
  ('LiquidFlow', 'Metric', 5, 'kg/h', 'kg/h', 'kg/h', 'Mass'),
  ('WaterFlow', 'English', 1, 'gpm', 'gpm', 'gpm', 'Volume'),
  ('WaterFlow', 'English', 2, 'lb/h', 'lb/h', 'lb/h', 'Mass'),
  ('WaterFlow', 'Metric', 3, 'm3/h', 'm3/h', 'm³/h', 'Volume'),
  ('WaterFlow', 'Metric', 4, 'kg/h', 'kg/h', 'kg/h', 'Mass'),
  ('GasFlow', 'English', 1, 'scfh', 'scfh', 'scfh', 'Volume'),
  ('GasFlow', 'English', 2, 'scfm', 'scfm', 'scfm', 'Volume'),
  ('GasFlow', 'English', 3, 'lb/h', 'lb/h', 'lb/h', 'Mass'),
  ('GasFlow', 'Metric', 4, 'Nm3/h', 'Nm3/h', 'Nm³/h', 'Volume'),
  ('GasFlow', 'Metric', 5, 'kg/h', 'kg/h', 'kg/h', 'Mass'),
  ('SteamFlow', 'English', 1, 'lb/h', 'lb/h', 'lb/h', 'Mass'),
  ('SteamFlow', 'Metric', 2, 'kg/h', 'kg/h', 'kg/h', 'Mass'),
  ('SteamFlow', 'Metric', 3, 't/h', 't/h', 't/h', 'Mass'),
  ('TwoPhaseFlow', 'English', 1, 'lb/h', 'lb/h', 'lb/h', 'Mass'),
  ('TwoPhaseFlow', 'Metric', 2, 'kg/h', 'kg/h', 'kg/h', 'Mass'),
  ('Pressure', 'English', 1, 'psig', 'psig', 'psig', NULL),
  ('Pressure', 'English', 2, 'psia', 'psia', 'psia', NULL),
  ('Pressure', 'Metric', 3, 'bar g', 'bar g', 'bar g', NULL),
  ('Pressure', 'Metric', 4, 'bar a', 'bar a', 'bar a', NULL),
  ('Pressure', 'Metric', 5, 'kPa g', 'kPa g', 'kPa g', NULL),
  ('Pressure', 'Metric', 6, 'MPa g', 'MPa g', 'MPa g', NULL),
  ('Temperature', 'English', 1, 'deg F', 'deg F', '°F', NULL),
  ('Temperature', 'Metric', 2, 'deg C', 'deg C', '°C', NULL),
  ('Temperature', 'Metric', 3, 'deg K', 'deg K', 'K', NULL),
  ('Viscosity', 'English', 1, 'centistokes', 'centistokes', 'cSt', NULL),
  ('Viscosity', 'English', 2, 'ssu', 'ssu', 'SSU', NULL),
  ('Viscosity', 'Metric', 3, 'cP', 'cP', 'cP', NULL),
  ('Density', 'English', 1, 'lb/ft3', 'lb/ft3', 'lb/ft³', NULL),
  ('Density', 'Metric', 2, 'kg/m3', 'kg/m3', 'kg/m³', NULL),
  ('SpecificVolume', 'English', 1, 'ft3/lb', 'ft3/lb', 'ft³/lb', NULL),
  ('SpecificVolume', 'Metric', 2, 'm3/kg', 'm3/kg', 'm³/kg', NULL),
  ('Length', 'English', 1, 'in', 'in', 'in', NULL),
  ('Length', 'Metric', 2, 'mm', 'mm', 'mm', NULL),
  ('Velocity', 'English', 1, 'ft/s', 'ft/s', 'ft/s', NULL),
  ('Velocity', 'Metric', 2, 'm/s', 'm/s', 'm/s', NULL),
  ('Area', 'English', 1, 'in2', 'in2', 'in²', NULL),
  ('Area', 'Metric', 2, 'mm2', 'mm2', 'mm²', NULL),
  ('Area', 'Metric', 3, 'cm2', 'cm2', 'cm²', NULL),
  ('ActuatorPressure', 'English', 1, 'psi g', 'psi g', 'psig', NULL);

CREATE TABLE "UOM_S" (
  "MEASUREMENT" TEXT,
  "RANK" INTEGER,
  "UNITS1" TEXT,
  "UNITS_TYPE" TEXT
);
INSERT INTO "UOM_S" ("MEASUREMENT", "UNITS_TYPE", "UNITS1", "RANK") VALUES
  ('Temperature', 'Imperial', 'deg F', 1),
  ('Temperature', 'Metric', 'deg C', 1),
  ('Pressure', 'Imperial', 'psig', 1),
  ('Pressure', 'Imperial', 'psia', 2),
  ('Pressure', 'Metric', 'bar g', 1),
  ('Velocity', 'Imperial', 'ft/s', 1),
  ('Velocity', 'Metric', 'm/s', 1);

CREATE TABLE "UpgradeOrderCode" (
  "AttributeColumn" TEXT,
  "AttributeID" INTEGER,
  "OrderCodePosition" INTEGER,
  "PositionValue" TEXT,
  "ValveModelID" INTEGER
);

CREATE TABLE "UserType_Ref" (
  "UserType" TEXT,
  "UserTypeID" INTEGER,
  "UserTypeRank" INTEGER
);
INSERT INTO "UserType_Ref" ("UserTypeID", "UserType", "UserTypeRank") VALUES
  (1, 'Internal', 1),
  (2, 'Representative', 2),
  (3, 'Customer', 3);

CREATE TABLE "ValveAction_Ref" (
  "ValveAction" TEXT,
  "ValveActionID" INTEGER,
  "ValveActionPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "ValveAction_Ref" ("ValveActionID", "ValveAction", "ValveActionPrintDesc", "languageid", "Rank") VALUES
  (101, 'Conventional', 'Conventional', 1, 1),
  (102, 'Balanced Bellows', 'Balanced Bellows', 1, 2);

CREATE TABLE "ValveModel_Ref" (
  "CompanyID" INTEGER,
  "DefaultActTypeID" INTEGER,
  "MaxCV" REAL,
  "MaxOrificeArea" REAL,
  "MaxSetOfPressure" REAL,
  "MaxSteamSetOfPressure" REAL,
  "MaxTemp" REAL,
  "MinOrificeArea" REAL,
  "MinSetOfPressure" REAL,
  "MinTemp" REAL,
  "ProductTypeId" INTEGER,
  "Rank" INTEGER,
  "ValveModel" TEXT,
  "ValveModelID" INTEGER,
  "ValveModelPrintDesc" TEXT,
  "languageid" INTEGER
);
INSERT INTO "ValveModel_Ref" ("ValveModelID", "ValveModel", "CompanyID", "ProductTypeId", "MinTemp", "MaxTemp", "MaxCV", "Rank", "DefaultActTypeID", "ValveModelPrintDesc", "languageid") VALUES
  (1, 'Aeroflow', 1, 101, -50, 1000, 1500, 1, 1, 'Aeroflow', 1),
  (2, 'KAMX', 1, 101, -50, 800, 800, 2, 1, 'KAMX', 1),
  (3, 'DLO', 1, 101, -20, 650, 400, 3, 1, 'DLO', 1),
  (4, 'DBOY', 1, 101, -20, 650, 400, 4, 1, 'DBOY', 1),
  (5, 'M5500', 2, 101, -20, 800, 1200, 5, 1, 'M5500', 1),
  (6, 'M5520', 2, 101, -20, 800, 1200, 6, 1, 'M5520', 1),
  (7, 'M5400 Open Yoke', 2, 101, -20, 650, 600, 7, 1, 'M5400 Open Yoke', 1),
  (8, 'M5450 Close Coupled', 2, 101, -20, 650, 600, 8, 1, 'M5450 Close Coupled', 1),
  (9, 'D Series', 3, 101, -50, 1000, 1500, 9, 4, 'D Series', 1),
  (10, 'Multi Nozzle DSH', 1, 102, 32, 1100, 0, 10, 1, 'Multi Nozzle DSH', 1),
  (11, 'Venturi DSH', 1, 102, 32, 1100, 0, 11, 1, 'Venturi DSH', 1),
  (12, 'Double Venturi DSH', 1, 102, 32, 1100, 0, 12, 1, 'Double Venturi DSH', 1),
  (13, 'S300', 1, 101, -20, 800, 900, 13, 1, 'S300', 1),
  (14, 'Spill Back', 2, 101, -20, 800, 600, 14, 1, 'Spill Back', 1),
  (15, 'Bottom Blow Down', 2, 101, -20, 800, 300, 15, 1, 'Bottom Blow Down', 1),
  (16, 'Continuous Blow Down', 2, 101, -20, 800, 100, 16, 1, 'Continuous Blow Down', 1),
  (17, 'Two Way General Purpose', 2, 101, -20, 650, 600, 17, 1, 'Two Way General Purpose', 1),
  (18, 'Three Way General Purpose', 2, 101, -20, 650, 600, 18, 1, 'Three Way General Purpose', 1),
  (19, 'HS 1000', 4, 107, -20, 750, 0, 19, 0, 'HS 1000', 1),
  (20, 'HS 1500', 4, 107, -20, 750, 0, 20, 0, 'HS 1500', 1),
  (21, 'HS 2500', 4, 107, -20, 1000, 0, 21, 0, 'HS 2500', 1),
  (22, 'Type Cage Ball', 5, 101, -20, 650, 1000, 22, 1, 'Type Cage Ball', 1),
  (23, 'Type Uni Cage', 5, 101, -20, 650, 1000, 23, 1, 'Type Uni Cage', 1),
  (24, 'Type Rotary Ball', 5, 101, -20, 650, 2000, 24, 1, 'Type Rotary Ball', 1),
  (25, 'QUAMEVAN 3100', 6, 101, -50, 1000, 1500, 25, 1, 'QUAMEVAN 3100', 1),
  (26, 'MV5200 Two Way General Purpose', 3, 101, -50, 800, 1200, 26, 15, 'MV5200 Two Way General Purpose', 1),
  (27, 'MV5200 QCS Design', 3, 101, -50, 800, 1200, 27, 15, 'MV5200 QCS Design', 1);

CREATE TABLE "valvesize_Ref" (
  "languageid" INTEGER,
  "MM" TEXT,
  "PrintDesc" TEXT,
  "Rank" INTEGER,
  "ValveSize" TEXT,
  "ValveSizeID" INTEGER,
  "VALVESIZEIN" TEXT,
  "ValveSizeMM" TEXT,
  "ValveSizePrintDesc" TEXT
);
INSERT INTO "valvesize_Ref" ("ValveSizeID", "ValveSize", "VALVESIZEIN", "ValveSizeMM", "MM", "PrintDesc", "ValveSizePrintDesc", "Rank", "languageid") VALUES
  (101, '1', '1', '25', '25', '1 in', '1 in (DN 25)', 1, 1),
  (102, '1.5', '1.5', '40', '40', '1.5 in', '1.5 in (DN 40)', 2, 1),
  (103, '2', '2', '50', '50', '2 in', '2 in (DN 50)', 3, 1),
  (104, '3', '3', '80', '80', '3 in', '3 in (DN 80)', 4, 1),
  (105, '4', '4', '100', '100', '4 in', '4 in (DN 100)', 5, 1),
  (106, '6', '6', '150', '150', '6 in', '6 in (DN 150)', 6, 1);

CREATE TABLE "ValveType_Ref" (
  "ValveType" TEXT,
  "ValveTypeID" INTEGER,
  "ValveTypePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "ValveType_Ref" ("ValveTypeID", "ValveType", "ValveTypePrintDesc", "languageid", "Rank") VALUES
  (101, 'Globe', 'Globe', 1, 1),
  (106, 'Angle', 'Angle', 1, 2);

CREATE TABLE "vcvt_calculation_L" (
  "id" TEXT,
  "rank" INTEGER
);
INSERT INTO "vcvt_calculation_L" ("id", "rank") VALUES
  (1, 1);

CREATE TABLE "vcvt_calculation_Ref" (
  "id" TEXT,
  "language_id" INTEGER,
  "vcvt_calculation" TEXT
);
INSERT INTO "vcvt_calculation_Ref" ("id", "vcvt_calculation", "language_id") VALUES
  (1, 'Standard', 1);

CREATE TABLE "Version" (
  "BuildDate" TEXT,
  "BuildVersion" TEXT
);
INSERT INTO "Version" ("BuildVersion", "BuildDate") VALUES
  ('v24.1.0', '2024-06-03');

CREATE TABLE "Xt_C" (
  "Xt_data_id" INTEGER,
  "Xt10" REAL,
  "Xt20" REAL,
  "Xt30" REAL,
  "Xt40" REAL,
  "Xt50" REAL,
  "Xt60" REAL,
  "Xt70" REAL,
  "Xt80" REAL,
  "Xt90" REAL,
  "Xt100" REAL
);
INSERT INTO "Xt_C" ("Xt_data_id", "Xt10", "Xt20", "Xt30", "Xt40", "Xt50", "Xt60", "Xt70", "Xt80", "Xt90", "Xt100") VALUES
  (1, 0.78, 0.77, 0.76, 0.75, 0.74, 0.73, 0.72, 0.72, 0.71, 0.7);

CREATE TABLE "ActPackingLoad" (
  "Packing" TEXT,
  "PackingLoad" REAL,
  "StemDia" REAL,
  "ShutOffCondition" BIT
);
INSERT INTO "ActPackingLoad" ("Packing", "StemDia", "PackingLoad", "ShutOffCondition") VALUES
  (101, 0.5, 50, -1),
  (104, 0.5, 120, -1),
  (101, 1, 100, -1),
  (104, 1, 240, -1);

CREATE TABLE "CommonMaster_Ref" (
  "ID" INTEGER,
  "TypeID" INTEGER,
  "DESCRIPTION" TEXT,
  "Ranking" INTEGER
);
INSERT INTO "CommonMaster_Ref" ("ID", "TypeID", "DESCRIPTION", "Ranking") VALUES
  (1, 1, 'Power', 1),
  (2, 1, 'Process', 2),
  (51, 3, 'Open', 1),
  (52, 3, 'Budgetary', 2),
  (53, 3, 'Firm', 3),
  (5, 5, '25 %', 1),
  (6, 5, '50 %', 2),
  (7, 5, '75 %', 3),
  (8, 6, 'Standard', 1),
  (112, 9, '30', 1),
  (113, 9, '60', 2),
  (122, 10, 'FOB Factory', 1),
  (123, 10, 'Ex Works', 2),
  (13, 11, 'Standard Export Packing', 1),
  (14, 12, 'Net 30 Days', 1),
  (15, 12, 'Net 60 Days', 2);

CREATE TABLE "CageType_Ref" (
  "CageTypeID" INTEGER,
  "CageType" TEXT,
  "CageTypePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "CageType_Ref" ("CageTypeID", "CageType", "CageTypePrintDesc", "languageid", "Rank") VALUES
  (101, 'Standard Cage', 'Standard Cage', 1, 1),
  (104, 'Low Noise Cage', 'Low Noise Cage', 1, 2);

CREATE TABLE "BonnetType_Ref" (
  "BonnetTypeID" INTEGER,
  "BonnetType" TEXT,
  "BonnetTypePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "BonnetType_Ref" ("BonnetTypeID", "BonnetType", "BonnetTypePrintDesc", "languageid", "Rank") VALUES
  (101, 'Standard', 'Standard', 1, 1),
  (102, 'Extended', 'Extended', 1, 2);

CREATE TABLE "TrimForm_Ref" (
  "TrimFormID" INTEGER,
  "TrimForm" TEXT,
  "TrimFormPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "TrimForm_Ref" ("TrimFormID", "TrimForm", "TrimFormPrintDesc", "languageid", "Rank") VALUES
  (101, 'Full Port', 'Full Port', 1, 1),
  (102, 'Reduced Port', 'Reduced Port', 1, 2);

CREATE TABLE "PlugMaterial_Ref" (
  "PlugMaterialID" INTEGER,
  "PlugMaterial" TEXT,
  "PlugMaterialPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "PlugMaterial_Ref" ("PlugMaterialID", "PlugMaterial", "PlugMaterialPrintDesc", "languageid", "Rank") VALUES
  (101, '316 SS', '316 SS', 1, 1),
  (102, '17-4 PH SS', '17-4 PH SS', 1, 2);

CREATE TABLE "SeatRingMaterial_Ref" (
  "SeatRingMaterialID" INTEGER,
  "SeatRingMaterial" TEXT,
  "SeatRingMaterialPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "SeatRingMaterial_Ref" ("SeatRingMaterialID", "SeatRingMaterial", "SeatRingMaterialPrintDesc", "languageid", "Rank") VALUES
  (101, '316 SS', '316 SS', 1, 1),
  (102, '316 SS / Stellite 6', '316 SS / Stellite 6', 1, 2);

CREATE TABLE "StemMaterial_Ref" (
  "StemMaterialID" INTEGER,
  "StemMaterial" TEXT,
  "StemMaterialPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "StemMaterial_Ref" ("StemMaterialID", "StemMaterial", "StemMaterialPrintDesc", "languageid", "Rank") VALUES
  (101, '316 SS', '316 SS', 1, 1),
  (102, '17-4 PH SS', '17-4 PH SS', 1, 2);

CREATE TABLE "CageMaterial_Ref" (
  "CageMaterialID" INTEGER,
  "CageMaterial" TEXT,
  "CageMaterialPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "CageMaterial_Ref" ("CageMaterialID", "CageMaterial", "CageMaterialPrintDesc", "languageid", "Rank") VALUES
  (101, '316 SS', '316 SS', 1, 1),
  (102, '410 SS Hardened', '410 SS Hardened', 1, 2);

CREATE TABLE "Travel_Ref" (
  "TravelID" INTEGER,
  "Travel" TEXT,
  "TravelPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Travel_Ref" ("TravelID", "Travel", "TravelPrintDesc", "languageid", "Rank") VALUES
  (101, '0.75', '0.75', 1, 1),
  (102, '1.5', '1.5', 1, 2),
  (103, '2', '2', 1, 3),
  (104, '3', '3', 1, 4);

CREATE TABLE "InletConnectionType_Ref" (
  "InletConnectionTypeID" INTEGER,
  "InletConnectionType" TEXT,
  "InletConnectionTypePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "InletConnectionType_Ref" ("InletConnectionTypeID", "InletConnectionType", "InletConnectionTypePrintDesc", "languageid", "Rank") VALUES
  (101, 'RF Flanged', 'RF Flanged', 1, 1),
  (103, 'Butt Weld', 'Butt Weld', 1, 2);

CREATE TABLE "OutletConnectionType_Ref" (
  "OutletConnectionTypeID" INTEGER,
  "OutletConnectionType" TEXT,
  "OutletConnectionTypePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "OutletConnectionType_Ref" ("OutletConnectionTypeID", "OutletConnectionType", "OutletConnectionTypePrintDesc", "languageid", "Rank") VALUES
  (101, 'RF Flanged', 'RF Flanged', 1, 1),
  (103, 'Butt Weld', 'Butt Weld', 1, 2);

CREATE TABLE "SeatMaterial_Ref" (
  "SeatMaterialID" INTEGER,
  "SeatMaterial" TEXT,
  "SeatMaterialPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "SeatMaterial_Ref" ("SeatMaterialID", "SeatMaterial", "SeatMaterialPrintDesc", "languageid", "Rank") VALUES
  (101, '316 SS', '316 SS', 1, 1);

CREATE TABLE "TrimMatl_Ref" (
  "TrimMatlID" INTEGER,
  "TrimMatl" TEXT,
  "TrimMatlPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "TrimMatl_Ref" ("TrimMatlID", "TrimMatl", "TrimMatlPrintDesc", "languageid", "Rank") VALUES
  (101, '316 SS', '316 SS', 1, 1),
  (102, '416 SS Hardened', '416 SS Hardened', 1, 2);

CREATE TABLE "GuideBushing_Ref" (
  "GuideBushingID" INTEGER,
  "GuideBushing" TEXT,
  "GuideBushingPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "GuideBushing_Ref" ("GuideBushingID", "GuideBushing", "GuideBushingPrintDesc", "languageid", "Rank") VALUES
  (101, '316 SS / Stellite 6', '316 SS / Stellite 6', 1, 1);

CREATE TABLE "RedExpRequired_Ref" (
  "RedExpRequiredID" INTEGER,
  "RedExpRequired" TEXT,
  "RedExpRequiredPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "RedExpRequired_Ref" ("RedExpRequiredID", "RedExpRequired", "RedExpRequiredPrintDesc", "languageid", "Rank") VALUES
  (101, 'No', 'No', 1, 1),
  (102, 'Yes', 'Yes', 1, 2);

CREATE TABLE "PlugType_Ref" (
  "PlugTypeID" INTEGER,
  "PlugType" TEXT,
  "PlugTypePrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "PlugType_Ref" ("PlugTypeID", "PlugType", "PlugTypePrintDesc", "languageid", "Rank") VALUES
  (101, 'Contoured', 'Contoured', 1, 1),
  (105, 'Parabolic Plug', 'Parabolic Plug', 1, 2),
  (107, 'V-Port', 'V-Port', 1, 3);

CREATE TABLE "GlandPacking_Ref" (
  "GlandPackingID" INTEGER,
  "GlandPacking" TEXT,
  "GlandPackingPrintDesc" TEXT,
  "languageid" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "GlandPacking_Ref" ("GlandPackingID", "GlandPacking", "GlandPackingPrintDesc", "languageid", "Rank") VALUES
  (101, 'PTFE V-Rings', 'PTFE V-Rings', 1, 1),
  (104, 'Laminated Graphite', 'Laminated Graphite', 1, 2);

CREATE TABLE "ValveType_L" (
  "ValveTypeID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "RatingStd_L" (
  "RatingStdID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "FlowDirect_L" (
  "FlowDirectID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "TrimType_L" (
  "TrimTypeID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "TrimChar_L" (
  "TrimCharID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "CageType_L" (
  "CageTypeID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "Stroke_L" (
  "StrokeID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "ShutOff_L" (
  "ShutOffID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER,
  "TrimTypeID" INTEGER DEFAULT -1
);

CREATE TABLE "BonnetType_L" (
  "BonnetTypeID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "TrimForm_L" (
  "TrimFormID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "PlugMaterial_L" (
  "PlugMaterialID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "SeatRingMaterial_L" (
  "SeatRingMaterialID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "StemMaterial_L" (
  "StemMaterialID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "CageMaterial_L" (
  "CageMaterialID" INTEGER,
  "ValveModelID" INTEGER,
  "Fluid_Type_ID" INTEGER
);

CREATE TABLE "MatlConstn_L" (
  "MatlConstnID" INTEGER,
  "ValveModelID" INTEGER
);

CREATE TABLE "WCB" (
  "TempF" REAL,
  "ANSI150" REAL,
  "ANSI300" REAL,
  "ANSI600" REAL,
  "ANSI900" REAL,
  "ANSI1500" REAL,
  "ANSI1600" REAL,
  "ANSI2500" REAL
);

CREATE TABLE "CF8M" (
  "TempF" REAL,
  "ANSI150" REAL,
  "ANSI300" REAL,
  "ANSI600" REAL,
  "ANSI900" REAL,
  "ANSI1500" REAL,
  "ANSI1600" REAL,
  "ANSI2500" REAL
);

CREATE TABLE "Positioner_MfrModel_Ref" (
  "Positioner_MfrModelID" INTEGER,
  "Positioner_MfrModel" TEXT,
  "Positioner_MfrModelPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Positioner_MfrModel_Ref" ("Positioner_MfrModelID", "Positioner_MfrModel", "Positioner_MfrModelPrintDesc", "LanguageID", "Rank") VALUES
  (1, 'None', 'None', 1, 0),
  (101, 'Electro-Pneumatic Positioner', 'Electro-Pneumatic Positioner', 1, 1),
  (102, 'Smart Digital Positioner', 'Smart Digital Positioner', 1, 2);

CREATE TABLE "Positioner_MfrModel_L" (
  "Positioner_MfrModelID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER
);
INSERT INTO "Positioner_MfrModel_L" ("Positioner_MfrModelID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (1, -1, -1, -1),
  (101, -1, -1, -1),
  (102, -1, -1, -1);

CREATE TABLE "Positioner_Type_Ref" (
  "Positioner_TypeID" INTEGER,
  "Positioner_Type" TEXT,
  "Positioner_TypePrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Positioner_Type_Ref" ("Positioner_TypeID", "Positioner_Type", "Positioner_TypePrintDesc", "LanguageID", "Rank") VALUES
  (101, 'Single Acting', 'Single Acting', 1, 1),
  (102, 'Double Acting', 'Double Acting', 1, 2);

CREATE TABLE "Positioner_Type_L" (
  "Positioner_TypeID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Positioner_MfrModelID" INTEGER
);
INSERT INTO "Positioner_Type_L" ("Positioner_TypeID", "ValveModelID", "ActTypeID", "BrandId", "Positioner_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "Positioner_InputSignal_Ref" (
  "Positioner_InputSignalID" INTEGER,
  "Positioner_InputSignal" TEXT,
  "Positioner_InputSignalPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Positioner_InputSignal_Ref" ("Positioner_InputSignalID", "Positioner_InputSignal", "Positioner_InputSignalPrintDesc", "LanguageID", "Rank") VALUES
  (101, '4-20 mA', '4-20 mA', 1, 1),
  (102, '3-15 psig', '3-15 psig', 1, 2);

CREATE TABLE "Positioner_InputSignal_L" (
  "Positioner_InputSignalID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Positioner_MfrModelID" INTEGER
);
INSERT INTO "Positioner_InputSignal_L" ("Positioner_InputSignalID", "ValveModelID", "ActTypeID", "BrandId", "Positioner_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "Pos_Gauges_Ref" (
  "Pos_GaugesID" INTEGER,
  "Pos_Gauges" TEXT,
  "Pos_GaugesPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Pos_Gauges_Ref" ("Pos_GaugesID", "Pos_Gauges", "Pos_GaugesPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'No', 'No', 1, 1),
  (102, 'Yes', 'Yes', 1, 2);

CREATE TABLE "Pos_Gauges_L" (
  "Pos_GaugesID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Positioner_MfrModelID" INTEGER
);
INSERT INTO "Pos_Gauges_L" ("Pos_GaugesID", "ValveModelID", "ActTypeID", "BrandId", "Positioner_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "Pos_Bypass_Ref" (
  "Pos_BypassID" INTEGER,
  "Pos_Bypass" TEXT,
  "Pos_BypassPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Pos_Bypass_Ref" ("Pos_BypassID", "Pos_Bypass", "Pos_BypassPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'No', 'No', 1, 1),
  (102, 'Yes', 'Yes', 1, 2);

CREATE TABLE "Pos_Bypass_L" (
  "Pos_BypassID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Positioner_MfrModelID" INTEGER
);
INSERT INTO "Pos_Bypass_L" ("Pos_BypassID", "ValveModelID", "ActTypeID", "BrandId", "Positioner_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "Pos_CamChar_Ref" (
  "Pos_CamCharID" INTEGER,
  "Pos_CamChar" TEXT,
  "Pos_CamCharPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Pos_CamChar_Ref" ("Pos_CamCharID", "Pos_CamChar", "Pos_CamCharPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'Linear', 'Linear', 1, 1),
  (102, 'Equal Percentage', 'Equal Percentage', 1, 2);

CREATE TABLE "Positioner_CamCharacteristics_L" (
  "Pos_CamCharID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Positioner_MfrModelID" INTEGER
);
INSERT INTO "Positioner_CamCharacteristics_L" ("Pos_CamCharID", "ValveModelID", "ActTypeID", "BrandId", "Positioner_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "Pos_OnIncSignal_Ref" (
  "Pos_OnIncSignalID" INTEGER,
  "Pos_OnIncSignal" TEXT,
  "Pos_OnIncSignalPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Pos_OnIncSignal_Ref" ("Pos_OnIncSignalID", "Pos_OnIncSignal", "Pos_OnIncSignalPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'Valve Opens', 'Valve Opens', 1, 1),
  (102, 'Valve Closes', 'Valve Closes', 1, 2);

CREATE TABLE "Pos_OnIncSignal_L" (
  "Pos_OnIncSignalID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Positioner_MfrModelID" INTEGER
);
INSERT INTO "Pos_OnIncSignal_L" ("Pos_OnIncSignalID", "ValveModelID", "ActTypeID", "BrandId", "Positioner_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "Pos_PositionFeedback_Ref" (
  "Pos_PositionFeedbackID" INTEGER,
  "Pos_PositionFeedback" TEXT,
  "Pos_PositionFeedbackPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Pos_PositionFeedback_Ref" ("Pos_PositionFeedbackID", "Pos_PositionFeedback", "Pos_PositionFeedbackPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'None', 'None', 1, 1),
  (102, '4-20 mA Feedback', '4-20 mA Feedback', 1, 2);

CREATE TABLE "Positioner_PositionFeedback_L" (
  "Pos_PositionFeedbackID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Positioner_MfrModelID" INTEGER
);
INSERT INTO "Positioner_PositionFeedback_L" ("Pos_PositionFeedbackID", "ValveModelID", "ActTypeID", "BrandId", "Positioner_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "LimitSwitch_MfrModel_Ref" (
  "LimitSwitch_MfrModelID" INTEGER,
  "LimitSwitch_MfrModel" TEXT,
  "LimitSwitch_MfrModelPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "LimitSwitch_MfrModel_Ref" ("LimitSwitch_MfrModelID", "LimitSwitch_MfrModel", "LimitSwitch_MfrModelPrintDesc", "LanguageID", "Rank") VALUES
  (1, 'None', 'None', 1, 0),
  (101, 'Mechanical Limit Switch Box', 'Mechanical Limit Switch Box', 1, 1);

CREATE TABLE "LimitSwitch_MfrModel_L" (
  "LimitSwitch_MfrModelID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER
);
INSERT INTO "LimitSwitch_MfrModel_L" ("LimitSwitch_MfrModelID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (1, -1, -1, -1),
  (101, -1, -1, -1);

CREATE TABLE "LimitSwitch_Type_Ref" (
  "LimitSwitch_TypeID" INTEGER,
  "LimitSwitch_Type" TEXT,
  "LimitSwitch_TypePrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "LimitSwitch_Type_Ref" ("LimitSwitch_TypeID", "LimitSwitch_Type", "LimitSwitch_TypePrintDesc", "LanguageID", "Rank") VALUES
  (101, 'SPDT', 'SPDT', 1, 1),
  (102, 'Proximity', 'Proximity', 1, 2);

CREATE TABLE "LimitSwitch_Type_L" (
  "LimitSwitch_TypeID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "LimitSwitch_MfrModelID" INTEGER
);
INSERT INTO "LimitSwitch_Type_L" ("LimitSwitch_TypeID", "ValveModelID", "ActTypeID", "BrandId", "LimitSwitch_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "LimitSwitch_ContactsRating_Ref" (
  "LimitSwitch_ContactsRatingID" INTEGER,
  "LimitSwitch_ContactsRating" TEXT,
  "LimitSwitch_ContactsRatingPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "LimitSwitch_ContactsRating_Ref" ("LimitSwitch_ContactsRatingID", "LimitSwitch_ContactsRating", "LimitSwitch_ContactsRatingPrintDesc", "LanguageID", "Rank") VALUES
  (101, '5 A 250 VAC', '5 A 250 VAC', 1, 1);

CREATE TABLE "LimitSwitch_ContactsRating_L" (
  "LimitSwitch_ContactsRatingID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "LimitSwitch_MfrModelID" INTEGER
);
INSERT INTO "LimitSwitch_ContactsRating_L" ("LimitSwitch_ContactsRatingID", "ValveModelID", "ActTypeID", "BrandId", "LimitSwitch_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "LimitSwitch_ActuationPoints_Ref" (
  "LimitSwitch_ActuationPointsID" INTEGER,
  "LimitSwitch_ActuationPoints" TEXT,
  "LimitSwitch_ActuationPointsPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "LimitSwitch_ActuationPoints_Ref" ("LimitSwitch_ActuationPointsID", "LimitSwitch_ActuationPoints", "LimitSwitch_ActuationPointsPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'Open and Closed', 'Open and Closed', 1, 1);

CREATE TABLE "LimitSwitch_ActuationPoints_L" (
  "LimitSwitch_ActuationPointsID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "LimitSwitch_MfrModelID" INTEGER
);
INSERT INTO "LimitSwitch_ActuationPoints_L" ("LimitSwitch_ActuationPointsID", "ValveModelID", "ActTypeID", "BrandId", "LimitSwitch_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "LimitSwitch_Voltage_Ref" (
  "LimitSwitch_VoltageID" INTEGER,
  "LimitSwitch_Voltage" TEXT,
  "LimitSwitch_VoltagePrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "LimitSwitch_Voltage_Ref" ("LimitSwitch_VoltageID", "LimitSwitch_Voltage", "LimitSwitch_VoltagePrintDesc", "LanguageID", "Rank") VALUES
  (101, '24 VDC', '24 VDC', 1, 1),
  (102, '120 VAC', '120 VAC', 1, 2);

CREATE TABLE "LimitSwitch_Voltage_L" (
  "LimitSwitch_VoltageID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "LimitSwitch_MfrModelID" INTEGER
);
INSERT INTO "LimitSwitch_Voltage_L" ("LimitSwitch_VoltageID", "ValveModelID", "ActTypeID", "BrandId", "LimitSwitch_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "Airset_MfrModel_Ref" (
  "Airset_MfrModelID" INTEGER,
  "Airset_MfrModel" TEXT,
  "Airset_MfrModelPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Airset_MfrModel_Ref" ("Airset_MfrModelID", "Airset_MfrModel", "Airset_MfrModelPrintDesc", "LanguageID", "Rank") VALUES
  (1, 'None', 'None', 1, 0),
  (101, 'Filter Regulator', 'Filter Regulator', 1, 1);

CREATE TABLE "Airset_MfrModel_L" (
  "Airset_MfrModelID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER
);
INSERT INTO "Airset_MfrModel_L" ("Airset_MfrModelID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (1, -1, -1, -1),
  (101, -1, -1, -1);

CREATE TABLE "Airset_Filter_Ref" (
  "Airset_FilterID" INTEGER,
  "Airset_Filter" TEXT,
  "Airset_FilterPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Airset_Filter_Ref" ("Airset_FilterID", "Airset_Filter", "Airset_FilterPrintDesc", "LanguageID", "Rank") VALUES
  (101, '5 micron', '5 micron', 1, 1);

CREATE TABLE "Airset_Filter_L" (
  "Airset_FilterID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Airset_MfrModelID" INTEGER
);
INSERT INTO "Airset_Filter_L" ("Airset_FilterID", "ValveModelID", "ActTypeID", "BrandId", "Airset_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "Airset_Gauge_Ref" (
  "Airset_GaugeID" INTEGER,
  "Airset_Gauge" TEXT,
  "Airset_GaugePrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Airset_Gauge_Ref" ("Airset_GaugeID", "Airset_Gauge", "Airset_GaugePrintDesc", "LanguageID", "Rank") VALUES
  (101, 'Yes', 'Yes', 1, 1),
  (102, 'No', 'No', 1, 2);

CREATE TABLE "Airset_Gauge_L" (
  "Airset_GaugeID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Airset_MfrModelID" INTEGER
);
INSERT INTO "Airset_Gauge_L" ("Airset_GaugeID", "ValveModelID", "ActTypeID", "BrandId", "Airset_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "Airset_Range_Ref" (
  "Airset_RangeID" INTEGER,
  "Airset_Range" TEXT,
  "Airset_RangePrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Airset_Range_Ref" ("Airset_RangeID", "Airset_Range", "Airset_RangePrintDesc", "LanguageID", "Rank") VALUES
  (101, '0-60 psig', '0-60 psig', 1, 1),
  (102, '0-125 psig', '0-125 psig', 1, 2);

CREATE TABLE "Airset_Range_L" (
  "Airset_RangeID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Airset_MfrModelID" INTEGER
);
INSERT INTO "Airset_Range_L" ("Airset_RangeID", "ValveModelID", "ActTypeID", "BrandId", "Airset_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "Solenoid_MfrModel_Ref" (
  "Solenoid_MfrModelID" INTEGER,
  "Solenoid_MfrModel" TEXT,
  "Solenoid_MfrModelPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Solenoid_MfrModel_Ref" ("Solenoid_MfrModelID", "Solenoid_MfrModel", "Solenoid_MfrModelPrintDesc", "LanguageID", "Rank") VALUES
  (1, 'None', 'None', 1, 0),
  (101, '3-Way Solenoid Valve', '3-Way Solenoid Valve', 1, 1);

CREATE TABLE "Solenoid_MfrModel_L" (
  "Solenoid_MfrModelID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER
);
INSERT INTO "Solenoid_MfrModel_L" ("Solenoid_MfrModelID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (1, -1, -1, -1),
  (101, -1, -1, -1);

CREATE TABLE "Solenoid_Voltage_Ref" (
  "Solenoid_VoltageID" INTEGER,
  "Solenoid_Voltage" TEXT,
  "Solenoid_VoltagePrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Solenoid_Voltage_Ref" ("Solenoid_VoltageID", "Solenoid_Voltage", "Solenoid_VoltagePrintDesc", "LanguageID", "Rank") VALUES
  (101, '24 VDC', '24 VDC', 1, 1),
  (102, '120 VAC', '120 VAC', 1, 2);

CREATE TABLE "Solenoid_Voltage_L" (
  "Solenoid_VoltageID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Solenoid_MfrModelID" INTEGER
);
INSERT INTO "Solenoid_Voltage_L" ("Solenoid_VoltageID", "ValveModelID", "ActTypeID", "BrandId", "Solenoid_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (102, -1, -1, -1, -1);

CREATE TABLE "LockupValve_MfrModel_Ref" (
  "LockupValve_MfrModelID" INTEGER,
  "LockupValve_MfrModel" TEXT,
  "LockupValve_MfrModelPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "LockupValve_MfrModel_Ref" ("LockupValve_MfrModelID", "LockupValve_MfrModel", "LockupValve_MfrModelPrintDesc", "LanguageID", "Rank") VALUES
  (1, 'None', 'None', 1, 0),
  (101, 'Lock-up Valve', 'Lock-up Valve', 1, 1);

CREATE TABLE "LockupValve_MfrModel_L" (
  "LockupValve_MfrModelID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER
);
INSERT INTO "LockupValve_MfrModel_L" ("LockupValve_MfrModelID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (1, -1, -1, -1),
  (101, -1, -1, -1);

CREATE TABLE "LockupValve_Range_Ref" (
  "LockupValve_RangeID" INTEGER,
  "LockupValve_Range" TEXT,
  "LockupValve_RangePrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "LockupValve_Range_Ref" ("LockupValve_RangeID", "LockupValve_Range", "LockupValve_RangePrintDesc", "LanguageID", "Rank") VALUES
  (101, '20-100 psig', '20-100 psig', 1, 1);

CREATE TABLE "LockupValve_Range_L" (
  "LockupValve_RangeID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "LockupValve_MfrModelID" INTEGER
);
INSERT INTO "LockupValve_Range_L" ("LockupValve_RangeID", "ValveModelID", "ActTypeID", "BrandId", "LockupValve_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "LockupValve_Connections_Ref" (
  "LockupValve_ConnectionsID" INTEGER,
  "LockupValve_Connections" TEXT,
  "LockupValve_ConnectionsPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "LockupValve_Connections_Ref" ("LockupValve_ConnectionsID", "LockupValve_Connections", "LockupValve_ConnectionsPrintDesc", "LanguageID", "Rank") VALUES
  (101, '1/4 NPT', '1/4 NPT', 1, 1);

CREATE TABLE "LockupValve_Connections_L" (
  "LockupValve_ConnectionsID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "LockupValve_MfrModelID" INTEGER
);
INSERT INTO "LockupValve_Connections_L" ("LockupValve_ConnectionsID", "ValveModelID", "ActTypeID", "BrandId", "LockupValve_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "VolumeBooster_MfrModel_Ref" (
  "VolumeBooster_MfrModelID" INTEGER,
  "VolumeBooster_MfrModel" TEXT,
  "VolumeBooster_MfrModelPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "VolumeBooster_MfrModel_Ref" ("VolumeBooster_MfrModelID", "VolumeBooster_MfrModel", "VolumeBooster_MfrModelPrintDesc", "LanguageID", "Rank") VALUES
  (1, 'None', 'None', 1, 0),
  (101, 'Volume Booster', 'Volume Booster', 1, 1);

CREATE TABLE "VolumeBooster_MfrModel_L" (
  "VolumeBooster_MfrModelID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER
);
INSERT INTO "VolumeBooster_MfrModel_L" ("VolumeBooster_MfrModelID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (1, -1, -1, -1),
  (101, -1, -1, -1);

CREATE TABLE "VolumeTank_MfrModel_Ref" (
  "VolumeTank_MfrModelID" INTEGER,
  "VolumeTank_MfrModel" TEXT,
  "VolumeTank_MfrModelPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "VolumeTank_MfrModel_Ref" ("VolumeTank_MfrModelID", "VolumeTank_MfrModel", "VolumeTank_MfrModelPrintDesc", "LanguageID", "Rank") VALUES
  (1, 'None', 'None', 1, 0),
  (101, 'Volume Tank 5 gal', 'Volume Tank 5 gal', 1, 1);

CREATE TABLE "VolumeTank_MfrModel_L" (
  "VolumeTank_MfrModelID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER
);
INSERT INTO "VolumeTank_MfrModel_L" ("VolumeTank_MfrModelID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (1, -1, -1, -1),
  (101, -1, -1, -1);

CREATE TABLE "Tubing_Fittings_Matl_Ref" (
  "Tubing_Fittings_MatlID" INTEGER,
  "Tubing_Fittings_Matl" TEXT,
  "Tubing_Fittings_MatlPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "Tubing_Fittings_Matl_Ref" ("Tubing_Fittings_MatlID", "Tubing_Fittings_Matl", "Tubing_Fittings_MatlPrintDesc", "LanguageID", "Rank") VALUES
  (101, '316 SS', '316 SS', 1, 1),
  (103, 'Brass', 'Brass', 1, 2);

CREATE TABLE "Tubing_Fittings_Matl_L" (
  "Tubing_Fittings_MatlID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "Tubing_MfrModelID" INTEGER
);
INSERT INTO "Tubing_Fittings_Matl_L" ("Tubing_Fittings_MatlID", "ValveModelID", "ActTypeID", "BrandId", "Tubing_MfrModelID") VALUES
  (101, -1, -1, -1, -1),
  (103, -1, -1, -1, -1);

CREATE TABLE "DataTag_Material_Ref" (
  "DataTag_MaterialID" INTEGER,
  "DataTag_Material" TEXT,
  "DataTag_MaterialPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "DataTag_Material_Ref" ("DataTag_MaterialID", "DataTag_Material", "DataTag_MaterialPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'None', 'None', 1, 1),
  (102, 'Stainless Steel', 'Stainless Steel', 1, 2);

CREATE TABLE "DataTag_Material_L" (
  "DataTag_MaterialID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER
);
INSERT INTO "DataTag_Material_L" ("DataTag_MaterialID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (101, -1, -1, -1),
  (102, -1, -1, -1);

CREATE TABLE "PressController_MfrModel_L" (
  "PressController_MfrModelID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER
);
INSERT INTO "PressController_MfrModel_L" ("PressController_MfrModelID", "ValveModelID", "ActTypeID", "BrandId") VALUES
  (1, -1, -1, -1),
  (101, -1, -1, -1);

CREATE TABLE "PressController_Action_Ref" (
  "PressController_ActionID" INTEGER,
  "PressController_Action" TEXT,
  "PressController_ActionPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "PressController_Action_Ref" ("PressController_ActionID", "PressController_Action", "PressController_ActionPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'Direct', 'Direct', 1, 1);

CREATE TABLE "PressController_Action_L" (
  "PressController_ActionID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "PressController_MfrModelID" INTEGER
);
INSERT INTO "PressController_Action_L" ("PressController_ActionID", "ValveModelID", "ActTypeID", "BrandId", "PressController_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "PressController_InputSignal_Ref" (
  "PressController_InputSignalID" INTEGER,
  "PressController_InputSignal" TEXT,
  "PressController_InputSignalPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "PressController_InputSignal_Ref" ("PressController_InputSignalID", "PressController_InputSignal", "PressController_InputSignalPrintDesc", "LanguageID", "Rank") VALUES
  (101, '3-15 psig', '3-15 psig', 1, 1);

CREATE TABLE "PressController_InputSignal_L" (
  "PressController_InputSignalID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "PressController_MfrModelID" INTEGER
);
INSERT INTO "PressController_InputSignal_L" ("PressController_InputSignalID", "ValveModelID", "ActTypeID", "BrandId", "PressController_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "PressController_Mode_Ref" (
  "PressController_ModeID" INTEGER,
  "PressController_Mode" TEXT,
  "PressController_ModePrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "PressController_Mode_Ref" ("PressController_ModeID", "PressController_Mode", "PressController_ModePrintDesc", "LanguageID", "Rank") VALUES
  (101, 'Proportional', 'Proportional', 1, 1);

CREATE TABLE "PressController_Mode_L" (
  "PressController_ModeID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "PressController_MfrModelID" INTEGER
);
INSERT INTO "PressController_Mode_L" ("PressController_ModeID", "ValveModelID", "ActTypeID", "BrandId", "PressController_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "PressController_Mounting_Ref" (
  "PressController_MountingID" INTEGER,
  "PressController_Mounting" TEXT,
  "PressController_MountingPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "PressController_Mounting_Ref" ("PressController_MountingID", "PressController_Mounting", "PressController_MountingPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'Yoke', 'Yoke', 1, 1);

CREATE TABLE "PressController_Mounting_L" (
  "PressController_MountingID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "PressController_MfrModelID" INTEGER
);
INSERT INTO "PressController_Mounting_L" ("PressController_MountingID", "ValveModelID", "ActTypeID", "BrandId", "PressController_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "PressController_Options_Ref" (
  "PressController_OptionsID" INTEGER,
  "PressController_Options" TEXT,
  "PressController_OptionsPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "PressController_Options_Ref" ("PressController_OptionsID", "PressController_Options", "PressController_OptionsPrintDesc", "LanguageID", "Rank") VALUES
  (101, 'None', 'None', 1, 1);

CREATE TABLE "PressController_Options_L" (
  "PressController_OptionsID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "PressController_MfrModelID" INTEGER
);
INSERT INTO "PressController_Options_L" ("PressController_OptionsID", "ValveModelID", "ActTypeID", "BrandId", "PressController_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

CREATE TABLE "PressController_Output_Ref" (
  "PressController_OutputID" INTEGER,
  "PressController_Output" TEXT,
  "PressController_OutputPrintDesc" TEXT,
  "LanguageID" INTEGER,
  "Rank" INTEGER
);
INSERT INTO "PressController_Output_Ref" ("PressController_OutputID", "PressController_Output", "PressController_OutputPrintDesc", "LanguageID", "Rank") VALUES
  (101, '3-15 psig', '3-15 psig', 1, 1);

CREATE TABLE "PressController_Output_L" (
  "PressController_OutputID" INTEGER,
  "ValveModelID" INTEGER,
  "ActTypeID" INTEGER,
  "BrandId" INTEGER,
  "PressController_MfrModelID" INTEGER
);
INSERT INTO "PressController_Output_L" ("PressController_OutputID", "ValveModelID", "ActTypeID", "BrandId", "PressController_MfrModelID") VALUES
  (101, -1, -1, -1, -1);

-- ---------------------------------------------------------------------------------
-- Rows derived from the tables above (the same configuration for every control-valve model)

INSERT INTO "ValveType_L" ("ValveTypeID", "ValveModelID", "Fluid_Type_ID") SELECT r.ValveTypeID, m.ValveModelID, -1 FROM "ValveType_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "RatingStd_L" ("RatingStdID", "ValveModelID", "Fluid_Type_ID") SELECT r.RatingStdID, m.ValveModelID, -1 FROM "RatingStd_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "EndConnection_L" ("EndConnectionID", "ValveModelID", "Fluid_Type_ID") SELECT r.EndConnectionID, m.ValveModelID, -1 FROM "EndConnection_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

-- the flow directions the QUAMEVAN 3100's actuator sizing reads (110, 111; QUAMEVANActuatorSizing), 101 and 102 for the others
INSERT INTO "FlowDirect_L" ("FlowDirectID", "ValveModelID", "Fluid_Type_ID") SELECT r.FlowDirectID, m.ValveModelID, -1 FROM "FlowDirect_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101 AND (r.FlowDirectID >= 110) = (m.ValveModelID = 25);

-- the trim types whose stem thrust each model's actuator sizing computes: 115-117 for the QUAMEVAN 3100 (25), 104 and 105 for the others
INSERT INTO "TrimType_L" ("TrimTypeID", "ValveModelID", "Fluid_Type_ID") SELECT r.TrimTypeID, m.ValveModelID, -1 FROM "TrimType_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101 AND (r.TrimTypeID >= 115) = (m.ValveModelID = 25);

INSERT INTO "TrimChar_L" ("TrimCharID", "ValveModelID", "Fluid_Type_ID") SELECT r.TrimCharID, m.ValveModelID, -1 FROM "TrimChar_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "CageType_L" ("CageTypeID", "ValveModelID", "Fluid_Type_ID") SELECT r.CageTypeID, m.ValveModelID, -1 FROM "CageType_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "Stroke_L" ("StrokeID", "ValveModelID", "Fluid_Type_ID") SELECT r.StrokeID, m.ValveModelID, -1 FROM "Stroke_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "ShutOff_L" ("ShutOffID", "ValveModelID", "Fluid_Type_ID") SELECT r.ShutOffID, m.ValveModelID, -1 FROM "ShutOff_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101 AND r.ShutOffID <> 111;

INSERT INTO "Packing_L" ("PackingID", "ValveModelID", "Fluid_Type_ID") SELECT r.PackingID, m.ValveModelID, -1 FROM "Packing_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "BonnetType_L" ("BonnetTypeID", "ValveModelID", "Fluid_Type_ID") SELECT r.BonnetTypeID, m.ValveModelID, -1 FROM "BonnetType_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "TrimForm_L" ("TrimFormID", "ValveModelID", "Fluid_Type_ID") SELECT r.TrimFormID, m.ValveModelID, -1 FROM "TrimForm_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "PlugMaterial_L" ("PlugMaterialID", "ValveModelID", "Fluid_Type_ID") SELECT r.PlugMaterialID, m.ValveModelID, -1 FROM "PlugMaterial_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "SeatRingMaterial_L" ("SeatRingMaterialID", "ValveModelID", "Fluid_Type_ID") SELECT r.SeatRingMaterialID, m.ValveModelID, -1 FROM "SeatRingMaterial_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "StemMaterial_L" ("StemMaterialID", "ValveModelID", "Fluid_Type_ID") SELECT r.StemMaterialID, m.ValveModelID, -1 FROM "StemMaterial_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "CageMaterial_L" ("CageMaterialID", "ValveModelID", "Fluid_Type_ID") SELECT r.CageMaterialID, m.ValveModelID, -1 FROM "CageMaterial_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "ModelConfig" ("ValveModelID", "AttributeID", "sequence", "OrderCodePosition", "IsMaterial", "IsVisible", "BrandID")
  SELECT m.ValveModelID, c.column1, c.column2, c.column2, c.column3, -1, m.CompanyID
  FROM ValveModel_Ref m, (VALUES (3, 1, 0), (6, 2, 0), (46, 3, 0), (2, 4, 0), (4, 5, 0), (5, 6, 0), (7, 7, 0), (8, 8, 0), (9, 9, 0), (10, 10, 0), (11, 11, 0), (12, 12, 0), (14, 13, 0), (16, 14, 0), (15, 15, 0), (13, 16, 0), (45, 17, -1), (19, 18, -1), (20, 19, -1), (21, 20, -1), (22, 21, -1), (17, 22, 0)) AS c WHERE m.ProductTypeId = 101 AND m.ValveModelID <> 1;

-- brand 3 (its own lists' branch of PopulateCombo) chooses the body material, which limits its pressure classes, on the sizing page
UPDATE "ModelConfig" SET "IsMaterial" = 0 WHERE "AttributeID" = 45 AND "BrandID" = 3;

-- model 9 (D Series) is offered by brand 2 as well
INSERT INTO "ModelConfig" ("ValveModelID", "AttributeID", "sequence", "OrderCodePosition", "IsMaterial", "IsVisible", "BrandID")
  SELECT "ValveModelID", "AttributeID", "sequence", "OrderCodePosition", "IsMaterial", "IsVisible", 2 FROM "ModelConfig" WHERE "ValveModelID" = 9 AND "BrandID" = 3;

-- the QUAMEVAN 3100 (model 25) has a material of construction list (101), whose choice limits its pressure classes
-- (PopulateCombo); its cage material goes past the sizing page's lists, to the materials page
UPDATE "ModelConfig" SET "sequence" = 23, "OrderCodePosition" = 23 WHERE "ValveModelID" = 25 AND "AttributeID" = 22;
INSERT INTO "ModelConfig" ("ValveModelID", "AttributeID", "sequence", "OrderCodePosition", "IsMaterial", "IsVisible", "BrandID") VALUES (25, 101, 21, 21, 0, -1, 6);
INSERT INTO "Dependency" ("valvemodelid", "attributeid", "DependentAttrID") VALUES (25, 101, -1);

INSERT INTO "Dependency" ("valvemodelid", "attributeid", "DependentAttrID")
  SELECT m.ValveModelID, d.column1, d.column2 FROM ValveModel_Ref m, (VALUES (3, -1), (6, -1), (46, -1), (2, 46), (4, -1), (5, -1), (7, -1), (8, -1), (9, -1), (10, 6), (11, 6), (11, 8), (11, 7), (12, -1), (14, 7), (16, -1), (15, -1), (13, -1), (45, -1), (19, -1), (20, -1), (21, -1), (22, -1), (17, 6)) AS d WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 3, r."ValveTypeID" FROM "ValveType_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 6, r."ValveSizeID" FROM "ValveSize_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 46, r."RatingStdID" FROM "RatingStd_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 4, r."EndConnectionID" FROM "EndConnection_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT "ValveModelID", 5, "FlowDirectID" FROM "FlowDirect_L";

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT "ValveModelID", 7, "TrimTypeID" FROM "TrimType_L";

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 8, r."TrimCharID" FROM "TrimChar_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 9, r."CageTypeID" FROM "CageType_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 12, r."StrokeID" FROM "Stroke_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 14, r."ShutOffID" FROM "ShutOff_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101 AND r."ShutOffID" <> 111;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 16, r."PackingID" FROM "Packing_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 15, r."BonnetTypeID" FROM "BonnetType_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 13, r."TrimFormID" FROM "TrimForm_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 45, r."BodyMaterialID" FROM "BodyMaterial_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 19, r."PlugMaterialID" FROM "PlugMaterial_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 20, r."SeatRingMaterialID" FROM "SeatRingMaterial_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 21, r."StemMaterialID" FROM "StemMaterial_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 22, r."CageMaterialID" FROM "CageMaterial_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 101, r."MatlConstnID" FROM "MatlConstn_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

-- model 1 (Aeroflow) has inlet and outlet connection sizes and types in place of the end connection (its sizing
-- check, drawing and spec sheet read those), the sizes those of its valve size (attribute 6); the sizing page has 23
-- lists (the 23rd takes no choice), so the materials, chosen on the materials page, go last
INSERT INTO "ModelConfig" ("ValveModelID", "AttributeID", "sequence", "OrderCodePosition", "IsMaterial", "IsVisible", "BrandID")
  SELECT 1, c.column1, c.column2, c.column2, c.column3, -1, 1
  FROM (VALUES (3, 1, 0), (6, 2, 0), (46, 3, 0), (2, 4, 0), (24, 5, 0), (26, 6, 0), (25, 7, 0), (27, 8, 0), (5, 9, 0), (7, 10, 0), (8, 11, 0), (9, 12, 0), (10, 13, 0), (11, 14, 0), (12, 15, 0), (14, 16, 0), (16, 17, 0), (15, 18, 0), (13, 19, 0), (17, 20, 0), (45, 21, -1), (19, 22, -1), (20, 23, -1), (21, 24, -1), (22, 25, -1)) AS c;
UPDATE "Dependency" SET "attributeid" = 26 WHERE "valvemodelid" = 1 AND "attributeid" = 4;
INSERT INTO "Dependency" ("valvemodelid", "attributeid", "DependentAttrID") SELECT 1, column1, column2 FROM (VALUES (24, 6), (25, 6), (27, -1));
CREATE TABLE "InletConnectionSize_L" ("InletConnectionSizeID" INTEGER, "ValveSizeID" INTEGER, "ValveModelID" INTEGER);
INSERT INTO "InletConnectionSize_L" SELECT "ValveSizeID", "ValveSizeID", 1 FROM "ValveSize_Ref";
CREATE TABLE "OutletConnectionSize_L" ("OutletConnectionSizeID" INTEGER, "ValveSizeID" INTEGER, "ValveModelID" INTEGER);
INSERT INTO "OutletConnectionSize_L" SELECT "ValveSizeID", "ValveSizeID", 1 FROM "ValveSize_Ref";
INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT 1, 26, "InletConnectionTypeID" FROM "InletConnectionType_Ref";
INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT 1, 27, "OutletConnectionTypeID" FROM "OutletConnectionType_Ref";

-- the M5400 and M5450 (models 7 and 8) are drawn by body style (getDrawingFileName5400And5450): a list of their own
INSERT INTO "Attributes" ("AttributeID", "AttributeColName", "AttributeIDColName", "AttributeTableName", "AttributeDesc", "ResourceName") VALUES
  (32, 'BodyStyle', 'BodyStyleID', 'BodyStyle_Ref', 'Body Style', 'resBodyStyle');
CREATE TABLE "BodyStyle_Ref" ("BodyStyleID" INTEGER, "BodyStyle" TEXT, "BodyStylePrintDesc" TEXT, "languageid" INTEGER, "Rank" INTEGER);
INSERT INTO "BodyStyle_Ref" VALUES (101, 'Standard', 'Standard', 1, 1);
INSERT INTO "ModelConfig" ("ValveModelID", "AttributeID", "sequence", "OrderCodePosition", "IsMaterial", "IsVisible", "BrandID") SELECT column1, 32, 23, 23, 0, -1, 2 FROM (VALUES (7), (8));
INSERT INTO "Dependency" ("valvemodelid", "attributeid", "DependentAttrID") SELECT column1, 32, -1 FROM (VALUES (7), (8));
INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT column1, 32, 101 FROM (VALUES (7), (8));
-- the M5500 and M5520 (models 5 and 6) have a trim control list (Control, attribute 23), which their actuator page
-- filters by (frmActuator.FilterAndSizingCalculation.cs SetInitialCondition)
INSERT INTO "ModelConfig" ("ValveModelID", "AttributeID", "sequence", "OrderCodePosition", "IsMaterial", "IsVisible", "BrandID") SELECT column1, 23, 23, 23, 0, -1, 2 FROM (VALUES (5), (6));
INSERT INTO "Dependency" ("valvemodelid", "attributeid", "DependentAttrID") SELECT column1, 23, -1 FROM (VALUES (5), (6));
INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.column1, 23, c."ControlID" FROM (VALUES (5), (6)) m, "Control_Ref" c;

-- every independent value is allowed at every temperature (deg F)
INSERT INTO "Temperature" ("ValveModelid", "AttributeID", "AttributeValueid", "MinTemp", "MaxTemp")
  SELECT "valvemodelid", "AttributeID", "AttrValueid", -459, 1500 FROM "NondependentAttr" WHERE "AttributeID" <> 101;

INSERT INTO "Rating_L" ("RatingID", "RatingStdID", "BodyMaterialID", "ValveModelID", "Fluid_Type_ID")
  SELECT r."RatingID", CASE WHEN r."Rating" LIKE 'PN%' THEN 102 ELSE 101 END, -1, m.ValveModelID, -1 FROM "Rating_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "TrimSize_L" ("TrimSizeID", "ValveSizeID", "ValveModelID", "MaxShutOff", "Fluid_Type_ID")
  SELECT t."TrimSizeID", s."ValveSizeID", m.ValveModelID, 1000, -1 FROM "TrimSize_Ref" t, "valvesize_Ref" s, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "BodyMaterial_L" ("BodyMaterialID", "ValveModelID", "RatingStdID", "ValveTypeID") SELECT b."BodyMaterialID", m.ValveModelID, -1, -1 FROM "BodyMaterial_Ref" b, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "MatlConstn_L" ("MatlConstnID", "ValveModelID") SELECT b."MatlConstnID", m.ValveModelID FROM "MatlConstn_Ref" b, ValveModel_Ref m WHERE m.ProductTypeId = 101;

-- highest class per body material and model, with the material temperature limits (deg F)
INSERT INTO "MaterialANSI" ("valveModelid", "BodyMaterialID", "MaterialsOfConstructionID", "OrificeAreaID", "MAXANSIField", "MAXANSI", "MinTemp", "MaxTemp")
  SELECT m.ValveModelID, b.column1, -1, -1, 'ANSI2500', 2500, b.column2, b.column3 FROM ValveModel_Ref m, (VALUES (101, -20, 800), (102, -425, 1000)) AS b WHERE m.ProductTypeId = 101;

-- rated Cv per valve size and trim size, the same for every control-valve model, trim type and trim
-- characteristic, for the standard cage and the travel of the size (Travel_L, as inch text 1.5");
-- -1 in a key column means "any"
INSERT INTO "RatedCv_L" ("ID", "RatedCVID", "ValveModelID", "ValveSizeID", "TrimSizeID", "StrokeID", "Travel", "CV_Perc", "OrderingCode", "SeatDia_in", "StemDia_in", "OrificeDiameter", "MinControllableCV", "CVType", "ValveTypeID", "RatingID", "RatingStdID", "TrimTypeID", "TrimCharID", "CageTypeID", "FlowDirectID", "TrimFormID", "TravelID", "MinPress", "MaxPress", "Fluid_Type_ID", "SortBy")
  SELECT (m.ValveModelID * 1000 + (t.TrimCharID - 100) * 100 + r.column1) * 100 + tt.TrimTypeID - 100, r.column2, m.ValveModelID, r.column3, r.column4, r.column5, r.column6 || '"', r.column7, r.column8, r.column9, r.column10, r.column9, r.column11, 'L', -1, -1, -1, tt.TrimTypeID, t.TrimCharID, 101, -1, -1, (SELECT tr.TravelID FROM Travel_Ref tr WHERE tr.Travel = r.column6), -1, -1, -1, 0
  FROM ValveModel_Ref m, TrimChar_Ref t, TrimType_Ref tt,
  (VALUES (1, 1010, 101, 101, 101, '0.75', '100', 'A1', 0.8, 0.5, 0.24),
  (2, 1011, 101, 102, 101, '0.75', '60', 'A2', 0.62, 0.5, 0.14),
  (3, 1020, 102, 101, 101, '0.75', '100', 'A1', 1.2, 0.5, 0.56),
  (4, 1021, 102, 102, 101, '0.75', '60', 'A2', 0.93, 0.5, 0.34),
  (5, 1030, 103, 101, 102, '1.5', '100', 'A1', 1.6, 0.5, 1),
  (6, 1031, 103, 102, 102, '1.5', '60', 'A2', 1.239, 0.5, 0.6),
  (7, 1040, 104, 101, 102, '1.5', '100', 'A1', 2.4, 1, 2.2),
  (8, 1041, 104, 102, 102, '1.5', '60', 'A2', 1.859, 1, 1.32),
  (9, 1050, 105, 101, 103, '2', '100', 'A1', 3.2, 1, 3.9),
  (10, 1051, 105, 102, 103, '2', '60', 'A2', 2.479, 1, 2.34),
  (11, 1060, 106, 101, 104, '3', '100', 'A1', 4.8, 1, 8),
  (12, 1061, 106, 102, 104, '3', '60', 'A2', 3.718, 1, 4.8)) AS r
  WHERE m.ProductTypeId = 101;
-- a custom trim (rated Cv "Other", its Cv typed on the sizing page) for the QUAMEVAN 3100 (frmGraph's custom curve)
INSERT INTO "RatedCv_L" ("ID", "RatedCVID", "ValveModelID", "ValveSizeID", "TrimSizeID", "StrokeID", "CV_Perc", "CVType", "ValveTypeID", "RatingID", "RatingStdID", "TrimTypeID", "TrimCharID", "CageTypeID", "FlowDirectID", "TrimFormID", "TravelID", "SortBy")
  VALUES (999, 999, 25, -1, -1, -1, 'Other', 'L', -1, -1, -1, -1, -1, -1, -1, -1, -1, 0);

INSERT INTO "Travel_L" ("TravelID", "ValveModelID", "ValveSizeID", "TravelIn", "TravelMM")
  SELECT t.column1, m.ValveModelID, t.column2, t.column3, t.column4 FROM ValveModel_Ref m,
  (VALUES (101, 101, '0.75', '19'), (101, 102, '0.75', '19'), (102, 103, '1.5', '38'), (102, 104, '1.5', '38'), (103, 105, '2', '51'), (104, 106, '3', '76')) AS t
  WHERE m.ProductTypeId = 101;

INSERT INTO "sizingdatalinks_c" ("sizingdata_id", "valvemodelid", "flowdirectid", "ValveTypeID", "TrimCharid", "trimsizeid", "trimtypeid", "trimformid", "cagetypeid", "ratingclassid", "plugTypeid", "ratingStdid", "Strokeid", "size_id", "flid", "xtid", "fdid", "rw", "cvcurveid", "KcLimitID")
  SELECT m.ValveModelID * 10 + c.column1, m.ValveModelID, -1, -1, c.column2, -1, -1, -1, -1, -1, -1, -1, -1, -1, 1, 1, 1, 30, c.column3, 1
  FROM ValveModel_Ref m, (VALUES (1, -1, 1), (2, 102, 2)) AS c WHERE m.ProductTypeId = 101;

INSERT INTO "SeatRingDia_L" ("SeatRingDiaID", "ValveModelID", "ValveSizeID", "trimSizeId") SELECT s."ValveSizeID", m.ValveModelID, s."ValveSizeID", -1 FROM "valvesize_Ref" s, ValveModel_Ref m WHERE m.ProductTypeId = 101;

UPDATE "ValveModel_Ref" SET "MinSetOfPressure" = 15, "MaxSetOfPressure" = 1500, "MaxSteamSetOfPressure" = 1000, "MinOrificeArea" = 0.11, "MaxOrificeArea" = 26 WHERE "ProductTypeId" = 107;

INSERT INTO "ModelConfig" ("ValveModelID", "AttributeID", "sequence", "OrderCodePosition", "IsMaterial", "IsVisible", "BrandID")
  SELECT m.ValveModelID, c.column1, c.column2, c.column2, 0, -1, m.CompanyID FROM (VALUES (188, 1), (189, 2), (190, 3), (212, 4), (4, 5), (213, 6)) AS c, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "Dependency" ("valvemodelid", "attributeid", "DependentAttrID") SELECT m.ValveModelID, c.column1, -1 FROM (VALUES (188), (189), (190), (212), (4), (213)) AS c, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "ModelConfig" ("ValveModelID", "AttributeID", "sequence", "OrderCodePosition", "IsMaterial", "IsVisible", "BrandID")
  SELECT m.ValveModelID, c.column1, c.column2, c.column2, 1, -1, m.CompanyID FROM (VALUES (214, 7), (215, 8)) AS c, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "Dependency" ("valvemodelid", "attributeid", "DependentAttrID") SELECT m.ValveModelID, c.column1, 212 FROM (VALUES (214), (215)) AS c, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "Body_L" ("BodyID", "MaterialsOfConstructionID", "ValveModelID") SELECT c.column1, c.column2, m.ValveModelID FROM (VALUES (101, 101), (102, 102)) AS c, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "Disc_L" ("DiscID", "MaterialsOfConstructionID", "ValveModelID") SELECT c.column1, -1, m.ValveModelID FROM (VALUES (101), (102)) AS c, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT "ValveModelID", 188, "OrificeAreaID" FROM "OrificeArea_Ref";

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 189, r."InletxOutletSizesID" FROM "InletxOutletSizes_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 190, r."ValveActionID" FROM "ValveAction_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 212, r."MaterialsOfConstructionID" FROM "MaterialsOfConstruction_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 107;

-- The relief valves' own end connection (inlet x outlet rating, as their spec sheet prints it), after the
-- control valves' lists are made.
INSERT INTO "EndConnection_Ref" ("EndConnectionID", "EndConnection", "EndConnectionPrintDesc", "languageid", "Rank") VALUES
  (115, '150 x 150 ANSI', '150X150', 1, 7);
INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 4, 115 FROM ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") SELECT m.ValveModelID, 213, r."EndConnectionFacingStyleID" FROM "EndConnectionFacingStyle_Ref" r, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "Temperature" ("ValveModelid", "AttributeID", "AttributeValueid", "MinTemp", "MaxTemp")
  SELECT "valvemodelid", "AttributeID", "AttrValueid", -459, 1500 FROM "NondependentAttr" WHERE "valvemodelid" IN (SELECT "ValveModelID" FROM "ValveModel_Ref" WHERE "ProductTypeId" = 107);

INSERT INTO "MaterialANSI" ("valveModelid", "BodyMaterialID", "MaterialsOfConstructionID", "OrificeAreaID", "MAXANSIField", "MAXANSI", "MinTemp", "MaxTemp")
  SELECT o."ValveModelID", -1, c."MaterialsOfConstructionID", o."OrificeAreaID", 'ANSI600', 600, -20, 800 FROM "OrificeArea_Ref" o, "MaterialsOfConstruction_Ref" c;

INSERT INTO "EndConnection_L" ("EndConnectionID", "ValveModelID", "OrificeAreaID", "InletxOutletSizesID", "EndConnectionFacingStyleID", "MaxSetPress", "Fluid_Type_ID")
  SELECT 115, o."ValveModelID", o."OrificeAreaID", s."InletxOutletSizesID", -1, o."Maxsetpress", -1 FROM "OrificeArea_Ref" o, "InletxOutletSizes_Ref" s;

INSERT INTO "HydrosealKD_C" ("ValveModelId", "FluidTypeId", "KDValue") SELECT m.ValveModelID, f.column1, f.column2 FROM (VALUES (1, 0.65), (2, 0.975), (3, 0.975), (4, 0.65), (5, 0.65)) AS f, ValveModel_Ref m WHERE m.ProductTypeId = 107;

INSERT INTO "WCB" SELECT "TempF", "ANSI150", "ANSI300", "ANSI600", "ANSI900", "ANSI1500", "ANSI1600", "ANSI2500" FROM "MaterialPressureRating" WHERE "GroupName" = 'WCB';

INSERT INTO "CF8M" SELECT "TempF", "ANSI150", "ANSI300", "ANSI600", "ANSI900", "ANSI1500", "ANSI1600", "ANSI2500" FROM "MaterialPressureRating" WHERE "GroupName" = 'CF8M';

INSERT INTO "ActType_L" ("ValveModelid", "ActTypeid", "ActMakeID", "PackingId") SELECT m.ValveModelID, t."ActTypeID", 1, NULL FROM "ActType_Ref" t, ValveModel_Ref m WHERE m.ProductTypeId = 101;

INSERT INTO "ActFailPosition_L" ("ActFailPositionId", "ActTypeId", "ValveModelId", "FlowDirection") SELECT f.column1, t.column1, m.ValveModelID, -1 FROM ValveModel_Ref m, (VALUES (1), (2)) AS f, (VALUES (1), (4), (15)) AS t WHERE m.ProductTypeId = 101;

INSERT INTO "ActHODReq_L" ("ActHODReqID", "ActTypeID", "FlowDirectID", "ValveModelID", "ValveTypeID") SELECT h.column1, t.column1, -1, m.ValveModelID, -1 FROM ValveModel_Ref m, (VALUES (1), (2)) AS h, (VALUES (1), (4), (15)) AS t WHERE m.ProductTypeId = 101;

-- spring-diaphragm actuators 10, 13, 16 and 20 in (effective area sq in), 3-15 psig bench, both fail positions;
-- largest load at the start and the end of the stroke (lbf) and the valve travel of the size (in, Travel_L)
INSERT INTO "Actuator_L" ("ValveModelID", "ActTypeID", "ActSizeID", "ActSpringNoID", "ActFailPositionID", "ActModelId", "ActServiceID", "SpringRangID", "ValveSizeID", "TrimSizeID", "ShutOffID", "TrimControlID", "FlowDirect", "MaxPressure", "MinAir", "MaxAir", "Bench", "InitialBench", "FinalBench", "Span", "EffectiveArea", "Trust", "InitialLoadMin", "StandardSpring", "ActCode", "InitialLoadMax", "FinalLoadMax", "ValveTvl")
  SELECT m.ValveModelID, 1, a.column1, 1, f.column1, 39, 1, 1, s."ValveSizeID", -1, '101,102,103,104,110', -1, -1, 1500, 3, 15, 3, 3, 15, 12, a.column2, a.column2 * 12, a.column2 * 3, -1, 'SD' || a.column1, a.column2 * 20, a.column2 * 20,
    (SELECT CAST(t."TravelIn" AS REAL) FROM "Travel_L" t WHERE t."ValveModelID" = m.ValveModelID AND t."ValveSizeID" = s."ValveSizeID")
  FROM ValveModel_Ref m, "valvesize_Ref" s, (VALUES (30, 46.0), (31, 69.0), (32, 105.0), (33, 165.0)) AS a, (VALUES (1), (2)) AS f
  WHERE m.ProductTypeId = 101;
-- KAMX, DLO and the Mallard valves (models 2, 3 and 5 to 8) choose their actuator by the trim size and the trim
-- control (Control_Ref) or flow direction too (frmActuator.FilterAndSizingCalculation.cs SetInitialCondition): their rows for each of these
INSERT INTO "Actuator_L" ("ActCode", "ActFailPositionID", "ActModelId", "ActServiceID", "ActSizeID", "ActSpringNoID", "ActTypeID", "Bench", "EffectiveArea", "FinalBench", "FlowDirect", "InitialBench", "InitialLoadMin", "MaxAir", "MaxPressure", "MinAir", "ShutOffID", "Span", "SpringRangID", "StandardSpring", "TrimControlID", "TrimSizeID", "Trust", "ValveModelID", "ValveSizeID", "InitialLoadMax", "FinalLoadMax", "ValveTvl")
  SELECT a."ActCode", a."ActFailPositionID", a."ActModelId", a."ActServiceID", a."ActSizeID", a."ActSpringNoID", a."ActTypeID", a."Bench", a."EffectiveArea", a."FinalBench", d."FlowDirectID", a."InitialBench", a."InitialLoadMin", a."MaxAir", a."MaxPressure", a."MinAir", a."ShutOffID", a."Span", a."SpringRangID", a."StandardSpring", c."ControlID", t."TrimSizeID", a."Trust", a."ValveModelID", a."ValveSizeID", a."InitialLoadMax", a."FinalLoadMax", a."ValveTvl"
  FROM "Actuator_L" a, "TrimSize_Ref" t, "Control_Ref" c, "FlowDirect_Ref" d WHERE a."ValveModelID" IN (2, 3, 5, 6, 7, 8);
DELETE FROM "Actuator_L" WHERE "ValveModelID" IN (2, 3, 5, 6, 7, 8) AND "TrimSizeID" = -1;
-- the D Series (model 9) lists sizes from Actuator_L for its piston actuator (type 4) only (clsActuator.popActSize)
UPDATE "Actuator_L" SET "ActTypeID" = 4 WHERE "ValveModelID" = 9;
-- whose models its model query (clsActuator.popActModelNo, type "DA Pstn. Cyl.") reads by the thrust, air supply and stroke
-- the page asks of it (clsActuator.SetIniConForCGSV): the force of 12 psig on the area, the S300's 87.18 psig supply, 4 in stroke
ALTER TABLE "Actuator_L" ADD COLUMN "Thrust" REAL;
ALTER TABLE "Actuator_L" ADD COLUMN "AirSupply" REAL;
ALTER TABLE "Actuator_L" ADD COLUMN "Stroke" REAL;
UPDATE "Actuator_L" SET "Thrust" = "Trust", "AirSupply" = 87.18, "Stroke" = 4 WHERE "ValveModelID" = 9;
-- and the MV5200s (models 26 and 27) list their springs from Actuator_L for their multi-spring diaphragm (type 15) only
UPDATE "Actuator_L" SET "ActTypeID" = 15 WHERE "ValveModelID" IN (26, 27);
-- and takes its stem thrust from its seat (3/4 of the valve size, in) and stem (0.5 in) and a 50 lbf seat load (clsActuator.GetActForceForCGSV)
INSERT INTO "ActCgsvThrust_L" ("ValveModelId", "ValveSize", "RatingStd", "Rating", "Material", "Shutoff", "FlowDirect", "ValveSeatDia", "ValveStemDia", "ValveSeatShutOffLoad", "BalencedCageIDDia", "J", "PlugWeight", "UpperplugODDia")
  SELECT 9, s."ValveSizeID", d."RatingStdID", r."RatingID", p."PackingID", o."ShutOffID", f."FlowDirectID", CAST(s."VALVESIZEIN" AS REAL) * 0.75, 0.5, 50, 0, 0, 0, 0
  FROM "valvesize_Ref" s, "RatingStd_Ref" d, "Rating_Ref" r, "Packing_Ref" p, "ShutOff_Ref" o, "FlowDirect_Ref" f WHERE f."FlowDirectID" < 110;
-- the S300 (model 13) lists its actuator sizes from ActCGSVActSize_L (clsActuator.PopActSizeForCGSV: 10 to 20 in, 3-15 psig,
-- both fail positions, 87.18 psig supply, thrust 12 psi on the area, stroke 4 in) and takes its stem thrust from its rated
-- orifice and a 0.5 in stem (CalculateThrustFor300)
INSERT INTO "ActCGSVActSize_L" ("ValveModelID", "ActTypeId", "ActSizeId", "ActSpringNoId", "ActFailPositionID", "ActModelId", "AirSupply", "EffectiveArea", "InitialBenchset", "FinalBenchSet", "Span", "SpringRangeID", "Thrust", "Stroke")
  SELECT 13, 1, a.column1, 1, f.column1, 39, 87.18, a.column2, '3', '15', '12', 1, a.column2 * 12, 4 FROM (VALUES (30, 46.0), (31, 69.0), (32, 105.0), (33, 165.0)) AS a, (VALUES (1), (2)) AS f;
INSERT INTO "ActCgsvThrust_L" ("ValveModelId", "ValveSize", "TrimTypeID", "TrimCharID", "OrificeDiameter", "Shutoff", "FlowDirect", "ValveStemDia", "ValveSeatShutOffLoad")
  SELECT DISTINCT 13, r."ValveSizeID", r."TrimTypeID", r."TrimCharID", r."OrificeDiameter", o."ShutOffID", f."FlowDirectID", 0.5, 50
  FROM "RatedCV_L" r, "ShutOff_Ref" o, "FlowDirect_Ref" f WHERE r."ValveModelID" = 13 AND f."FlowDirectID" < 110;
-- the MV5200s (models 26 and 27) list their multi-spring diaphragm (type 15) sizes from ActFliterRTK_L by the valve's stroke
-- (mm), a valve of 150 mm or less (ValveSizeCondID 5) and the force at the start (FiniMax) and end of the stroke (clsActuator.popActSize);
-- the page's boxes read their least and nominal areas (frmActuator.FillTextBoxForRTK)
INSERT INTO "ActFliterRTK_L" ("ValveModelID", "ActTypeId", "ActSizeID", "ActSpringNoId", "ActFailPositionId", "ActModelId", "ValveStroke", "ValveSizeCondID", "FiniMax", "FiniMin", "FfinMin", "FfinMax", "MaxThrust", "MinThrust", "Span", "Supply", "InitialBench", "FinalBench", "OrderCode", "TrimTypeID", "MinActuArea", "NomActArea")
  SELECT m.column1, 15, a.column1, 1, f.column1, 39, s."StrokeMM", 5, a.column2 * 100, a.column2 * 100, a.column2 * 100, a.column2 * 100, a.column2 * 100, 0, 12, 87.18, 3, 15, 3, -1, a.column2, a.column2
  FROM (VALUES (26), (27)) AS m, (VALUES (30, 46.0), (31, 69.0), (32, 105.0), (33, 165.0)) AS a, (VALUES (1), (2)) AS f, "Stroke_Ref" s;
-- the DLO's and DBOY's actuators need 15 psig of air at no shut-off pressure and 30 psig at their largest (MaxPressure),
-- the initial bench set the air over the span (CalcMinReqAirPres, CalcInitialBenchset); the KAMX's torque by valve size
UPDATE "Actuator_L" SET "MinAir" = 15, "MaxAir" = 30 WHERE "ValveModelID" IN (3, 4);
-- the DLO's leakage classes are the ones its actuator page sizes for (frmActuator.FilterAndSizingCalculation.cs CalculateValues; 109, V (Metal Seat),
-- rebuilds its size and spring lists: frmActuator.ValveCombosAndSavedChoices.cs), by name; its actuators are listed for them (Actuator_L.ShutOffID)
INSERT INTO "ShutOff_Ref" ("ShutOffID", "ShutOff", "ShutOffPrintDesc", "languageid", "Rank") VALUES
  (105, 'IV (Metal Seat)', 'IV (Metal Seat)', 1, 6),
  (109, 'V (Metal Seat)', 'V (Metal Seat)', 1, 7),
  (106, 'VI (Soft Seat)', 'VI (Soft Seat)', 1, 8);
DELETE FROM "ShutOff_L" WHERE "ValveModelID" = 3;
INSERT INTO "ShutOff_L" ("ShutOffID", "ValveModelID", "Fluid_Type_ID") VALUES (105, 3, -1), (109, 3, -1), (106, 3, -1);
DELETE FROM "NondependentAttr" WHERE "valvemodelid" = 3 AND "AttributeID" = 14;
INSERT INTO "NondependentAttr" ("valvemodelid", "AttributeID", "AttrValueid") VALUES (3, 14, 105), (3, 14, 109), (3, 14, 106);
UPDATE "Actuator_L" SET "ShutOffID" = '105,106,109' WHERE "ValveModelID" = 3;
INSERT INTO "ActTorque_L" ("ShutOffPressure", "Torque", "valveSizeId") SELECT 1500, CAST("ValveSizeID" - 100 AS INTEGER) * 100, "ValveSizeID" FROM "valvesize_Ref";

-- Garverex (brand 5) valves 22-24 and the actuator page frmGarverexActuator fills for them: its
-- own types (after ActType_L above, so other models keep their list) and the options of each list
INSERT INTO "ActType_Ref" ("ActTypeID", "ActType", "TypeOfActuator", "ActTypeMallard", "ActTypeMallardPrintDesc", "Rank", "PRIVEVIORank", "QUAMEVANRank", "GarverexRank") VALUES
  (17, 'Pneumatic Spring Return', 17, 'Pneumatic Spring Return', 'Pneumatic Spring Return', 17, 17, 17, 1),
  (18, 'Pneumatic Double Acting', 18, 'Pneumatic Double Acting', 'Pneumatic Double Acting', 18, 18, 18, 2),
  (19, 'Hydraulic', 19, 'Hydraulic', 'Hydraulic', 19, 19, 19, 3),
  (20, 'Electro-Hydraulic', 20, 'Electro-Hydraulic', 'Electro-Hydraulic', 20, 20, 20, 4),
  (21, 'Manual Gear', 21, 'Manual Gear', 'Manual Gear', 21, 21, 21, 6);
DELETE FROM "ActType_L" WHERE "ValveModelid" IN (22, 23, 24);
INSERT INTO "ActType_L" ("ValveModelid", "ActTypeid", "ActMakeID", "PackingId")
  SELECT m.ValveModelID, t.ActTypeID, 1, NULL FROM ValveModel_Ref m, "ActType_Ref" t WHERE m.CompanyID = 5 AND t.ActTypeID IN (0, 6, 17, 18, 19, 20, 21);
INSERT INTO "ActAction_Ref" ("ActActionID", "ActAction", "ActTypeId", "Ranking") VALUES
  (11, 'Reverse Acting', 17, 1), (12, 'Direct Acting', 17, 2), (13, 'Double Acting', 18, 1), (14, 'Double Acting', 19, 1),
  (15, 'Double Acting', 20, 1), (16, 'Not Applicable', 6, 1);
INSERT INTO "ActFailPosition_L" ("ActFailPositionId", "ActTypeId", "ValveModelId", "FlowDirection", "ActActionID")
  SELECT f.column1, t.column1, m.ValveModelID, -1, -1 FROM ValveModel_Ref m, (VALUES (1), (2), (4)) AS f, (VALUES (6), (17), (18), (19), (20)) AS t WHERE m.CompanyID = 5;
INSERT INTO "ActIncrInputSignal_Ref" ("ActIncrInputSignalId", "ActIncrInputSignal", "ActFailPositionId", "ValveModelId", "Rank")
  SELECT s.column1, s.column2, f.column1, m.ValveModelID, s.column1 FROM ValveModel_Ref m, (VALUES (1), (2), (4)) AS f, (VALUES (1, 'No'), (2, 'Yes')) AS s WHERE m.CompanyID = 5;
INSERT INTO "ActMechanism_Ref" ("ActMechanismID", "ActMechanism", "Rank") VALUES (1, 'Scotch Yoke', 1), (2, 'Rack and Pinion', 2);
INSERT INTO "ActElectricPower_Ref" ("ElectricPowerID", "ElectricPower", "Rank") VALUES (101, '24 V DC', 1), (102, '110 V AC', 2), (110, 'Other', 3);
INSERT INTO "ActManualOverRide_Ref" ("ManualOverRideID", "ManualOverRide", "Rank") VALUES (1, 'No', 1), (2, 'Yes', 2);
INSERT INTO "ActExtendedStem_Ref" ("ExtendedStemID", "ExtendedStem", "BonnetTypeID", "Rank") VALUES (101, 'No', -1, 1), (102, 'Yes', -1, 2);
INSERT INTO "ActEmergencySeatSealInjection_Ref" ("EmergencySeatSealInjectionID", "EmergencySeatSealInjection", "Rank") VALUES (1, 'No', 1), (2, 'Yes', 2);
INSERT INTO "ActEmergencyStemSealInjection_Ref" ("EmergencyStemSealInjectionID", "EmergencyStemSealInjection", "Rank") VALUES (1, 'No', 1), (2, 'Yes', 2);
INSERT INTO "ActValveStemAntiBlowOut_Ref" ("ValveStemAntiBlowOutID", "ValveStemAntiBlowOut", "Rank") VALUES (1, 'No', 1), (2, 'Yes', 2);

-- seat diameter of the full-size trim of each valve size, trim type and pressure class (in, RatedCv_L)
INSERT INTO "ActSeatDia" ("RatingStd", "Rating", "ValveSize", "TrimType", "SeatDia")
  SELECT DISTINCT r."RatingStdID", r."RatingID", c."ValveSizeID", c."TrimTypeID", c."SeatDia_in" FROM "RatedCv_L" c, "Rating_L" r
  WHERE c."ValveModelID" = 1 AND r."ValveModelID" = 1 AND c."TrimSizeID" = 101 AND c."TrimCharID" = 102;

-- cage bore of each valve size and pressure class (in): half an inch over the full-size seat
INSERT INTO "ActCageDia_L" ("RatingStd", "Rating", "ValveSize", "CageDia")
  SELECT DISTINCT r."RatingStdID", r."RatingID", c."ValveSizeID", c."SeatDia_in" + 0.5 FROM "RatedCv_L" c, "Rating_L" r
  WHERE c."ValveModelID" = 1 AND r."ValveModelID" = 1 AND c."TrimSizeID" = 101 AND c."TrimCharID" = 102 AND c."TrimTypeID" = 104;

-- the drawings of the other control valves the sizing page offers (a blank placeholder Drawings/<model>.jpg each),
-- with no actuator or each actuator type and the MSD 100 model, for each end connection and valve size the page offers
-- and, for the M5520, M5400 and M5450, each actuator action (ActAction_Ref; none is 3 for the M5520, -1 for the others)
INSERT INTO "DwgFileName_Ref" ("FileID", "FileName") SELECT 100 + "ValveModelID", "ValveModel" FROM "ValveModel_Ref" WHERE "ValveModelID" IN (2, 3, 4, 5, 6, 7, 8, 9, 13, 14, 15, 16, 25);
INSERT INTO "DwgFileSelection" ("FileID", "ValveModelID", "EndConnectionId", "valvesizeId", "IsActuator", "ActTypeID", "ActModelId", "ActHODReqID", "ActActionID", "SamplingValveID", "BodyStyleID")
  SELECT f."FileID", e."valvemodelid", e."AttrValueid", s."AttrValueid", a.column1, a.column2, m.column1, -1, c.column1, -1, 101
  FROM "DwgFileName_Ref" f, "NondependentAttr" e, "NondependentAttr" s, (VALUES (0, -1), (-1, 1), (-1, 4), (-1, 5), (-1, 6)) AS a, (VALUES (-1), (39)) AS m,
    (VALUES (-1), (1), (2), (3), (4), (5)) AS c
  WHERE e."valvemodelid" = f."FileID" - 100 AND e."AttributeID" = 4 AND s."valvemodelid" = e."valvemodelid" AND s."AttributeID" = 6
    AND (c.column1 = -1 OR e."valvemodelid" IN (6, 7, 8));

-- the ten-character order code of the three-way and MV5200 valves (models 18, 26, 27): the valve type's first seven
-- (MV, then 5 and 2 as the actuator page writes them for no actuator and the lowest thrust, then the valve type and 1),
-- the rating standard's last three ('-AR' ANSI, blanks DIN, from the 8th); their drawings (a blank placeholder
-- Drawings/<model>.jpg each) go by the first seven (M and 5, P and 6 or H and 6 by the actuator type and the thrust
-- digit 2, 3, 4 or 9, as the actuator page writes them), each end connection, size and pressure class, with no actuator or the MSD 100
INSERT INTO "OrderCode_Ref" ("ValveModelID", "ValveTypeID", "RatingStdID", "Code")
  SELECT m.column1, c.column1, c.column2, c.column3 FROM (VALUES (18), (26), (27)) AS m, (VALUES (101, NULL, 'MV 5211'), (106, NULL, 'MV 5221'), (NULL, 101, '-AR'), (NULL, 102, '   ')) AS c;
UPDATE "ModelConfig" SET "OrderCodePosition" = 8 WHERE "ValveModelID" IN (18, 26, 27) AND "AttributeID" = 46;
INSERT INTO "DwgFileName_Ref" ("FileID", "FileName") SELECT 100 + "ValveModelID", "ValveModel" FROM "ValveModel_Ref" WHERE "ValveModelID" IN (18, 26, 27);
INSERT INTO "DwgFileSelection" ("FileID", "ValveModelID", "OrderCode", "EndConnectionId", "valvesizeId", "RatingId", "ActModelId", "ActHODReqID")
  SELECT 100 + o."ValveModelID", o."ValveModelID", a.column1 || substr(o."Code", 2, 2) || a.column2 || t.column1 || substr(o."Code", 6), e."AttrValueid", s."AttrValueid", r."RatingID", m.column1, -1
  FROM "OrderCode_Ref" o, "NondependentAttr" e, "NondependentAttr" s, "Rating_L" r, (VALUES (-1), (39)) AS m,
    (VALUES ('M', '5'), ('P', '6'), ('H', '6')) AS a, (VALUES ('2'), ('3'), ('4'), ('9')) AS t
  WHERE o."ValveTypeID" IS NOT NULL AND e."valvemodelid" = o."ValveModelID" AND e."AttributeID" = 4 AND s."valvemodelid" = o."ValveModelID"
    AND s."AttributeID" = 6 AND r."ValveModelID" = o."ValveModelID";
-- the QUAMEVAN 3100's own actuator (make 1, QUAMEVAN, model 62 MSD 3100): a multi-spring diaphragm (type 24, spring return), its 16 and 20 in
-- sizes (piston/diaphragm area mm2, spring 0.06-0.1 MPa g, 25 mm stroke), sized by QUAMEVANActuatorSizing from the valve's
-- 3 in trims (seat, seal and stem diameter mm), the seat load per mm of seat (N/mm) of each shut-off class, the packing's
-- height (mm) and friction factor, the largest stem load (N) of its stem materials and the actuator's efficiency
INSERT INTO "ActType_Ref" ("ActTypeID", "ActType", "TypeOfActuator", "ActTypeMallard", "ActTypeMallardPrintDesc", "ActTypePrintDesc", "Rank", "PRIVEVIORank", "QUAMEVANRank", "GarverexRank")
  VALUES (24, 'Multi Spring Diaphragm', 24, 'Multi Spring Diaphragm', 'Multi Spring Diaphragm', 'Multi Spring Diaphragm', 7, 7, 7, 7);
INSERT INTO "ActType_L" ("ValveModelid", "ActTypeid", "ActMakeID", "PackingId") VALUES (25, 24, 1, NULL);
INSERT INTO "ActFailPosition_L" ("ActFailPositionId", "ActTypeId", "ValveModelId", "FlowDirection") VALUES (1, 24, 25, -1), (2, 24, 25, -1);
INSERT INTO "Act3100_SpringRng_Diapragm_Piston_Area" ("ActuatorMakeId", "ActTypeId", "ActFailPositionId", "ActSizeID", "ActSpringNoId", "ActModelId", "ActStroke", "ActStrokePrint",
  "kspr_ini_mPa_g", "kspr_fnl_mPa_g", "kspr_ini_psig", "kspr_fnl_psig", "Piston/Diapragm Area_Aab", "Piston/Diapragm Area (Aat)", "MaxThrust_N at 4 bar", "Span_psig", "Span_psigPrint")
  VALUES (1, 24, -1, 32, 1, 62, 25, '25', 0.06, 0.1, 8.7, 14.5, 64500, 64500, 25800, 5.8, '5.8'), (1, 24, -1, 33, 1, 62, 25, '25', 0.06, 0.1, 8.7, 14.5, 100000, 100000, 40000, 5.8, '5.8');
INSERT INTO "Act3100_Seat_Seal_Stem_Dia" ("ValveSize", "TrimType", "CageType", "Characteristic", "RatedCv", "RatingClass", "Seat_Dia_mm", "Seal_Dia_mm", "Stem_Dia_mm")
  SELECT 104, t.column1, 101, 101, -1, -1, 60, 70, 12.7 FROM (VALUES (115), (116), (117)) AS t;
INSERT INTO "Act3100_Max_Stem_Load_Fmax_sl" ("ValveSize", "TrimType", "StemMaterial", "StemDia", "Temperature", "Max_Stem_Load_N")
  SELECT 104, t.column1, m.column1, 12.7, 400, 20000 FROM (VALUES (115), (116), (117)) AS t, (VALUES (101), (102)) AS m;
INSERT INTO "Act3100_Lineal_Seat_Length_fss" ("Condition_Of_Seat_Dia", "ShutOff", "TrimType", "Lineal_Seat_Length_fss")
  SELECT '<=100', c."ShutOffID", t.column1, 7 FROM "ShutOff_Ref" c, (VALUES (115), (116), (117)) AS t;
INSERT INTO "Act3100_PkgHt_Hpkg_PkgFct_fpkg" ("StemDia", "Packing", "Packingheight_mm", "PackingFactor_fpkg") VALUES (12.7, 101, '30', 0.1), (12.7, 104, '30', 0.1);
INSERT INTO "Act3100_Act_Efficiency_Factor" ("ActuatortypeID", "ε") VALUES (24, 0.9);

-- the accessories' order-code characters of the KAMX, DLO and DBOY (models 2, 3 and 4), read by the accessories page
-- (GenAccessoryOrderCode) by the valve model and the chosen manufacturer/model, the position feedback and the tubing's fittings
-- with their positioner and tubing: 0 for none, then 1, 2 by the lists' order, at the five places before the lock-up, booster
-- and tank character (22nd for the KAMX, 21st for the others): positioner, limit switch, airset, solenoid, tubing; the sizing
-- page's code of these models begins with the valve type (K, D or B for the model, G or A) and the rating standard (A or D)
INSERT INTO "OrderCode_Ref" ("ValveModelID", "ValveTypeID", "RatingStdID", "Code")
  SELECT m.column1, c.column1, c.column2, CASE WHEN c.column1 IS NULL THEN c.column3 ELSE m.column2 || c.column3 END
  FROM (VALUES (2, 'K'), (3, 'D'), (4, 'B')) AS m, (VALUES (101, NULL, 'G'), (106, NULL, 'A'), (NULL, 101, 'A'), (NULL, 102, 'D')) AS c;
CREATE TABLE "PositionerControl_OrderCode_Ref" (
  "ValveModelID" INTEGER,
  "Positioner_MfrModelID" INTEGER,
  "Pos_PositionFeedbackID" INTEGER,
  "OrderCode" TEXT,
  "OrderCodePosition" INTEGER
);
INSERT INTO "PositionerControl_OrderCode_Ref" ("ValveModelID", "Positioner_MfrModelID", "Pos_PositionFeedbackID", "OrderCode", "OrderCodePosition")
  SELECT m.column1, c.column1, c.column2, c.column3, m.column2 FROM (VALUES (2, 17), (3, 16), (4, 16)) AS m,
    (VALUES (1, NULL, '0'), (101, 101, '1'), (101, 102, '1'), (102, 101, '2'), (102, 102, '2')) AS c;
CREATE TABLE "LimitSwitchMfr_OrderCode_Ref" (
  "ValveModelID" INTEGER,
  "LimitSwitch_MfrModelID" INTEGER,
  "OrderCode" TEXT,
  "OrderCodePosition" INTEGER
);
INSERT INTO "LimitSwitchMfr_OrderCode_Ref" ("ValveModelID", "LimitSwitch_MfrModelID", "OrderCode", "OrderCodePosition")
  SELECT m.column1, c.column1, c.column2, m.column2 FROM (VALUES (2, 18), (3, 17), (4, 17)) AS m, (VALUES (1, '0'), (101, '1')) AS c;
CREATE TABLE "AirSetMfr_OrderCode_Ref" (
  "ValveModelID" INTEGER,
  "Airset_MfrModelID" INTEGER,
  "OrderCode" TEXT,
  "OrderCodePosition" INTEGER
);
INSERT INTO "AirSetMfr_OrderCode_Ref" ("ValveModelID", "Airset_MfrModelID", "OrderCode", "OrderCodePosition")
  SELECT m.column1, c.column1, c.column2, m.column2 FROM (VALUES (2, 19), (3, 18), (4, 18)) AS m, (VALUES (1, '0'), (101, '1')) AS c;
CREATE TABLE "SolenoidMfr_OrderCode_Ref" (
  "ValveModelID" INTEGER,
  "Solenoid_MfrModelID" INTEGER,
  "OrderCode" TEXT,
  "OrderCodePosition" INTEGER
);
INSERT INTO "SolenoidMfr_OrderCode_Ref" ("ValveModelID", "Solenoid_MfrModelID", "OrderCode", "OrderCodePosition")
  SELECT m.column1, c.column1, c.column2, m.column2 FROM (VALUES (2, 20), (3, 19), (4, 19)) AS m, (VALUES (1, '0'), (101, '1')) AS c;
CREATE TABLE "TubingMfrModel_OrderCode_Ref" (
  "ValveModelID" INTEGER,
  "Tubing_MfrModelID" INTEGER,
  "Tubing_Fittings_MatlID" INTEGER,
  "OrderCode" TEXT,
  "OrderCodePosition" INTEGER
);
INSERT INTO "TubingMfrModel_OrderCode_Ref" ("ValveModelID", "Tubing_MfrModelID", "Tubing_Fittings_MatlID", "OrderCode", "OrderCodePosition")
  SELECT m.column1, c.column1, c.column2, c.column3, m.column2 FROM (VALUES (2, 21), (3, 20), (4, 20)) AS m,
    (VALUES (1, NULL, '0'), (5, 101, '1'), (5, 103, '1'), (108, 101, '2'), (108, 103, '2')) AS c;

-- the actual trim size the spec sheet prints for a Mallard (models 5 and 6) of a valve size and trim size (100%, 60%), by
-- clsSpecsheet.GetActualTrimSize: its seat diameter in RatedCv_L (in; TrimSizeMM whole mm), a trim size of its own, in no list (TrimSize_L)
INSERT INTO "TrimSize_Ref" ("TrimSizeID", "TrimSize", "TrimSizePrintDesc", "languageid", "Rank", "TrimSizeMM")
  SELECT DISTINCT "ValveSizeID" * 10 + "TrimSizeID" - 100, "SeatDia_in", "SeatDia_in", 1, "ValveSizeID" * 10 + "TrimSizeID" - 100, CAST(ROUND("SeatDia_in" * 25.4) AS INTEGER)
  FROM "RatedCv_L" WHERE "ValveModelID" IN (5, 6);
INSERT INTO "ActualTrimSize" ("EquivalentID", "TrimSizeID", "ValveModelID", "ValveSizeID")
  SELECT DISTINCT "TrimSizeID", "ValveSizeID" * 10 + "TrimSizeID" - 100, "ValveModelID", "ValveSizeID" FROM "RatedCv_L" WHERE "ValveModelID" IN (5, 6);

-- a Mallard's (models 5-8) travel, read by clsSpecsheet.GetMallardTravel and the actuator page's PopTravel for the exact
-- valve size and trim size: TravelInches holds the Stroke_Ref id, the stroke of that size and trim size in RatedCv_L
INSERT INTO "ActMallardTravel_L" ("ValveModelID", "ValveSizeID", "TrimSizeID", "TravelInches")
  SELECT DISTINCT "ValveModelID", "ValveSizeID", "TrimSizeID", "StrokeID" FROM "RatedCv_L" WHERE "ValveModelID" IN (5, 6, 7, 8);

COMMIT;

