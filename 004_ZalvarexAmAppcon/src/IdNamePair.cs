/*
 * Holds a read-only ID and name pair, filled either from plain values, from an ID/name struct, or
 * from category counter info, where only the category ID and name are kept and the rest of the
 * entry is dropped.
 */
using System;
using tGCommon;
using ModelMOT;


namespace Zalvarex.Am.Appcon
{
    public sealed class IdNamePair
    {
        private int m_id;
        private string m_name;

        internal IdNamePair(Int32 id, string name)
        {
            m_id = id;
            m_name = name;
        }

        internal IdNamePair(SIdWNamePair inp)
        {
            m_id = inp.lID;
            m_name = inp.strName;
        }

        internal IdNamePair(tGAMServer.SCatClassCounterInfo info)
        {
            m_id = info.lCatID;
            m_name = info.strCatName;
        }

        public int ID
        {
            get { return m_id; }
        }

        public string Name
        {
            get { return m_name; }
        }
    }
}
