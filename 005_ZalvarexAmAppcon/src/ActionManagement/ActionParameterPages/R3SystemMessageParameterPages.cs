/*
 * Lets a user edit the parameters of an action that sends a system message, over three pages:
 * logon details, the recipient and the message text. When built from an existing parameter, the
 * constructor decrypts the stored password and loads every field into the three controls.
 * GetActionParameter later validates the pages, encrypts the password again and builds a new
 * parameter object from the control values. CheckPageData checks one page at a time, chosen by
 * indices that follow the order of the Pages array, so the constants and that array must stay in
 * step.
 */
using System;
using System.Windows.Forms;

using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger.Interface;

using Zalvarex.Am.Appcon.ActionManagement.ActionParameters;
using Zalvarex.Am.Appcon.ACException;

namespace Zalvarex.Am.Appcon.ActionManagement.ActionParameterPages
{
    internal class R3SystemMessageParameterPages : BaseActionParameterPages
    {
        /// <summary>
        /// Each index is the position of its control in the Pages array, and CheckPageData switches
        /// on these values.
        /// </summary>
        private const int PAGE_INDEX_SAPLOGON = 0;
        private const int PAGE_INDEX_MESSAGE_RECIPIENT = 1;
        private const int PAGE_INDEX_MESSAGE = 2;

        private UserControlSapLogon m_controlSapLogon = new UserControlSapLogon();
        private UserControlMessageRecipient m_controlMessageRecipient = new UserControlMessageRecipient();
        private UserControlMessage m_controlMessage = new UserControlMessage();

        /// <summary>
        /// The three controls stay as the field initializers created them, so all pages start
        /// empty; amSystem is not used here.
        /// </summary>
        public R3SystemMessageParameterPages(AmSystem amSystem)
        {}

        public R3SystemMessageParameterPages(AmSystem amSystem, IActionParameter actionParams)
        {
            m_controlSapLogon = new UserControlSapLogon();
            m_controlMessageRecipient = new UserControlMessageRecipient();
            m_controlMessage = new UserControlMessage();

            // A null parameter or one of another type makes the as-cast yield null. It is rejected
            // by throwing, since a constructor cannot return an error code.
            R3SystemMessageActionParameter param = actionParams as R3SystemMessageActionParameter;
            if (param == null)
            {
                TorriVoFactory.Logger.Error("The Action parameter has the wrong type.");
                throw new AmReturnException(AMRetCode.Err_WrongType);
            }

            //decode password
            SapLogon sapLogonParam = param.SapLogon;
            // Stays empty when the stored password is null or empty, so decryption is skipped and
            // the logon page shows an empty password.
            string password        = "";
            if (sapLogonParam.Password != null && sapLogonParam.Password != "")
            {
                // decrypt writes the plain text into password through ref and reports success as a
                // bool; failure aborts construction with an exception.
                if (!Zalvarex.Utils.Rtcryptography.Cryptography.TGenWrapper.decrypt(sapLogonParam.Password, ref password))
                {
                    TorriVoFactory.Logger.Error("Password decryption failed.");
                    throw new AmReturnException(AMRetCode.Err_EncryptDecryptFailed);
                }
            }
            
            m_controlSapLogon.UserName   = sapLogonParam.UserName;
            m_controlSapLogon.Password   = password;
            m_controlSapLogon.Hostname   = sapLogonParam.Hostname;
            m_controlSapLogon.Client     = sapLogonParam.Client;
            m_controlSapLogon.InstanceNo = sapLogonParam.InstanceNo;
            m_controlSapLogon.Release    = sapLogonParam.Release;
            m_controlSapLogon.Language   = sapLogonParam.Language;

            m_controlMessageRecipient.UserName = param.MessageRecipient.UserName;
            m_controlMessageRecipient.Client   = param.MessageRecipient.Client;

            m_controlMessage.Message = param.Message;
        }

        public override ACReturn GetActionParameter(out IActionParameter actionParameter, out string errorMessage)
        {
            actionParameter = null;
            errorMessage    = null;

            // If any page fails its check, its error code and message are returned as they are,
            // and actionParameter stays null.
            ACReturn retCode = CheckAllPageData(out errorMessage);
            if (retCode.HasError)
            {
                return retCode;
            }

            //encrypt password
            string encryptedPassword = "";
            // An empty password stays an empty string instead of being encrypted, matching the
            // constructor, which skips decryption for empty values.
            if (m_controlSapLogon.Password != "")
            {
                if (!Zalvarex.Utils.Rtcryptography.Cryptography.TGenWrapper.encrypt(m_controlSapLogon.Password, ref encryptedPassword))
                {
                    TorriVoFactory.Logger.Error("Password encryption failed.");

                    return new AMReturn(AMRetCode.Err_EncryptDecryptFailed);
                }
            }

            // Only the encrypted form goes into the new parameter; the plain password stays in the
            // control.
            SapLogon sapLogonActionParameter = new SapLogon(
                m_controlSapLogon.UserName, encryptedPassword, m_controlSapLogon.Hostname,
                m_controlSapLogon.Client, m_controlSapLogon.InstanceNo, 
                m_controlSapLogon.Release, m_controlSapLogon.Language);

            MessageRecipient messageRecipient = new MessageRecipient(
                m_controlMessageRecipient.UserName, m_controlMessageRecipient.Client);

            actionParameter = new R3SystemMessageActionParameter(sapLogonActionParameter, messageRecipient, m_controlMessage.Message);
            return new ACReturn();
        }
      
        /// <summary>
        /// Checks only the required fields: user name and host on the logon page, user name on the
        /// recipient page, and the message text. Client, instance number, release and language are
        /// not checked. The first missing field decides the message, so a logon page with neither
        /// user name nor host reports only the user-name message.
        /// </summary>
        public override ACReturn CheckPageData(int pageIndex, out string errorMessage)
        {
            errorMessage = null;

            switch (pageIndex)
            {
                case PAGE_INDEX_SAPLOGON:
                    if (m_controlSapLogon.UserName == "")
                    {
                        errorMessage = AppConStrings.Msg_UserNameNotSpecified;
                        return new AMReturn(AMRetCode.Err_PageDataInvalid);
                    }
                    else if (m_controlSapLogon.Hostname == "")
                    {
                        errorMessage = AppConStrings.Msg_HostNotSpecified;
                        return new AMReturn(AMRetCode.Err_PageDataInvalid);
                    }
                    else
                    {
                        return new ACReturn();
                    }

                case PAGE_INDEX_MESSAGE_RECIPIENT:
                    if (m_controlMessageRecipient.UserName == "")
                    {
                        errorMessage = AppConStrings.Msg_UserNameNotSpecified;
                        return new AMReturn(AMRetCode.Err_PageDataInvalid);
                    }
                    else
                    {
                        return new ACReturn();
                    }

                case PAGE_INDEX_MESSAGE:
                    if (m_controlMessage.Message == "")
                    {
                        errorMessage = AppConStrings.Msg_EmptyMessage;
                        return new AMReturn(AMRetCode.Err_PageDataInvalid);
                    }
                    else
                    {
                        return new ACReturn();
                    }

                // An index outside 0 to 2 is logged and reported as unknown rather than thrown.
                default:
                    TorriVoFactory.Logger.Error(string.Format("Page index {0} is not valid.", pageIndex));
                    return new AMReturn(AMRetCode.Err_IdIsUnknown);
            }            
        }

        public override UserControl[] Pages
        {
            // Builds a new array on each call, always around the same three control instances, in
            // page-index order.
            get { return new UserControl[] { m_controlSapLogon, m_controlMessageRecipient, m_controlMessage }; }
        }
    }
}
