/*
 * Declares the database layer: IAssignDBHost hands out an IDatabaseManager for each DBManagerType
 * and answers per-bus channel questions, while the manager lists, opens, closes and reorders
 * databases.
 */
namespace Vector.CANalyzer.Database
{
  using System.Collections.Generic;

  public enum DBManagerType
  {
    COMdb = 0,
    MostFCat = 1
  }

  public interface IAssignDBHost
  {
    IDatabaseManager GetDBManager(DBManagerType dbManagerType);
    bool IsBusTypeAvailable(Vector.CANalyzer.BusType busType);
    int GetMaxChannels(Vector.CANalyzer.BusType busType);
    int GetConfiguredChannels(Vector.CANalyzer.BusType busType);
    void SetConfiguredChannels(Vector.CANalyzer.BusType busType, int channels);
    bool OpenDatabaseEditor(string aliasName, string originalName, string filePath, Vector.CANalyzer.BusType busType);
  }

  public interface IDatabase
  {
  }

  /// <summary>
  /// Databases are addressed by alias throughout. The change operations report success as bool,
  /// while OpenDatabase returns an OpenDatabaseResult.
  /// </summary>
  public interface IDatabaseManager
  {
    IList<DatabaseInfo> GetDatabases();
    DatabaseInfo GetDatabaseInfo(string aliasName);
    Vector.COMdbLib.OpenDatabaseResult OpenDatabase(DatabaseInfo info, bool prompt);
    void TriggerDBChangeNotification();
    void ReOpenDatabases();
    bool CloseDatabase(string aliasName);
    bool ReplaceDatabase(string alias, DatabaseInfo newDB);
    bool RenameDatabase(string oldAlias, string newAlias);
    bool MoveDatabase(string alias, int newPosition);
    bool SetChannelAssignment(string alias, ChannelMapping newAssignment);
    Vector.CANalyzer.BusType GetDatabaseProtocol(string alias);
  }
}
