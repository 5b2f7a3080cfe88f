using tGAMServer;
using tGAMServer.IOresource_package;
using RTAppConCommon10.Appcon.Common;
using Zalvarex.Am.Appcon.ACException;
using Zalvarex.Utils.Logger;
using RTAppConSharedRSI_01.Appcon.DCRegistration;

namespace Zalvarex.Am.Appcon {
  public class SysInfo : SysInfoBase {
    public SysInfo(AmSystem amSys)
      : base(amSys) {
      m_amSys = amSys;
    }
    ~SysInfo() {
    }

    private AmSystem m_amSys;
  }
}
