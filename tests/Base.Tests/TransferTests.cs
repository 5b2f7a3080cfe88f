/*
 * Checks that Transfer.CallSlave passes its Action to the ev_SlaveCall handler and returns that
 * handler's Response.
 */
using TELVAVEL.BusinessConnector.Remote;
using Xunit;

namespace Base.Tests
{
    public class TransferTests
    {
        [Fact]
        public void CallSlaveReturnsTheHandlersResponse()
        {
            Transfer transfer = new Transfer();
            transfer.ev_SlaveCall += delegate(Action action)
            {
                Response response = new Response();
                response.s_Computer = action.s_Computer;
                // The handler echoes the computer and succeeds only for Ping, so both asserted
                // fields show this handler's response came back.
                response.b_Result = action.e_Command == Command.Ping;
                return response;
            };
            Action ping = new Action();
            ping.e_Command = Command.Ping;
            ping.s_Computer = "host1";
            Response result = transfer.CallSlave(ping);
            Assert.Equal("host1", result.s_Computer);
            Assert.True(result.b_Result);
        }
    }
}
