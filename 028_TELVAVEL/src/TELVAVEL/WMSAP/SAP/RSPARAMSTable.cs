/*
 * Typed table whose members cast to and from RSPARAMS and forward to the inherited List, so
 * callers work with RSPARAMS rows without casting themselves.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace TELVAVEL.WMSAP.SAP
{
	[Serializable()]
	public class RSPARAMSTable : SAPTable
	{
		// BEGIN NON-STRIP

		public override System.Type GetElementType()
		{
			return typeof(RSPARAMS);
		}

		
		public override object CreateNewRow()
		{
			return new RSPARAMS();
		}

		
		public RSPARAMS this[int index]
		{
			// The cast throws InvalidCastException if List holds any other type at that position.
			get { return (RSPARAMS)List[index]; }
			set {List[index] = value; }
		}
	

		
		public int Add(RSPARAMS value)
		{
			return List.Add(value);
		}
		
		
		
		public void Insert(int index, RSPARAMS value)
		{
			List.Insert(index, value);
		}
		
		
		
		public int IndexOf(RSPARAMS value)
		{
			return List.IndexOf(value);
		}
		
		public bool Contains(RSPARAMS value)
		{
			return List.Contains(value);
		}
		
		
		
		public void Remove(RSPARAMS value)
		{
			List.Remove(value);
		}
		
		
		
		public void CopyTo(RSPARAMS[] array, int index)
		{
			List.CopyTo(array, index);
		}
		// END NON-STRIP
	}
}
