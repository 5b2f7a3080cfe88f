/*
 * Loads group records of object type 8224 and turns each AttrObject into an NMGroup through
 * SetNMDBObject. The single lookups filter on the customer group reference given as nmParent, plus
 * the name and optionally a profile item reference. The list and array variants take a
 * caller-built condition and pass count as the filter's Top. Those methods log any exception and
 * rethrow it unchanged, while the single lookups have no handler, so their exceptions reach the
 * caller directly.
 */
using System;
using System.Collections.Generic;
using static TELVAVEL.WMDL.Common;
using NMDB;
using log4net;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Summary description for NMGroupFactory.
	/// </summary>
	internal class NMGroupFactory:AbstractErmFactory
	{
		public NMGroupFactory() {}

		public NMGroup GetNMGroup(int id)
		{
			NMGroup nmGroup = new NMGroup();
			// The new group is passed to the inherited Get and returned afterwards.
			this.Get(id, nmGroup);
			return nmGroup;
        }

        public NMGroup GetNMGroup(int nmParent, string nmName)
        {
            NMGroup nmGroup = new NMGroup();
            AttrGetFilter gf = new AttrGetFilter();
            gf.ObjectType = 8224;

            AttrCndFilter cnd = new AttrCndFilter();
            cnd[Ids.N_Name].eq(nmName);
            cnd[Ids.N_Customergroupref].eq(nmParent);

            AttrVector objArr = this.m.get(gf, cnd);
            // Every match is applied in turn to the one NMGroup, so with several matches the later
            // records are applied over the earlier ones. With no match the method returns a new,
            // unfilled NMGroup, not null.
            foreach (AttrObject obj in objArr)
            {
                nmGroup.SetNMDBObject(obj);
            }

            return nmGroup;
        }

        public NMGroup GetNMGroup(int nmParent, string nmName, int nmCustomerGroupRef)
        {
            NMGroup nmGroup = new NMGroup();
            AttrGetFilter gf = new AttrGetFilter();
            gf.ObjectType = 8224;

            AttrCndFilter cnd = new AttrCndFilter();
            cnd[Ids.N_Name].eq(nmName);
            cnd[Ids.N_Customergroupref].eq(nmParent);
            // The parameter named nmCustomerGroupRef is matched against the profile item
            // reference, while nmParent is the one matched against the customer group reference.
            cnd[Ids.N_Profileitemref].eq(nmCustomerGroupRef);            
            

            AttrVector objArr = this.m.get(gf, cnd);
            foreach (AttrObject obj in objArr)
            {                
                nmGroup.SetNMDBObject(obj);
            }

            return nmGroup;
        }

        public List<NMGroup> GetNMGroupAsList(int nmParent)
        {
            List<NMGroup> nmGroupList = new List<NMGroup>();
            try
            {
                AttrGetFilter gf = new AttrGetFilter();
                gf.ObjectType = 8224;

                AttrCndFilter cnd = new AttrCndFilter();                
                // Unlike GetNMGroupList, this method sets no Top, so it puts no cap on the number
                // of returned groups.
                cnd[Ids.N_Customergroupref].eq(nmParent);

                AttrVector objArr = this.m.get(gf, cnd);                
                foreach (AttrObject obj in objArr)
                {
                    NMGroup nmGroup = new NMGroup();
                    nmGroup.SetNMDBObject(obj);
                    nmGroupList.Add(nmGroup);
                }
            }
            catch (Exception e)
            {
                Log.Error("Exception", e);
                throw;
            }
            return nmGroupList;
        }

        public List<NMGroup> GetNMGroupList(int count, AttrCndFilter cnd)
        {
            List<NMGroup> nmGroupList = new List<NMGroup>();
            try
            {
                AttrGetFilter gf = new AttrGetFilter();
                gf.Top = count;
                gf.ObjectType = 8224;

                AttrVector objArr = this.m.get(gf, cnd);
                foreach (AttrObject obj in objArr)
                {
                    NMGroup nmGroup = new NMGroup();
                    nmGroup.SetNMDBObject(obj);
                    nmGroupList.Add(nmGroup);
                }
            }
            catch (Exception e)
            {
                Log.Error("Exception", e);
                throw;
            }
            return nmGroupList;
        }

        public NMGroup[] GetNMGroupListAsArray(int count, AttrCndFilter cnd)
        {
            NMGroup[] nmGroupList = null;
            try
            {
                AttrGetFilter gf = new AttrGetFilter();
                gf.Top = count;
                gf.ObjectType = 8224;

                AttrVector objArr = this.m.get(gf, cnd);
                // The array length is taken from the result, so each slot is filled exactly once,
                // and an empty result yields an empty array.
                nmGroupList = new NMGroup[objArr.Count];
                int cIdx = 0;
                foreach (AttrObject obj in objArr)
                {
                    NMGroup nmGroup = new NMGroup();
                    nmGroup.SetNMDBObject(obj);
                    nmGroupList[cIdx] = nmGroup;
                    cIdx++;
                }
            }
            catch (Exception e)
            {
                Log.Error("Exception", e);
                throw;
            }
            return nmGroupList;
        }
    } // NMGroupFactory
}
