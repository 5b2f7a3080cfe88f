/*
 * Lets a user choose a state change and a set of selected objects, on a single page, for an action
 * that sets a monitoring state. Both constructors create the one control with the system passed
 * in, and the second also loads the state change and the selection from an existing parameter.
 * GetActionParameter validates the page, then copies the control's current selection into a new
 * list for the new parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Zalvarex.Utils.Appcon;
using Zalvarex.Utils.Logger.Interface;

using Zalvarex.Am.Appcon.ActionManagement.ActionParameters;
using Zalvarex.Am.Appcon.ACException;

namespace Zalvarex.Am.Appcon.ActionManagement.ActionParameterPages
{
    internal class SetMonitoringStateParameterPages : BaseActionParameterPages
    {
        /// <summary>
        /// This is the only page index; Pages holds just one control, at this position.
        /// </summary>
        private const int PAGE_INDEX_CHANGE_ALERTING_STATE = 0;
        
        private UserControlChangeMonitoringState m_userControlChangeMonitoringState;

        public SetMonitoringStateParameterPages (AmSystem amSystem)
        {
            m_userControlChangeMonitoringState = new UserControlChangeMonitoringState(amSystem);
        }

        public SetMonitoringStateParameterPages (AmSystem amSystem, IActionParameter actionParams)
        {
            m_userControlChangeMonitoringState = new UserControlChangeMonitoringState(amSystem);
            // A null parameter or one of any other type is logged and thrown, since the
            // constructor cannot return an error code.
            SetMonitoringStateParameter param = actionParams as SetMonitoringStateParameter;
            if (param == null) 
            {
                TorriVoFactory.Logger.Error("The Action parameter has the wrong type.");
                throw new AmReturnException(AMRetCode.Err_WrongType);
            }

            m_userControlChangeMonitoringState.StateChangeAction = param.StateChangeAction;
            m_userControlChangeMonitoringState.SetMeSelection(param.DynUuidMes);
        }

        public override ACReturn GetActionParameter(out IActionParameter actionParameter, out string errorMessage)
        {
            actionParameter = null;
            errorMessage    = null;

            ACReturn retCode = CheckAllPageData(out errorMessage);
            if (retCode.HasError) 
            {
                return retCode;
            }

            // The selection is copied into a new List, so later changes in the control do not
            // reach the returned parameter.
            actionParameter = new SetMonitoringStateParameter(m_userControlChangeMonitoringState.StateChangeAction, new List<string>(m_userControlChangeMonitoringState.GetMeSelection()));

            return new ACReturn();
        }

        public override ACReturn CheckPageData(int pageIndex, out string errorMessage)
        {
            errorMessage = null;

            switch (pageIndex)
            {
                case PAGE_INDEX_CHANGE_ALERTING_STATE:
                    // An empty selection is the only invalid state; the state change itself is not
                    // checked.
                    if (m_userControlChangeMonitoringState.GetMeSelection().Count == 0)
                    {
                        errorMessage = AppConStrings.Msg_SelectAnObject;
                        return new AMReturn(AMRetCode.Err_PageDataInvalid);
                    }
                    else
                    {
                        return new ACReturn();
                    }

                // Any index other than 0 is logged and reported as unknown.
                default:
                    TorriVoFactory.Logger.Error(string.Format("Page index {0} is not valid.", pageIndex));
                    return new AMReturn(AMRetCode.Err_IdIsUnknown);
            }
        }

        public override UserControl[] Pages
        {
            get { return new UserControl[] { m_userControlChangeMonitoringState }; }
        }
    }
}
