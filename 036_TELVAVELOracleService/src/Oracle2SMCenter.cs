/*
 * Windows service wrapper: OnStart runs Program.WorkingThread on a new thread, and OnStop sets
 * Program.StopFlag and waits for that thread.
 */
using System.ServiceProcess;
using System.Threading;

namespace TELVAVEL.Oracle.Service
{
    public class Oracle2SMCenter : ServiceBase
    {
        private System.ComponentModel.IContainer components = null;

        private Thread t = null;

        public Oracle2SMCenter()
        {
            InitializeComponent();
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

            // Join waits up to 10,000 ms; a thread still running after that is aborted so the stop
            // completes.
            if (!t.Join(10000))
            {
                t.Abort();
            }
            Logger.Log.Info("Service Stopped");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ServiceName must equal the installer's NMOracle2SMC.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "NMOracle2SMC";
        }
    }
}
