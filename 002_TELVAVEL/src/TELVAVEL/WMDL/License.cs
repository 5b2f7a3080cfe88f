namespace TELVAVEL.WMDL
{
	/// <summary>
	/// The licensed products (the value is the id of the product's INVDistrTable row) and the
	/// licence validation, handed to the WebLicense component.
	/// </summary>
	public class License
	{
		public enum LicenseName
		{
			theGuard_ServiceCenter_Asset_Inventory_Management = 103,
			theGuard_ServiceCenter_Asset_Inventory_Node = 111,
			theGuard_ServiceCenter_Configuration_Management = 116,
			theGuard_ServiceCenter_CMDB_Property = 117,
			theGuard_ServiceDesk_Incident_Management = 120,
			theGuard_NetworkManager_Terminal_Server_Edition = 130,
			theGuard_MultiSiteEdition_SiteServer = 131,
			ServiceTree = 132,
			CmdbWebservice = 140,
			LN_WEBSERVICE_CONNECTION = 150,
			LN_APPLICATION_MANAGER_CONNECTION = 151,
			LN_EXCHANGE_CONNECTION = 152,
			LN_EXTERNAL_OBJECT_CONNECTION = 153,
			LN_JMX_CONNECTION = 154,
			LN_MSSQL_CONNECTION = 155,
			LN_ORACLE_CONNECTION = 156,
			LN_SAP_COMPONENTS_CONNECTION = 157,
			LN_SAP_CONNECTION = 158,
			LN_SAP_CONTROL_CONNECTION = 159,
			LN_SAP_RFC_CONNECTION = 160,
			LN_SQL_CONNECTION = 161,
			LN_UNIX_AIX_CONNECTION = 162,
			LN_UNIX_HP_CONNECTION = 163,
			LN_UNIX_LINUX_CONNECTION = 164,
			LN_UNIX_SOLARIS_CONNECTION = 165,
			LN_VI_CONNECTION = 166
		}

		private Interop.WebLicense.License _lic = new Interop.WebLicense.License();

		/// <summary>
		/// {count, expiry, major, minor} of the licence row.
		/// </summary>
		public object[] CheckLicence(int id, string serial, string syscode, string key)
		{
			return (object[])_lic.CheckLicence(id, serial, syscode, key);
		}

		public int GetLicenseCount(int id, string serial, string syscode, string key)
		{
			return _lic.GetLicenseCount(id, serial, syscode, key);
		}
	}

	/// <summary>
	/// Privileges a user's groups grant, and what they allow.
	/// </summary>
	public class Privilege
	{
		public enum Activity
		{
			READ = 0, View = 0, VIEW = 0,
			WRITE = 1, Insert = 1, ADD = 1, CREATE = 1,
			EDIT = 2, Edit = 2, UPDATE = 2, Change = 2, Modify = 2,
			DELETE = 3, Delete = 3
		}

		public enum Name
		{
			Administration, AdmNodeGrp, AdmPrivilege, AdmSwGrp, AdmUserGrp, ASSETINVENTORY, AssetInventoryManagementPrivilege,
			MO_AssetInventory, NodeClassBaseRecord, SC_ASSETINVENTORY, VIEWASSETINV_RT, VIEW_ASSET, WEBMEDIA_ASSETINVENTORY,
			WEBMEDIA_INVENTORY
		}

		public const string CFG_MGMT = "CFG_MGMT";
	}
}
