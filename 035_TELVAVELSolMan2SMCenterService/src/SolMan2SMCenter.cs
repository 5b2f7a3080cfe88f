using System.ServiceProcess;
using System.Threading;

namespace TELVAVEL.SolMan2SMCenterService
{
    /// <summary>
    /// The Windows service "NM SolMan2SMC": OnStart runs Program.WorkingThread on its own thread,
    /// OnStop sets the stop flag and waits up to 10 seconds.
    /// </summary>
    public class SolMan2SMCenter : ServiceBase
    {
        private Thread t = null;

        public SolMan2SMCenter()
        {
            this.ServiceName = "NMSolMan2SMC";
        }

        protected override void OnStart(string[] args)
        {
            Logger.Log.Info("Service Started");
            t = new Thread(new ThreadStart(Program.WorkingThread));
            t.Start();
        }

        protected override void OnStop()
        {
            Program.StopFlag = true;
            if (!t.Join(10000))
            {
                t.Abort();
            }
            Logger.Log.Info("Service Stopped");
        }
    }
}
