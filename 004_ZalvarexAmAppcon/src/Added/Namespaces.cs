// Namespaces named only in using lines of the AM AppCon sources.
namespace Zalvarex.IdmCore.Common { }
namespace Zalvarex.Am.Mathoper { }
namespace Zalvarex.AmRSI { }
namespace Zalvarex.Am.Rsi.ReportTraceRSIManager { }
namespace Zalvarex.Utils.Rsi { }
namespace ServerServices.Identification { }
namespace tGAMServer.IOresource_package { }
namespace tGDataTaskManager { }
namespace tGGenericTypes { }
namespace tGNotify { }
namespace tMOEManagement { }
namespace ModelMOT { }
namespace rtLib { }
namespace tGAPIEntryBase { }
