-- QMTR_DB_Template.lib.mdb: template for the external quote program database (<app>\Database\).
-- Its tables belong to that program and are not known here: the template is empty, so
-- frmQMTRUpdateDatabase.UpdateDatabaseStructure has nothing to add.
PRAGMA user_version = 1;
