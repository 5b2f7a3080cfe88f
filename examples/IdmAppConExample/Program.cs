using System;
using Zalvarex.Idm.Appcon;
using Zalvarex.Utils.Appcon;

namespace IdmAppConExample
{
    /// <summary>
    /// Logs in to an IDM server, lists the registered AM server instances and logs out.
    /// Usage: IdmAppConExample.exe [user] [password] [component type uuid]
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            string user = args.Length > 0 ? args[0] : "admin";
            string password = args.Length > 1 ? args[1] : "admin-pw";
            string componentType = args.Length > 2 ? args[2] : "752da54e-100e-4fbe-a703-decaa023a823";

            // The IIOP stand-in's name service lives in this process, so the IDM server stand-in
            // is started here and bound as "IDMServer/idmhost" at localhost:2809.
            IdmServer.IdmServerStandIn server = IdmServer.IdmServerStandIn.Start("localhost", 2809, "IDMServer", "idmhost", null);

            IdmConnectionParams cp = new IdmConnectionParams();
            cp.IDMorNS = "localhost";
            cp.NsPort = 2809;
            cp.NameServiceComponentKey = "IDMServer";
            cp.Servername = "idmhost";
            IdmSystem system = IdmAppCon.CreateIdmSystem(cp);

            LoginParams login = new LoginParams(eLoginType.Idm);
            login.Username = user;
            login.Domain = "LAB";
            login.Password = password;
            ACReturn ret = system.Connect(login);
            if (ret.HasError)
            {
                Console.WriteLine("Connect failed: " + ret.CodeAsString + " " + ret.Text);
                server.Stop();
                return 1;
            }
            Console.WriteLine("Connected, session " + system.SessionBase.SID);

            IdmComponentList list = system.ComponentManager.GetComponentList(componentType);
            Console.WriteLine(list.Count + " component instance(s) of type " + componentType + ":");
            foreach (IdmComponentListEntry entry in list)
                Console.WriteLine("  " + entry.HostName + "  " + entry.UuidComponentInstance);

            system.Disconnect();
            Console.WriteLine("Disconnected");
            server.Stop();
            return 0;
        }
    }
}
