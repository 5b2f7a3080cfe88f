using System;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon
{
   /// <summary> Base class for the reception of job events.</summary>
   public class JobNotifications
   {
      /// <summary> Is called once for a job describing the type of the job</summary>
      /// <param name="SID"> Short id of the job: This id will be visible in the repositroy tree as job id. 0 means none</param>
      /// <param name="UID"> The id number visible in the specialized job object. 0 means none</param>
      /// <param name="JID"> Job type identifier</param>
      public virtual void OnJobInfo(int SID, int UID, int JID)
      {
      }

      /// <summary> Is called once when the job has started.</summary>
      /// <param name="StartTime"> Starting time attribute of the job as DateTime</param>
      public virtual void OnJobStarted(DateTime StartTime)
      {
      }

      /// <summary> Is called once when the job has terminated successfully. It is not guaranteed, that it will ever be called (in Case of
      /// an error).</summary>
      /// <param name="StoppTime"> Stopping time attribute of the job as DateTime</param>
      public virtual void OnJobFinished(DateTime StoppTime)
      {
      }

      /// <summary> Is to indicates, that one or more job attributes may have changed. (generic event)</summary>
      public virtual void OnJobStateChanged()
      {
      }

      /// <summary> The server may define a progress bar. This function is called during the job execution.</summary>
      /// <param name="Pos"> Current position of the progress</param>
      /// <param name="MaxPos"> Maximum position of the progress</param>
      /// <param name="Index"> Progress index</param>
      public virtual void OnJobProgress(int Pos, int MaxPos, int Index)
      {
      }

      /// <summary> The server will call this for every new estimation result</summary>
      /// <param name="Unit"> Estimatation value Unit</param>
      /// <param name="EstimatedValue"> Estimation value</param>
      /// <param name="TimeUsedValue"> Timing value</param>
      public virtual void OnJobEstimate(string Unit, int EstimatedValue, int TimeUsedValue)
      {
      }

      /// <summary> The server will call this for every new throughput value</summary>
      /// <param name="Unit"> Throughput value Unit</param>
      /// <param name="value"> Throughput value</param>
      public virtual void OnJobThroughtput(string Unit, int value)
      {
      }

      /// <summary> Is called when an error occours -</summary>
      /// <param name="isError"> Is "true" if an error occurs or "false" if the error no longer exists</param>
      /// <param name="err"> an Errorcode which defines the kind of error.</param>
      public virtual void OnError(bool isError, ACReturn err)
      {
      }

      /// <summary> Is called when no more archives are available.</summary>
      /// <param name="isError"> Is "true" if an error occurs or "false" if the error no longer exists</param>
      /// <param name="err"> an Errorcode which defines the kind of error.</param>
      public virtual void OnMgrError(bool isError, ACReturn err)
      {
      }

      /// <summary>Is called when a message from the server is SIGNALLED</summary>
      /// <param name="strMessage"> The transmitted message</param>
      public virtual void OnMessage(string strMessage)
      {
      }

      /// <summary> Is called when a chat message is sent by someone on the appcon server (guiclient).</summary>
      /// <param name="strMessage"> The chat message</param>
      /// <param name="wstrUser"> The user sending the chat message</param>
      /// <param name="lUserID"> User Id</param>
      /// <param name="lSessionID"> Session Id</param>
      public virtual void OnShowChatMsg(string strMessage, string wstrUser, int lUserID, int lSessionID)
      {
      }

      /// <summary> Is called when a user wants to show a popup message window with a cancel button.</summary>
      /// <param name="strBoxMessage"> The containing Message</param>
      /// <param name="strCaption"> The Window Title</param>
      public virtual EMessageResponseCode OnShowPopupAskWindow(string strBoxMessage, string strCaption)
      {
         // With no override, an ask window is answered Yes without showing anything.
         return EMessageResponseCode.Yes;
      }

      /// <summary> Is called when a user wants to show a popup message window.</summary>
      /// <param name="strBoxMessage"> The containing Message</param>
      /// <param name="strCaption"> The Window Title</param>
      /// <param name="sType"> 1=Info, 2=Error, 3=Warning</param>
      public virtual void OnShowPopupWindow(string strBoxMessage, string strCaption, EMessageWindowType sType)
      {
      }

      /// <summary> Answered button of user</summary>
      public enum EMessageResponseCode
      {
         /// <summary> Answer is Yes</summary>
         Yes = 1,

         /// <summary> Answer is No</summary>
         No = 2,

         /// <summary> Answer is Cancel</summary>
         Cancel = 3
      }

      /// <summary> Kind of message window</summary>
      public enum EMessageWindowType
      {
         /// <summary> Some Info</summary>
         Info = 1,

         /// <summary> Some Error</summary>
         Error = 2,

         /// <summary> Some Warning</summary>
         Warning = 3
      } ;
   }
}
