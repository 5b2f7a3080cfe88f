/*
 * Defines the int-backed object state, monitoring state and monitoring command enums. The two
 * state enums reserve -1 for NOT_INITIALIZED and number the other states from 0 upward without
 * gaps.
 */
namespace Zalvarex.Am.Appcon
{
  // object states
  // do not change existing enum values
  public enum EObjectState : int
  {
    NOT_INITIALIZED = -1,

    OBJECT_OK = 0,
    OBJECT_UNREACHABLE = 1,
    PARENT_UNAVAILABLE = 2,
    NOT_MONITORED = 3,
    OBJECT_NO_LONGER_EXISTENT = 4,
    AGENT_UNREACHABLE = 5,
    ACCESS_DENIED = 6,
    CANT_TAKE_OWNERSHIP = 7,
    OBJECT_UNAVAILABLE = 8,
    OBJECT_IS_DOWN = 9,
    UPDATE_IN_PROGRESS = 10,
    STATE_UNKNOWN = 11,

  };

  // monitoring states
  // do not change existing enum values
  public enum EMonitoringState : int
  {
    NOT_INITIALIZED = -1,

    MT_STARTED = 0,
    MT_STOPPED = 1,
    OBJ_DEACTIVATED = 2,
    MT_START_PARENT = 3,
    MT_PARENT_STARTED = 4,
    MT_SUSPENDED = 5,
    MT_STAND_BY = 6,
    MT_NO_LICENSE = 7,
    MT_UPDATE = 8,
  };

  /// <summary>
  /// No base type is given, so this is int like the state enums; commands run 0 to 3.
  /// </summary>
  public enum EMonitoringCommand
  {
    START = 0,
    START_WC = 1,
    STOP = 2,
    DEACTIVATE = 3
  };
}
