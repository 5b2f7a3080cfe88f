using System.ComponentModel;
using System.ServiceProcess;
using System.Threading;

namespace TELVAVEL.ExternalObjectService
{
	/// <summary>
	/// Service host that runs Program.WorkingThread on its own thread.
	/// </summary>
	public class Jazzey2SMCenter : ServiceBase
	{
		private Thread t;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			// 
			// Service1
			// 
			this.ServiceName = "Service1";

		}

		#endregion

		/// Konstruktor
		public Jazzey2SMCenter()
		{
			// Dieser Aufruf ist für den Komponenten-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// Methode zum Starten der Worker Thread
		/// </summary>
		/// <param name="args"></param>
		protected override void OnStart(string[] args)
		{
            Logger.Log.Info("Service Started");

			ThreadStart job = new ThreadStart(Program.WorkingThread);
			t = new Thread(job);
			t.Start();
		}

		/// <summary>
		/// Aufruf bei Stop des Service
		/// </summary>
		protected override void OnStop()
		{
            Program.StopFlag = true;
			// Waits up to 10 s for the loop to see StopFlag; that covers one SLEEPTIME plus most
			// of a running poll, after which the thread is aborted.
			if (!t.Join(10000))
			{
				t.Abort();
			}
            Logger.Log.Info("Service Stopped");
        }
	}
}
