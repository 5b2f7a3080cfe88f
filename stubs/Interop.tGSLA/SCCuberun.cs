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

        // Cube numbers as the callers read them: 1 = ServiceDesk cube (updateCube, clearCube), 2 = CMDB cube.
        private const short CUBE_SD = 1;
        private const short CUBE_CMDB = 2;

        public bool updateCube() { return Set(CUBE_SD, "Finished"); }
        public bool updateCMDBGroupCube() { return Set(CUBE_CMDB, "Finished"); }
        public bool clearCube() { return Set(CUBE_SD, "Cleared"); }

        /// <summary>The state the last call on the cube left; empty while no call was made on it.</summary>
        public string currentStateName(short cubeType)
        {
            lock (_state) { string s; return _state.TryGetValue(cubeType, out s) ? s : ""; }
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
