// Stand-in for the COM service-desk summary ("cube") engine (Interop.tGSLA). Plain stand-in: it keeps each cube's
// state and last run time in memory; there is no summary database behind it to fill.
using System;
using System.Collections.Generic;

namespace Interop.tGSLA
{
    public interface SCCuberun
    {
        bool updateCube();
        bool updateCMDBGroupCube();
        bool clearCube();
        string currentStateName(short cubeType);
        string lastRun(short cubeType);
        bool setStateFinished(short cubeType);
        bool setStateError(short cubeType);
        bool setStateCleared(short cubeType);
    }

    public class SCCuberunClass : SCCuberun
    {
        private static readonly Dictionary<short, string> _state = new Dictionary<short, string>();
        private static readonly Dictionary<short, DateTime> _run = new Dictionary<short, DateTime>();

        private static bool Set(short cube, string state)
        {
            lock (_state)
            {
                _state[cube] = state;
                _run[cube] = DateTime.Now;
            }
            return true;
        }

        public bool updateCube() { return Set(0, "Finished"); }
        public bool updateCMDBGroupCube() { return Set(1, "Finished"); }
        public bool clearCube() { return Set(0, "Cleared"); }

        public string currentStateName(short cubeType)
        {
            lock (_state) { string s; return _state.TryGetValue(cubeType, out s) ? s : "Cleared"; }
        }

        public string lastRun(short cubeType)
        {
            lock (_state) { DateTime d; return _run.TryGetValue(cubeType, out d) ? d.ToString("yyyy-MM-dd HH:mm:ss") : ""; }
        }

        public bool setStateFinished(short cubeType) { return Set(cubeType, "Finished"); }
        public bool setStateError(short cubeType) { return Set(cubeType, "Error"); }
        public bool setStateCleared(short cubeType) { return Set(cubeType, "Cleared"); }
    }
}
