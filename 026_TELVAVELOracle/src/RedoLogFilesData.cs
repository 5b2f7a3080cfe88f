/*
 * Carries a current sequence number and two group counts set by the caller; it performs no
 * calculation.
 */
namespace TELVAVEL.Oracle
{
	/// <summary>contains all neccessary informations for the redo log files </summary>
	public class RedoLogFilesData
	{
		private long _currentSequence;
		public long CurrentSequence 
		{
			get {return _currentSequence;}
			set {_currentSequence = value;}
		}
		
		/// <summary>
		/// The two property names differ in the case of Ready, so callers must use each spelling
		/// exactly as declared.
		/// </summary>
		private long _logGroupreadyForLogSwitch_archivemode;
		public long LogGroupreadyForLogSwitch_archivemode 
		{
			get {return _logGroupreadyForLogSwitch_archivemode;}
			set {_logGroupreadyForLogSwitch_archivemode = value;}
		}
		
		private long _logGroupReadyForLogSwitch_nonarchivemode;
		public long LogGroupReadyForLogSwitch_nonarchivemode 
		{
			get {return _logGroupReadyForLogSwitch_nonarchivemode;}
			set {_logGroupReadyForLogSwitch_nonarchivemode = value;}
		}
	}
}
