-- Log of the table maintenance runs (clZendatixTablesMaint), listed by FrmScrrptaLogTableMaintenance.
CREATE TABLE IF NOT EXISTS BSccLogZendatixTableMaintenance (
  LogTableMaintenanceID INT NOT NULL AUTO_INCREMENT,
  LogTableMaintenanceDate DATETIME NULL,
  LogTableMaintenanceUser VARCHAR(50) NULL,
  LogTableMaintenanceComputer VARCHAR(100) NULL,
  PRIMARY KEY (LogTableMaintenanceID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
