// SKELETON: compile-level placeholder of the SQLDMO stand-in.
namespace SQLDMO
{
    public enum SQLDMO_BACKUP_TYPE { SQLDMOBackup_Database }
    public interface SQLServer { bool LoginSecure { get; set; } void Connect(object ServerName, object Login, object Password); void DisConnect(); }
    public class SQLServerClass : SQLServer { public bool LoginSecure { get; set; } public void Connect(object a, object b, object c) { } public void DisConnect() { } }
    public interface Backup { SQLDMO_BACKUP_TYPE Action { get; set; } string Database { get; set; } string Files { get; set; } string BackupSetName { get; set; } string BackupSetDescription { get; set; } bool Initialize { get; set; } void SQLBackup(SQLServer s); }
    public class BackupClass : Backup { public SQLDMO_BACKUP_TYPE Action { get; set; } public string Database { get; set; } public string Files { get; set; } public string BackupSetName { get; set; } public string BackupSetDescription { get; set; } public bool Initialize { get; set; } public void SQLBackup(SQLServer s) { } }
}
namespace SQLDMO
{
    public enum SQLDMO_RESTORE_TYPE { SQLDMORestore_Database }
    public interface Restore { SQLDMO_RESTORE_TYPE Action { get; set; } string Database { get; set; } string Files { get; set; } int FileNumber { get; set; } bool ReplaceDatabase { get; set; } void SQLRestore(SQLServer s); }
    public class RestoreClass : Restore { public SQLDMO_RESTORE_TYPE Action { get; set; } public string Database { get; set; } public string Files { get; set; } public int FileNumber { get; set; } public bool ReplaceDatabase { get; set; } public void SQLRestore(SQLServer s) { } }
}
