namespace Zalvarex.Idm.Appcon {
    /// <summary>
    /// Sets up the IIOP subsystem before the first system is created. The name service of the
    /// IIOP stand-in (stubs/IIOPChannel) hands out servers registered in this process, so there
    /// is no channel to register: the subsystem is ready at once.
    /// </summary>
    public static class InitIIOP {
        public static bool Init() {
            return true;
        }
    }
}

// named in using lines only (IdmRemoteService.cs, IdmReturnException.cs)
namespace Zalvarex.Utils.Misc {
}
