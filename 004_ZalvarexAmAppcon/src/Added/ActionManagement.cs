/*
 * Models the parameters of actions and the Windows Forms pages that edit them. A subclass of
 * BaseActionParameterPages supplies its page controls, validates one page by index and builds the
 * finished IActionParameter; CheckAllPageData validates every page front to back and stops at the
 * first failure. The parameter classes take every value in their constructor and expose it through
 * private setters, so they do not change after creation. Each page is a UserControl laid out by
 * PageLayout.Fill, and its properties read and write the text of its controls directly, so the
 * controls hold the page's only state.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon.ActionManagement
{
    /// <summary>
    /// The parameters of one action, as its parameter pages build them.
    /// </summary>
    public interface IActionParameter
    {
    }

    /// <summary>
    /// An operation mode of the AM server, known by its id.
    /// </summary>
    public class OperationMode
    {
        private int m_ID;
        private string m_Name;

        public OperationMode(int id, string name)
        {
            m_ID = id;
            m_Name = name;
        }

        public int ID { get { return m_ID; } }
        public string Name { get { return m_Name; } }
    }

    /// <summary>
    /// The wizard pages that edit the parameters of one action type.
    /// </summary>
    public abstract class BaseActionParameterPages
    {
        /// <summary>
        /// CheckAllPageData passes each index of this array to CheckPageData, so page indexes are
        /// positions in it; the array is read on every loop step and should be the same array each
        /// time.
        /// </summary>
        public abstract UserControl[] Pages { get; }

        public abstract ACReturn CheckPageData(int pageIndex, out string errorMessage);

        public abstract ACReturn GetActionParameter(out IActionParameter actionParameter, out string errorMessage);

        /// <summary>
        /// Checks every page in order; the first page with invalid data gives the result.
        /// </summary>
        public ACReturn CheckAllPageData(out string errorMessage)
        {
            // Out parameters must be set on every path, including when Pages is empty; in that
            // case the loop does not run and success comes back with a null message.
            errorMessage = null;
            for (int i = 0; i < Pages.Length; i++)
            {
                // Each call overwrites errorMessage, so after a full pass it holds whatever the
                // last page returned, which need not be null.
                ACReturn ret = CheckPageData(i, out errorMessage);
                if (ret.HasError)
                    return ret;
            }
            // A default ACReturn is the success value, as in the other methods here that return
            // ACReturn.
            return new ACReturn();
        }
    }
}

namespace Zalvarex.Am.Appcon.ActionManagement.ActionParameters
{
    /// <summary>
    /// Logon data of an SAP system (the password is stored encrypted).
    /// </summary>
    public class SapLogon
    {
        public SapLogon(string userName, string password, string hostname, string client, string instanceNo, string release, string language)
        {
            UserName = userName;
            Password = password;
            Hostname = hostname;
            Client = client;
            InstanceNo = instanceNo;
            Release = release;
            Language = language;
        }

        public string UserName { get; private set; }
        public string Password { get; private set; }
        public string Hostname { get; private set; }
        public string Client { get; private set; }
        public string InstanceNo { get; private set; }
        public string Release { get; private set; }
        public string Language { get; private set; }
    }

    public class MessageRecipient
    {
        public MessageRecipient(string userName, string client)
        {
            UserName = userName;
            Client = client;
        }

        public string UserName { get; private set; }
        public string Client { get; private set; }
    }

    /// <summary>
    /// Action: send a system message to a user of an SAP system.
    /// </summary>
    public class R3SystemMessageActionParameter : IActionParameter
    {
        public R3SystemMessageActionParameter(SapLogon sapLogon, MessageRecipient messageRecipient, string message)
        {
            SapLogon = sapLogon;
            MessageRecipient = messageRecipient;
            Message = message;
        }

        public SapLogon SapLogon { get; private set; }
        public MessageRecipient MessageRecipient { get; private set; }
        public string Message { get; private set; }
    }

    /// <summary>
    /// Action: change the monitoring state of managed elements.
    /// </summary>
    public class SetMonitoringStateParameter : IActionParameter
    {
        public SetMonitoringStateParameter(EMonitoringCommand stateChangeAction, IList<string> dynUuidMes)
        {
            StateChangeAction = stateChangeAction;
            DynUuidMes = dynUuidMes;
        }

        public EMonitoringCommand StateChangeAction { get; private set; }
        public IList<string> DynUuidMes { get; private set; }
    }
}

namespace Zalvarex.Am.Appcon.ActionManagement.ActionParameterPages
{
    /// <summary>
    /// Page: logon data of the SAP system.
    /// </summary>
    internal class UserControlSapLogon : UserControl
    {
        private TextBox m_UserName = new TextBox(), m_Password = new TextBox(), m_Hostname = new TextBox(),
            m_Client = new TextBox(), m_InstanceNo = new TextBox(), m_Release = new TextBox(), m_Language = new TextBox();

        public UserControlSapLogon()
        {
            // Masks the typed characters on screen; the Password property still returns the clear
            // text.
            m_Password.UseSystemPasswordChar = true;
            // Labels and controls are paired by position; Fill walks the control array and indexes
            // the labels with it, so a shorter label array throws IndexOutOfRangeException.
            PageLayout.Fill(this, new string[] { "User", "Password", "Host", "Client", "Instance", "Release", "Language" },
                new Control[] { m_UserName, m_Password, m_Hostname, m_Client, m_InstanceNo, m_Release, m_Language });
        }

        public string UserName { get { return m_UserName.Text; } set { m_UserName.Text = value; } }
        public string Password { get { return m_Password.Text; } set { m_Password.Text = value; } }
        public string Hostname { get { return m_Hostname.Text; } set { m_Hostname.Text = value; } }
        public string Client { get { return m_Client.Text; } set { m_Client.Text = value; } }
        public string InstanceNo { get { return m_InstanceNo.Text; } set { m_InstanceNo.Text = value; } }
        public string Release { get { return m_Release.Text; } set { m_Release.Text = value; } }
        public string Language { get { return m_Language.Text; } set { m_Language.Text = value; } }
    }

    /// <summary>
    /// Page: the user who receives the message.
    /// </summary>
    internal class UserControlMessageRecipient : UserControl
    {
        private TextBox m_UserName = new TextBox(), m_Client = new TextBox();

        public UserControlMessageRecipient()
        {
            PageLayout.Fill(this, new string[] { "User", "Client" }, new Control[] { m_UserName, m_Client });
        }

        public string UserName { get { return m_UserName.Text; } set { m_UserName.Text = value; } }
        public string Client { get { return m_Client.Text; } set { m_Client.Text = value; } }
    }

    /// <summary>
    /// Page: the message text.
    /// </summary>
    internal class UserControlMessage : UserControl
    {
        private TextBox m_Message = new TextBox();

        public UserControlMessage()
        {
            m_Message.Multiline = true;
            // A single-line TextBox sizes its height to its font, so Multiline must be set first
            // for the height of 80 to stick; both are set before Fill, which uses each field's
            // Height for its row and for where the next row starts.
            m_Message.Height = 80;
            PageLayout.Fill(this, new string[] { "Message" }, new Control[] { m_Message });
        }

        public string Message { get { return m_Message.Text; } set { m_Message.Text = value; } }
    }

    /// <summary>
    /// Page: the monitoring command and the managed elements (dynamic UUIDs, one per line) it applies to.
    /// </summary>
    internal class UserControlChangeMonitoringState : UserControl
    {
        private AmSystem m_AmSystem;
        private ComboBox m_Action = new ComboBox();
        private TextBox m_Mes = new TextBox();

        public UserControlChangeMonitoringState(AmSystem amSystem)
        {
            m_AmSystem = amSystem;
            // DropDownList forbids typed text, so the selection is always one of the enum values
            // added below.
            m_Action.DropDownStyle = ComboBoxStyle.DropDownList;
            // Enum.GetValues returns the values sorted by their underlying number, which fixes the
            // order shown in the list.
            foreach (EMonitoringCommand cmd in System.Enum.GetValues(typeof(EMonitoringCommand)))
                m_Action.Items.Add(cmd);
            // Selecting the first entry keeps SelectedItem from being null, which the getter's
            // unboxing cast would reject with an exception; this needs at least one
            // EMonitoringCommand value.
            m_Action.SelectedIndex = 0;
            m_Mes.Multiline = true;
            m_Mes.Height = 80;
            PageLayout.Fill(this, new string[] { "Action", "Objects" }, new Control[] { m_Action, m_Mes });
        }

        public EMonitoringCommand StateChangeAction
        {
            get { return (EMonitoringCommand)m_Action.SelectedItem; }
            set { m_Action.SelectedItem = value; }
        }

        public void SetMeSelection(IList<string> dynUuidMes)
        {
            // Setting Lines replaces the whole text, one UUID per line; the list is copied to an
            // array because Lines takes a string array. A null list throws ArgumentNullException
            // from the List constructor.
            m_Mes.Lines = new List<string>(dynUuidMes).ToArray();
        }

        public IList<string> GetMeSelection()
        {
            List<string> mes = new List<string>();
            // Lines are trimmed and blank ones skipped, so " a " followed by an empty line and "b"
            // gives a and b; duplicates are kept in their order.
            foreach (string line in m_Mes.Lines)
                if (line.Trim() != "")
                    mes.Add(line.Trim());
            return mes;
        }
    }

    internal static class PageLayout
    {
        /// <summary>
        /// One labelled field per row.
        /// </summary>
        internal static void Fill(UserControl page, string[] labels, Control[] fields)
        {
            int y = 8;
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = labels[i];
                // The label sits 3 px below the field's top, at x 8 and 80 px wide, which leaves a
                // gap before the fields at x 96.
                label.SetBounds(8, y + 3, 80, 20);
                fields[i].SetBounds(96, y, 220, fields[i].Height);
                page.Controls.Add(label);
                page.Controls.Add(fields[i]);
                // The next row starts 6 px below this field, so a tall multiline field pushes
                // every later row down.
                y += fields[i].Height + 6;
            }
            // The page is 330 px wide (96 + 220 plus a margin) and ends 8 px below the last row;
            // two 20 px fields give y 8, 34 and 60, so the height is 68.
            page.Size = new System.Drawing.Size(330, y + 8);
        }
    }
}

namespace Zalvarex.Am.Appcon.PolicyManagement
{
    /// <summary>
    /// A policy, known by its id.
    /// </summary>
    public interface IPolicy
    {
        int ID { get; }
    }

    /// <summary>
    /// A policy id with the operation mode it is used in.
    /// </summary>
    public interface IPolicyWithOpMode
    {
        int PolicyID { get; }
        int OperationModeID { get; }
    }
}
