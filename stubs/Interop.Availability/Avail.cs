// Stand-in for the COM availability / service-level engine (Interop.Availability). Plain stand-in: it computes
// nothing from monitoring data (none exists here); every object's state is 0 (unknown) unless a calculation set it.
using System;
using System.Collections.Generic;

namespace Interop.Availability
{
    public interface Avail
    {
        int Init();
        int GetSLMState(int objType, int objId);
        int CalcSLM(DateTime start, DateTime end, int objType, int objId);
        void SetBlockDuration(int seconds);
        void SetSLMGroup(int groupId);
        void RestrictNodesToUser(int userId);
        string GetLastErrMsg();
    }

    public class AvailClass : Avail
    {
        private readonly Dictionary<long, int> _states = new Dictionary<long, int>();
        private string _lastError = "";
        private int _group;
        private int _user;
        private int _block;

        public int Init() { _states.Clear(); _lastError = ""; return 0; }

        public int GetSLMState(int objType, int objId)
        {
            int s;
            return _states.TryGetValue(((long)objType << 32) | (uint)objId, out s) ? s : 0;
        }

        /// <summary>Checks the interval; with no availability data the state stays 0. Returns -1 on a bad interval.</summary>
        public int CalcSLM(DateTime start, DateTime end, int objType, int objId)
        {
            if (end < start)
            {
                _lastError = "CalcSLM: end of interval before its start";
                return -1;
            }
            _states[((long)objType << 32) | (uint)objId] = 0;
            return 0;
        }

        public void SetBlockDuration(int seconds) { _block = seconds; }
        public void SetSLMGroup(int groupId) { _group = groupId; }
        public void RestrictNodesToUser(int userId) { _user = userId; }
        public string GetLastErrMsg() { return _lastError; }
    }
}
