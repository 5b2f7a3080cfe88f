/*
 * Reads TCP default records as SbTcpDefault objects through AbstractSbFactory, which is built with
 * the TCPDefault filter and the given user. Each method passes a fresh SbTcpDefault to a base
 * helper or to ConvertObject as the template that fixes the result type. GetAllSbTcpDefaultAsArray
 * converts each object from SOF.get_objects(0) itself, and it logs and then rethrows failures.
 */
using System;
using System.Data;
using NMDB;

namespace TELVAVEL.WMDL.SB
{
	internal class SbTcpDefaultFactory : AbstractSbFactory
	{
		public SbTcpDefaultFactory( User user )
			: base( Common.Filter.TCPDefault, user )
		{
		}

		public SbTcpDefault GetSbTcpDefault( int id )
		{
			SbTcpDefault sbTcpDefaults = new SbTcpDefault();
			Get( id, sbTcpDefaults );
			return sbTcpDefaults;
		}

		public SbTcpDefault[] GetAllSbTcpDefaultAsArray()
		{
			SbTcpDefault[] sbTcpDefaults;
			try
			{
				AttrVector ha = SOF.get_objects( 0 );
				sbTcpDefaults = new SbTcpDefault[ ha.Count ];
				int i = 0;
				foreach( AttrObject obj in ha )
				{
					SbTcpDefault t = new SbTcpDefault();
					// The cast throws InvalidCastException if ConvertObject returns anything other
					// than an SbTcpDefault.
					sbTcpDefaults[ i++ ] = (SbTcpDefault) t.ConvertObject( obj );
				}
			}
			catch( Exception x )
			{
				Log.Error( "Exception", x );
				throw;
			}
			return sbTcpDefaults;
		}
		public DataSet GetAllSbTcpDefaultAsDataSet()
		{
			return GetAllAsDataSet( new SbTcpDefault() );
		}

		public SbTcpDefault[] GetSbTcpDefaultListAsArray( Common.Filter filter, object sid, int start, int count )
		{
			return (SbTcpDefault[])GetListAsArray( filter, sid, start, count, new SbTcpDefault() );
		}

		public DataSet GetSbTcpDefaultListAsDataSet( Common.Filter filter, object sid, int start, int count )
		{
			return GetListAsDataSet( filter, sid, start, count, new SbTcpDefault() );
		}
	}
}
