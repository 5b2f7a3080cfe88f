/*
 * Runs the service's background work. It watches the settings file and sends its change events to
 * OnXmlFileChanged, calls Init, then uses a timer to call Check every configured number of seconds
 * until StopFlag is set.
 */
using System;
using System.Threading;
using TELVAVEL.Oracle.Service.NMWebReference;
using System.IO;

namespace TELVAVEL.Oracle.Service
{
    static partial class Program
    {
        public const int SLEEPTIME = 5000;
        static Browse _browse;

        public static void WorkingThread()
        {
            Logger.Log.Info("Oracle2SMCenter Working Thread start!");

            // Split the settings file path at the directory separator so the directory and the file name can
            // be given to the watcher separately; for example "C:\svc\cfg.xml" gives path "C:\svc"
            // and filter "cfg.xml".
            string[] xfHome = Configuration.Instance.XmlFile.Split(Path.DirectorySeparatorChar);
            string path = "";
            // The loop stops before the last element, so path holds every part except the file
            // name.
            for (int i = 0; i < xfHome.GetUpperBound(0); i++)
            {
                if (i == 0)
                    path += xfHome[i];
                else
                    path += Path.DirectorySeparatorChar + xfHome[i];
            }
            System.IO.FileSystemWatcher xmlFileWatcher = new System.IO.FileSystemWatcher();
            xmlFileWatcher.Path = path;
            xmlFileWatcher.Filter = xfHome[xfHome.GetUpperBound(0)];
            xmlFileWatcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName;
            xmlFileWatcher.Changed += new FileSystemEventHandler(OnXmlFileChanged);

            xmlFileWatcher.EnableRaisingEvents = true;

            Init();

            // The default of 60 seconds is also used when Period cannot be converted.
            int sleepTime = 60;
            try
            {
                sleepTime = Convert.ToInt32(Configuration.Instance.Period);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Program::WorkingThread", ex);
                sleepTime = 60;
            }

            // A due time of 0 runs Check at once, then every sleepTime * 1000 milliseconds, for
            // example 60000 ms for 60.
            Timer t = new Timer(new TimerCallback(Check), null, 0, sleepTime * 1000);
            do
            {
                // StopFlag is checked every 5 seconds, so stopping can take up to that long.
                Thread.Sleep(SLEEPTIME);
            } while (!StopFlag);
            t.Dispose();

            Logger.Log.Info("Oracle2SMCenter Working Thread end!");
        }

    }
}
