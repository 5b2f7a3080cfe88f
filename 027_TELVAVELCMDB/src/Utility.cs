/*
 * Maps NM database attribute objects onto the web service's data classes and turns errors into
 * SOAP faults. Every ConvertObject2 method first calls Check, so a null object raises
 * NoDataException, and then reads each field through ToInt, ToStr or ToDate. These helpers turn
 * absent or unusable values into 0, empty text or DateTime.MinValue instead of failing. Attributes
 * that the NMDB enums do not name are read through the numeric constants kept here. The Node and
 * TopTree conversions also walk a nested vector and convert each contained object with the
 * matching single-object method.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Xml;

using NMDB;
using TELVAVEL.CMDB.Exceptions;

namespace TELVAVEL.CMDB
{
    /// <summary>
    /// Conversions of NM database objects to the data classes of the web service, and the
    /// exception every web method answers with.
    /// </summary>
    public class Utility
    {
        // attribute ids of the NM database the NMDB enums do not name
        private const int A_DESCRIPTION = 17;
        /// <summary>
        /// A_LOGIN, A_USERDATAREF, A_USERLEVEL and A_PROFILEREF are read only by
        /// ConvertObject2Supporter.
        /// </summary>
        private const int A_LOGIN = 8551;
        private const int A_USERDATAREF = 9539;
        private const int A_USERLEVEL = 9540;
        private const int A_PROFILEREF = 9728;
        /// <summary>
        /// Both parameter ids are read only by ConvertObject2Parameter.
        /// </summary>
        private const int A_PARAMETER_USERDATAREF = 9763;
        private const int A_PARAMETER_VALUE = 9764;
        /// <summary>
        /// The five property ids are read only by ConvertObject2Property; the date one goes through
        /// ToDate, so a missing date gives DateTime.MinValue.
        /// </summary>
        private const int A_PROPERTY_MO = 8491;
        private const int A_PROPERTY_CLASS = 8492;
        private const int A_PROPERTY_VALUE = 8493;
        private const int A_PROPERTY_DATE = 8495;
        private const int A_PROPERTY_SOURCE = 8496;
        /// <summary>
        /// Read only by ConvertObject2PropertyClass, each as an integer through ToInt, so a missing
        /// one gives 0.
        /// </summary>
        private const int A_PROPERTYCLASS_MANAGEMENTTYPE = 24833;
        private const int A_PROPERTYCLASS_SYNTAX = 24834;
        private const int A_PROPERTYCLASS_UNIT = 24837;

        /// <summary>
        /// Logs the error of a web method and returns the SOAP fault to throw: the service's own
        /// exceptions (licence, authority, parameters, no data) as client faults, every other error
        /// as server fault. A SOAP fault raised before is handed on unchanged.
        /// </summary>
        public static SoapException RaiseException(string method, Exception e)
        {
            // A fault that has already passed through here is neither logged a second time nor
            // given a second "CMDB::" prefix.
            if (e is SoapException)
            {
                return (SoapException)e;
            }
            // The error is logged before it is classified, so client faults are logged as well as
            // server faults.
            Logger.Log.Error("CMDB::" + method, e);

            XmlQualifiedName code = SoapException.ServerFaultCode;
            // Only these four exception types count as client faults; a subclass of one of them
            // matches too, because the is test covers the whole inheritance chain.
            if (e is NoLicenseException || e is NoAuthorityException || e is NoDataException || e is InsufficientParameterException)
            {
                code = SoapException.ClientFaultCode;
            }
            // Example: method "GetNode" with a NoDataException whose message is M gives a client
            // fault with the message "CMDB::GetNode - M". The original exception is kept as the
            // inner exception.
            return new SoapException("CMDB::" + method + " - " + e.Message, code, e);
        }

        /// <summary>
        /// Position of the entry in the list, -1 if it is not there.
        /// </summary>
        public static int ListIntegerEntryFind(int entry, List<int> list)
        {
            // Scans from the start, so with duplicates the first position wins: entry 5 in [3, 5,
            // 5] gives 1. An empty list gives -1, and a null list throws NullReferenceException at
            // list.Count.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] == entry)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// One object per status update: the event id (attribute 1) and its new state.
        /// </summary>
        public static AttrVector ConvertEventStatusList2Vector(List<EventStatusUpdate> evStatusList)
        {
            // The vector holds one object per update, in list order; an empty list gives an empty
            // vector.
            AttrVector result = new AttrVector();
            foreach (EventStatusUpdate update in evStatusList)
            {
                AttrObject entry = new AttrObject();
                entry[SharedObject.Attr.Id] = update.EventId;
                entry[SBEventLog.Attr.State] = update.Status;
                result.Add(entry);
            }
            return result;
        }

        public static Company ConvertObject2Company(AttrObject ao)
        {
            // Check throws NoDataException on null before any field is read; every converter below
            // starts the same way.
            Check(ao);
            Company result = new Company();
            result.Id = ToInt(ao[SharedObject.Attr.Id]);
            result.Name = ToStr(ao[SharedObject.Attr.Name]);
            // Six converters read the description through A_DESCRIPTION: company, contact group,
            // customer group, product, relation class and supporter.
            result.Description = ToStr(ao[A_DESCRIPTION]);
            return result;
        }

        public static ContactGroup ConvertObject2ContactGroup(AttrObject ao)
        {
            Check(ao);
            ContactGroup result = new ContactGroup();
            result.Id = ToInt(ao[SBErmContactgroup.Attr.Id]);
            result.Name = ToStr(ao[SBErmContactgroup.Attr.Name]);
            result.Description = ToStr(ao[A_DESCRIPTION]);
            return result;
        }

        public static CustomerGroup ConvertObject2CustomerGroup(AttrObject ao)
        {
            Check(ao);
            CustomerGroup result = new CustomerGroup();
            result.Id = ToInt(ao[SBErmGroup.Attr.Id]);
            result.Name = ToStr(ao[SBErmGroup.Attr.Name]);
            result.Description = ToStr(ao[A_DESCRIPTION]);
            return result;
        }

        public static Costcenter ConvertObject2Costcenter(AttrObject ao)
        {
            Check(ao);
            Costcenter result = new Costcenter();
            // Cost centres, departments, locations and groups all read the same four SBGroup
            // attributes; only ConvertObject2Group also reads the device type.
            result.Id = ToInt(ao[SBGroup.Attr.Id]);
            result.Name = ToStr(ao[SBGroup.Attr.Name]);
            result.Description = ToStr(ao[SBGroup.Attr.Descriptn]);
            result.ParentId = ToInt(ao[SBGroup.Attr.Parent]);
            return result;
        }

        public static Department ConvertObject2Department(AttrObject ao)
        {
            Check(ao);
            Department result = new Department();
            result.Id = ToInt(ao[SBGroup.Attr.Id]);
            result.Name = ToStr(ao[SBGroup.Attr.Name]);
            result.Description = ToStr(ao[SBGroup.Attr.Descriptn]);
            result.ParentId = ToInt(ao[SBGroup.Attr.Parent]);
            return result;
        }

        public static Location ConvertObject2Location(AttrObject ao)
        {
            Check(ao);
            Location result = new Location();
            result.Id = ToInt(ao[SBGroup.Attr.Id]);
            result.Name = ToStr(ao[SBGroup.Attr.Name]);
            result.Description = ToStr(ao[SBGroup.Attr.Descriptn]);
            result.ParentId = ToInt(ao[SBGroup.Attr.Parent]);
            return result;
        }

        public static ObjectGroup ConvertObject2Group(AttrObject ao)
        {
            Check(ao);
            ObjectGroup result = new ObjectGroup();
            result.Id = ToInt(ao[SBGroup.Attr.Id]);
            result.Name = ToStr(ao[SBGroup.Attr.Name]);
            result.Description = ToStr(ao[SBGroup.Attr.Descriptn]);
            result.ParentId = ToInt(ao[SBGroup.Attr.Parent]);
            // The group's device type is stored as GroupType and is 0 when the attribute is
            // absent.
            result.GroupType = ToInt(ao[SBGroup.Attr.DevType]);
            return result;
        }

        public static GroupItem ConvertObject2GroupItem(AttrObject ao)
        {
            Check(ao);
            GroupItem result = new GroupItem();
            result.Id = ToInt(ao[SBGroupTree.Attr.Internal_Id]);
            result.ParentId = ToInt(ao[SBGroupTree.Attr.Parent_id]);
            result.GroupId = ToInt(ao[SBGroupTree.Attr.Group_Id]);
            result.TreeId = ToInt(ao[SBGroupTree.Attr.Tree_Id]);
            result.Name = ToStr(ao[SBGroupTree.Attr.Name]);
            // The tree entry carries the device type twice, DevTyp as text and DevType as a
            // number, and each is converted on its own.
            result.DevTyp = ToStr(ao[SBGroupTree.Attr.DevTyp]);
            result.DevType = ToInt(ao[SBGroupTree.Attr.DevType]);
            return result;
        }

        public static Event ConvertObject2Event(AttrObject ao)
        {
            Check(ao);
            Event result = new Event();
            result.Id = ToInt(ao[SBEventLog.Attr.Id]);
            result.FilterId = ToInt(ao[SBEventLog.Attr.EvFilterRef]);
            result.OrgId = ToInt(ao[SBEventLog.Attr.OrgId]);
            result.EventIdent = ToStr(ao[SBEventLog.Attr.EventIdent]);
            result.EventText = ToStr(ao[SBEventLog.Attr.EventText]);
            // A trigger time that is not stored as a DateTime becomes DateTime.MinValue.
            result.TriggerTime = ToDate(ao[SBEventLog.Attr.EvTriggTime]);
            result.Priority = ToInt(ao[SBEventLog.Attr.Prio]);
            // If this attribute holds a nested object rather than a number, ToInt yields 0.
            result.ProductId = ToInt(ao[SBEventLog.Attr.EvTriggProdInfo]);
            result.SourceId = ToInt(ao[SBEventLog.Attr.Source_Id]);
            result.State = ToInt(ao[SBEventLog.Attr.State]);
            result.Condition = ToStr(ao[SBEventLog.Attr.Condition]);
            result.Info = ToStr(ao[SBEventLog.Attr.Info]);
            result.Url = ToStr(ao[SBEventLog.Attr.URL]);
            result.UserName = ToStr(ao[SBEventLog.Attr.UserName]);
            result.Password = ToStr(ao[SBEventLog.Attr.PassWord]);
            return result;
        }

        public static ManagedObject ConvertObject2ManagedObject(AttrObject ao)
        {
            Check(ao);
            ManagedObject result = new ManagedObject();
            result.Id = ToInt(ao[SBSubtype.Attr.Internal_Id]);
            result.NodeId = ToInt(ao[SBSubtype.Attr.Node_Id]);
            result.Name = ToStr(ao[SBSubtype.Attr.Identifier]);
            result.Description = ToStr(ao[SBSubtype.Attr.Descriptn]);
            result.DevTyp = ToStr(ao[SBSubtype.Attr.DevTyp]);
            result.DevType = ToInt(ao[SBSubtype.Attr.DevType]);
            // A timestamp that is missing or not a DateTime becomes DateTime.MinValue.
            result.TimeStamp = ToDate(ao[SBSubtype.Attr.AttrTimeStamp]);
            return result;
        }

        public static ManagedObjectInventar ConvertObject2ManagedObjectInventar(AttrObject ao)
        {
            Check(ao);
            ManagedObjectInventar result = new ManagedObjectInventar();
            result.Id = ToInt(ao[SBInventar.Attr.Inv_Id]);
            result.ObjectId = ToInt(ao[SBInventar.Attr.Object_Id]);
            result.ObjectType = ToInt(ao[SBInventar.Attr.ObjectType]);
            result.OwnerId = ToInt(ao[SBInventar.Attr.Owner_Id]);
            result.SerialNumber = ToStr(ao[SBInventar.Attr.SerialNumber]);
            result.PartNumber = ToStr(ao[SBInventar.Attr.PartNumber]);
            result.Manufacturer = ToStr(ao[SBInventar.Attr.Manufacturer]);
            result.Version = ToStr(ao[SBInventar.Attr.Version]);
            result.Description = ToStr(ao[SBInventar.Attr.Descriptn]);
            result.InventoryDate = ToDate(ao[SBInventar.Attr.InvDate]);
            return result;
        }

        public static ManagedObjectPort ConvertObject2MangedObjectPort(AttrObject ao)
        {
            Check(ao);
            ManagedObjectPort result = new ManagedObjectPort();
            // The owning object's id comes from SubPro_Id. The port's other details stay text, so
            // a numeric bit rate of 100 arrives as "100" through ToStr.
            result.ManagedObjectId = ToInt(ao[SBSubtypeProp.Attr.SubPro_Id]);
            result.DevType = ToInt(ao[SBSubtypeProp.Attr.DevType]);
            result.Size = ToStr(ao[SBSubtypeProp.Attr.Size]);
            result.ConnectionMedia = ToStr(ao[SBSubtypeProp.Attr.CnnctMedia]);
            result.ConnectionType = ToStr(ao[SBSubtypeProp.Attr.CnnctType]);
            result.BitRate = ToStr(ao[SBSubtypeProp.Attr.BitRate]);
            result.Duplex = ToStr(ao[SBSubtypeProp.Attr.Duplex]);
            result.TimeStamp = ToDate(ao[SBSubtypeProp.Attr.TimeStamp]);
            return result;
        }

        /// <summary>
        /// The node and, where the object holds them, its managed objects.
        /// </summary>
        public static Node ConvertObject2Node(AttrObject ao)
        {
            Check(ao);
            Node result = new Node();
            result.Id = ToInt(ao[SBNode.Attr.Id]);
            result.Name = ToStr(ao[SBNode.Attr.Name]);
            result.Description = ToStr(ao[SBNode.Attr.Descriptn]);
            result.DevTyp = ToStr(ao[SBNode.Attr.DevTyp]);
            result.DevType = ToInt(ao[SBNode.Attr.DevType]);
            result.IpAddress = ToStr(ao[SBNode.Attr.IpAddress]);
            result.IpMask = ToStr(ao[SBNode.Attr.IpMask]);
            result.Layer2Address = ToStr(ao[SBNode.Attr.Layer2Address]);
            result.Status = ToInt(ao[SBNode.Attr.Status]);
            result.StatusReason = ToStr(ao[SBNode.Attr.StatusReason]);
            result.StatusId = ToInt(ao[SBNode.Attr.StatusId]);
            result.TimeStamp = ToDate(ao[SBNode.Attr.AttrTimeStamp]);
            // The list is set before the loop, so ManagedObjects is an empty list, never null,
            // when the node holds no subtype vector.
            result.ManagedObjects = new List<ManagedObject>();
            // The as cast yields null both when the attribute is absent and when it is not an
            // AttrVector, and either case skips the loop.
            AttrVector subtypes = ao[SBNode.Attr.Subtypes] as AttrVector;
            if (subtypes != null)
            {
                foreach (object subtype in subtypes)
                {
                    // Entries that are not objects, including null ones, are skipped. Each object
                    // goes through ConvertObject2ManagedObject, so the list keeps the vector's
                    // order.
                    if (subtype is AttrObject)
                    {
                        result.ManagedObjects.Add(ConvertObject2ManagedObject((AttrObject)subtype));
                    }
                }
            }
            return result;
        }

        public static Parameter ConvertObject2Parameter(AttrObject ao)
        {
            Check(ao);
            Parameter result = new Parameter();
            result.Id = ToInt(ao[SBParameter.Attr.Id]);
            // The name comes from the shared name attribute, while the id uses SBParameter's; the
            // value and user data id use numeric constants.
            result.Name = ToStr(ao[SharedObject.Attr.Name]);
            result.Value = ToStr(ao[A_PARAMETER_VALUE]);
            result.UserDataId = ToInt(ao[A_PARAMETER_USERDATAREF]);
            return result;
        }

        public static Privilege ConvertObject2Privilege(AttrObject ao)
        {
            Check(ao);
            Privilege result = new Privilege();
            result.Id = ToInt(ao[SBUserprofile.Attr.Id]);
            result.Name = ToStr(ao[SharedObject.Attr.Name]);
            result.Description = ToStr(ao[SBUserprofile.Attr.Info]);
            return result;
        }

        public static Product ConvertObject2Product(AttrObject ao)
        {
            Check(ao);
            Product result = new Product();
            result.Id = ToInt(ao[EvTriggProdInfo.Attr.Id]);
            result.Name = ToStr(ao[SharedObject.Attr.Name]);
            result.Description = ToStr(ao[A_DESCRIPTION]);
            return result;
        }

        public static Property ConvertObject2Property(AttrObject ao)
        {
            Check(ao);
            Property result = new Property();
            // The id is read with this project's own Property.Attribute.ProId rather than an NMDB
            // enum.
            result.Id = ToInt(ao[Property.Attribute.ProId]);
            result.ManagedObjectId = ToInt(ao[A_PROPERTY_MO]);
            result.PropertyClassId = ToInt(ao[A_PROPERTY_CLASS]);
            result.Name = ToStr(ao[SharedObject.Attr.Name]);
            result.Value = ToStr(ao[A_PROPERTY_VALUE]);
            result.Source = ToInt(ao[A_PROPERTY_SOURCE]);
            result.TimeStamp = ToDate(ao[A_PROPERTY_DATE]);
            return result;
        }

        public static PropertyClass ConvertObject2PropertyClass(AttrObject ao)
        {
            Check(ao);
            PropertyClass result = new PropertyClass();
            result.Id = ToInt(ao[SBClProperty.Attr.Id]);
            result.Name = ToStr(ao[SBClProperty.Attr.Name]);
            result.ManagementType = ToInt(ao[A_PROPERTYCLASS_MANAGEMENTTYPE]);
            result.Syntax = ToInt(ao[A_PROPERTYCLASS_SYNTAX]);
            result.Unit = ToInt(ao[A_PROPERTYCLASS_UNIT]);
            return result;
        }

        public static RelationClass ConvertObject2RelationClass(AttrObject ao)
        {
            Check(ao);
            RelationClass result = new RelationClass();
            result.Id = ToInt(ao[SharedObject.Attr.Id]);
            result.Name = ToStr(ao[SharedObject.Attr.Name]);
            result.Description = ToStr(ao[A_DESCRIPTION]);
            return result;
        }

        public static Supporter ConvertObject2Supporter(AttrObject ao)
        {
            Check(ao);
            Supporter result = new Supporter();
            result.Id = ToInt(ao[SharedObject.Attr.Id]);
            // Every field except the id is read through a numeric constant.
            result.Login = ToStr(ao[A_LOGIN]);
            result.Description = ToStr(ao[A_DESCRIPTION]);
            result.UserLevel = ToInt(ao[A_USERLEVEL]);
            result.UserDataId = ToInt(ao[A_USERDATAREF]);
            result.ProfileId = ToInt(ao[A_PROFILEREF]);
            return result;
        }

        public static User ConvertObject2User(AttrObject ao)
        {
            Check(ao);
            User result = new User();
            // The ids come from UserData used directly, not through an Attr enum; Name comes from
            // the shared name attribute.
            result.Id = ToInt(ao[UserData.Id]);
            result.Name = ToStr(ao[SharedObject.Attr.Name]);
            result.FirstName = ToStr(ao[UserData.name1]);
            result.LastName = ToStr(ao[UserData.name2]);
            result.Login = ToStr(ao[UserData.uid]);
            result.Email = ToStr(ao[UserData.email]);
            return result;
        }

        /// <summary>
        /// A path of the topology server: its id and its elements in path order.
        /// </summary>
        public static TopTree ConvertObject2TopTree(AttrObject ao)
        {
            Check(ao);
            TopTree result = new TopTree();
            result.Id = ToInt(ao[SB.Id]);
            // Nodes is set before the loop, so a path without an elements vector gives an empty
            // list rather than null.
            result.Nodes = new List<TopTreeNode>();
            AttrVector elements = ao[TreeServer.Path.Elements] as AttrVector;
            if (elements != null)
            {
                foreach (object element in elements)
                {
                    // Entries that are not objects are skipped, so Nodes.Count can be smaller than
                    // the length of the vector.
                    if (element is AttrObject)
                    {
                        result.Nodes.Add(ConvertObject2TopTreeNode((AttrObject)element));
                    }
                }
            }
            return result;
        }

        public static TopTreeNode ConvertObject2TopTreeNode(AttrObject ao)
        {
            Check(ao);
            TopTreeNode result = new TopTreeNode();
            result.Id = ToInt(ao[SB.Id]);
            result.TreeId = ToInt(ao[SBT.Tree_Id]);
            result.NodeId = ToInt(ao[SBT.Node_Id]);
            // The managed object id is read from the Subtype_Id attribute.
            result.ManagedObjectId = ToInt(ao[SBT.Subtype_Id]);
            result.DevType = ToInt(ao[SBT.DevType]);
            return result;
        }

        #region private methods

        /// <summary>
        /// A requested object the database does not hold.
        /// </summary>
        private static void Check(AttrObject ao)
        {
            // A null object stops the conversion here, and RaiseException later reports the
            // resulting NoDataException as a client fault.
            if (ao == null)
            {
                throw new NoDataException();
            }
        }

        private static int ToInt(object value)
        {
            // Nested objects and vectors are not numbers, so they map to 0 instead of reaching
            // Convert.ToInt32.
            if (value == null || value is DBNull || value is AttrObject || value is AttrVector)
            {
                return 0;
            }
            // Convert.ToInt32 accepts numbers and numeric text: "42" gives 42 and 3.7 rounds to 4.
            // "abc" throws FormatException, and a value beyond the int range throws
            // OverflowException.
            return Convert.ToInt32(value);
        }

        private static string ToStr(object value)
        {
            // Null and DBNull become empty text, so the string fields of the results are never
            // null.
            if (value == null || value is DBNull)
            {
                return "";
            }
            // Any other value is formatted by Convert.ToString with the current culture; the
            // number 7 becomes "7".
            return Convert.ToString(value);
        }

        private static DateTime ToDate(object value)
        {
            // Only values already typed as DateTime pass through. Text is not parsed and, like
            // null or DBNull, yields DateTime.MinValue.
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            return DateTime.MinValue;
        }

        #endregion
    }
}
