using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using NMDB;
using TELVAVEL.CMDB;
using TELVAVEL.CMDB.Exceptions;
using Xunit;

namespace Cmdb.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void RaiseException_OwnErrorsAreClientFaults_OthersServerFaults_SoapFaultsPassUnchanged()
        {
            SoapException licence = Utility.RaiseException("GetNode", new NoLicenseException());
            Assert.Equal(SoapException.ClientFaultCode, licence.Code);
            Assert.Equal("CMDB::GetNode - No valid license for the CMDB WebService.", licence.Message);

            SoapException other = Utility.RaiseException("GetNode", new InvalidCastException("bad"));
            Assert.Equal(SoapException.ServerFaultCode, other.Code);
            Assert.IsType<InvalidCastException>(other.InnerException);

            Assert.Same(licence, Utility.RaiseException("GetAllNodes", licence));
        }

        [Fact]
        public void ConvertEventStatusList2Vector_OneObjectPerEventWithIdAndState()
        {
            EventStatusUpdate update = new EventStatusUpdate();
            update.EventId = 42;
            update.Status = 3;
            AttrVector v = Utility.ConvertEventStatusList2Vector(new List<EventStatusUpdate> { update });
            Assert.Equal(1, v.Count);
            AttrObject entry = (AttrObject)v[0];
            Assert.Equal(42, (int)entry[1]);
            Assert.Equal(3, (int)entry[SBEventLog.Attr.State]);
        }

        [Fact]
        public void ConvertObject2Node_TakesManagedObjectsAndToleratesMissingValues_NullIsNoData()
        {
            AttrObject mo = new AttrObject();
            mo[SBSubtype.Attr.Internal_Id] = 2000;
            mo[SBSubtype.Attr.Identifier] = "eth0";
            AttrVector subtypes = new AttrVector();
            subtypes.Add(mo);
            AttrObject node = new AttrObject();
            node[SBNode.Attr.Id] = 1000;
            node[SBNode.Attr.Name] = "srv-web01";
            node[SBNode.Attr.Subtypes] = subtypes;

            Node result = Utility.ConvertObject2Node(node);
            Assert.Equal(1000, result.Id);
            Assert.Equal("srv-web01", result.Name);
            Assert.Equal("", result.IpAddress);
            Assert.Equal(0, result.Status);
            Assert.Equal("eth0", Assert.Single(result.ManagedObjects).Name);

            Assert.Throws<NoDataException>(() => Utility.ConvertObject2Node(null));
        }
    }
}
