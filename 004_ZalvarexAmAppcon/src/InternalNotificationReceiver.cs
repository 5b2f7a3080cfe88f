using System;
using Ch.Elca.Iiop.Idl;

using Zalvarex.Utils.Appcon;
using ServerServices;

namespace Zalvarex.Am.Appcon
{
   /// <summary> Helper class for JobNotifyReceiver = will be used internal</summary>
   [Ch.Elca.Iiop.Idl.SupportedInterface(typeof(INotifyClient))]
   public class InternalNotificationReceiver : System.MarshalByRefObject, INotifyClient, IIdlEntity
   {
      /// <summary> The user JobNotifyReceiver to be called from the servant</summary>
      internal JobNotifications m_jnf;

      /// <summary> The session used to create return codes</summary>
      internal AmSession m_Session;

      /// <summary> Creates the Servant</summary>
      internal InternalNotificationReceiver(JobNotifications jnf, AmSession ses)
      {
         // simply take the user given JobNotifyReceiver
         if (jnf == null)
         {
            // With no receiver given, an empty base instance stands in, so the callbacks below
            // never have to check for null.
            m_jnf = new JobNotifications();
         }
         else
         {
            m_jnf = jnf;
         }
         m_Session = ses;
      }

      /// <summary> This function is an error indicator</summary>
      /// <param name="isError"> true, if an error occured</param>
      /// <param name="Code"> The code indicating the type of the error</param>
      public void jobError(bool isError, long Code)
      {
         // The server code is wrapped with the session so the caller gets an ACReturn tied to this
         // session.
         m_jnf.OnError(isError, new ACReturn(Code, m_Session));
      }

      /// <summary> This function is to indicate, that no more archives are available</summary>
      /// <param name="isError"> true, if an error occured</param>
      /// <param name="Code"> The code indicating the type of the error</param>
      public void jobMgrError(bool isError, long Code)
      {
         m_jnf.OnMgrError(isError, new ACReturn(Code, m_Session));
      }

      /// <summary> Handles the job events which will be reported when a remote job changes its state</summary>
      /// <param name="Note"> The type of the state transition which happened</param>
      /// <param name="lP1"> A longint parameter, who's meaning depends on the transition</param>
      /// <param name="lP2"> A longint parameter, who's meaning depends on the transition</param>
      /// <param name="lP3"> A longint parameter, who's meaning depends on the transition</param>
      public void jobNotify(ServerServices.eJobNotify Note, int lP1, int lP2, int lP3)
      {
         // Handle the transitions:
         switch (Note)
         {
            // The type of the job has changed
            case ServerServices.eJobNotify.JN_INFO:
               m_jnf.OnJobInfo(lP1, lP2, lP3);
               break;

            // The job has started (executing)
            case ServerServices.eJobNotify.JN_STARTED:
               // lP1 carries a C time_t in seconds, turned into a DateTime by Utilities.
               m_jnf.OnJobStarted(Utilities.timeToDateTime(lP1));
               break;

            // The job has finished
            case ServerServices.eJobNotify.JN_FINISHED:
               m_jnf.OnJobFinished(Utilities.timeToDateTime(lP1));
               break;

            // Some state changed
            case ServerServices.eJobNotify.JN_TRANSIT:
               m_jnf.OnJobStateChanged();
               break;

            // Some progress bar changed this time.
            case ServerServices.eJobNotify.JN_PROGRESS:
               m_jnf.OnJobProgress(lP1, lP2, lP3);
               break;

            // Some estimatino was defined
            case ServerServices.eJobNotify.JN_ESTIMATE:
               // For estimate and throughput, lP1 holds the unit code and is turned into text
               // first; unknown codes become an empty string.
               m_jnf.OnJobEstimate(GetUnit(lP1), lP2, lP3);
               break;

            // Some Throughtput was defined
            case ServerServices.eJobNotify.JN_THROUGHPUT:
               // Throughput passes lP2 only; lP3 is dropped.
               m_jnf.OnJobThroughtput(GetUnit(lP1), lP2);
               break;
         }
      }

      /// <summary> Is called when a user wants to send the message.</summary>
      /// <param name="strMessage"> The containing Message</param>
      public void sendMessage(string strMessage)
      {
         m_jnf.OnMessage(strMessage);
      }

      /// <summary>
      /// The method is kept empty because the INotifyClient interface still declares it.
      /// </summary>
      public void setProgressBarPositionOW(int lPositionInPercent)
      {
         // This is no longer supported
      }

      public void setProgressBarTextOW(string strDescription)
      {
         // This is no longer supported
      }

      /// <summary> Is called when a user sends a chat message.</summary>
      /// <param name="strMessage"> The containing Message</param>
      /// <param name="wstrUser"> The sending user</param>
      /// <param name="lUserID"> User Id</param>
      /// <param name="lSessionID"> Session Id</param>
      public void showChatMsgOW(string strMessage, string wstrUser, int lUserID, int lSessionID)
      {
         m_jnf.OnShowChatMsg(strMessage, wstrUser, lUserID, lSessionID);
      }

      /// <summary> Is called when a user wants to show a popup message window.</summary>
      /// <param name="strBoxMessage"> The containing Message</param>
      /// <param name="strCaption"> The Window Title</param>
      public int showPopupAskWindow(string strBoxMessage, string strCaption)
      {
         // The enum value is sent back as its number, so Yes=1, No=2, Cancel=3 must stay as they
         // are.
         return (int) m_jnf.OnShowPopupAskWindow(strBoxMessage, strCaption);
      }

      /// <summary> Is called when a user wants to show a popup message window.</summary>
      /// <param name="strBoxMessage"> The containing Message</param>
      /// <param name="strCaption"> The Window Title</param>
      /// <param name="sType"> 1=Info, 2=Error, 3=Warning</param>
      public void showPopupWindowOW(string strBoxMessage, string strCaption, short sType)
      {
         // The short from the server is cast without a check, so a value outside 1 to 3 reaches
         // the handler as an undefined enum value.
         m_jnf.OnShowPopupWindow(strBoxMessage, strCaption, (JobNotifications.EMessageWindowType) sType);
      }

      /// <summary> Helper function to transform into unit name</summary>
      /// <param name="i"> The nuymeric value of eJobUnits</param>
      /// <returns> The corresponding string repesentation</returns>
      internal string GetUnit(int i)
      {
         // UNIT_NONE and any unknown code both give an empty string.
         switch ((eJobUnits) i)
         {
            case eJobUnits.JTU_GENERIC:
               return "";

            case eJobUnits.JTU_B_SEC:
               return "Bytes/sec";

            case eJobUnits.JTU_KB_SEC:
               return "KB/sec";

            case eJobUnits.JTU_MB_SEC:
               return "MB/sec";

            case eJobUnits.JTU_MIILI_SEC:
               return "ms";

            case eJobUnits.JTU_SEC:
               return "sec";

            case eJobUnits.JTU_HOURS:
               return "h";

            case eJobUnits.JTU_NODES_SEC:
               return "Nodes/sec";

            default:
               return "";
         }
      }

      /// <summary> Enumeration describing the event transitions of the job.</summary>
      private enum eJobNotify
      {
         /// <summary> Job info (lP1= jobTypeShort, lP2=, lP3=)</summary>
         JN_INFO,

         /// <summary> Job started (lP1=Start Time, lP2=, lP3=)</summary>
         JN_STARTED,

         /// <summary> Job Completed (lP1=Stop Time, lP2=, lP3=)</summary>
         JN_FINISHED,

         /// <summary> Job has some state transition</summary>
         JN_TRANSIT,

         /// <summary> Job has some new progress bar (lP1=Position, lP2=Maximum, lP3=Index)</summary>
         JN_PROGRESS,

         /// <summary> Job has some new estimation result (lP1=Unit, lP2=Estimated Value, lP3=Value based on Timing)</summary>
         JN_ESTIMATE,

         /// <summary> Job has some new throughtput result (lP1=Unit, lP2=Estimated Value, lP3=Value based on Timing)</summary>
         JN_THROUGHPUT
      }
   }
}
