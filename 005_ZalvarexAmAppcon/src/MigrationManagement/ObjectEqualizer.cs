namespace Zalvarex.Am.Appcon.MigrationManagement
{
	/// <summary>
	/// class to equalize objects
	/// </summary>
	public class ObjectEqualizer : AmRemoteService
	{
		/// <summary>
		/// Reference to the AM interface
		/// </summary>
		private tGAMMigrationMgmt.IAMObjectEqualizer m_objectEqualizer;

		/// <summary>
		/// constructor for the object
		/// </summary>
		/// <param name="system">The AM system instance</param>
		/// <param name="objectEqualizer">AM Interface</param>
		internal ObjectEqualizer(AmSystem system, tGAMMigrationMgmt.IAMObjectEqualizer objectEqualizer)
			: base(system)
		{
			m_objectEqualizer = objectEqualizer;
		}

		/// <summary>
		/// maps given source objectreplicas to target objectreplicas by name of the object
		/// </summary>
		/// <param name="dynUuidSourceMot">dynamic UUID of the source-MOT</param>
		/// <param name="dynUuidTargetMot">dynamic UUID of the target-MOT</param>
		/// <param name="nameToUuid">map of object-names to object-uuids</param>
		/// <param name="options">extra-options to consider while mapping</param>
		/// <param name="retvals">returns all function-return-values for the name-uuid-pairs in arguments "nameToUuid"</param>
		/// <param name="mappedObjects">returns all name-uuid-pairs where the value was found AND MAPPED correctly</param>
		/// <returns>returns true when no un-expected error occurred. (NOT when mapping was done. returns true also when name was not found)</returns>
		public Zalvarex.Utils.Appcon.ACReturn MapObjectsByName(string dynUuidSourceMot, string dynUuidTargetMot, System.Collections.Generic.IList<NameUuidPair> nameToUuid, EAddObjectOptions options, out System.Collections.Generic.IList<Zalvarex.Utils.Appcon.ACReturn> retvals, out System.Collections.Generic.IList<UuidPair> mappedObjects)
		{
			retvals = new System.Collections.Generic.List<Zalvarex.Utils.Appcon.ACReturn>();
			mappedObjects = new System.Collections.Generic.List<UuidPair>();

			// Keeps the order of nameToUuid, so retvals[i] belongs to nameToUuid[i] when the
			// server answers one code per pair.
			tGCommon.SWNameUUIDPair[] fromObjects = new tGCommon.SWNameUUIDPair[nameToUuid.Count];

			int i = 0;
			foreach (NameUuidPair x in nameToUuid)
			{
				fromObjects[i++] = x.SWNameUUIDPair;
			}

			try
			{
				long[] resultCodes;
				tGCommon.SObjectID[] processedObjects;
				// Remote argument order is target before source, the reverse of this method's
				// parameters; keep it when editing.
				long resultCode = m_objectEqualizer.mapObjectsByName(AmSession.SID, dynUuidTargetMot, dynUuidSourceMot, fromObjects,
					   (short)options, out resultCodes, out processedObjects);

				foreach (long code in resultCodes) //function-return-value for every value in parameter "nameToUuid"
				{
					retvals.Add(new Zalvarex.Utils.Appcon.ACReturn(code, AmSession, false));
				}

				foreach (tGCommon.SObjectID objId in processedObjects) //all objectreplicas found and mapped
				{
					mappedObjects.Add(new UuidPair(objId));
				}

				// Per-object codes are collected before this check, so a caller still sees partial
				// results when the call as a whole fails.
				if (resultCode != 0)
				{
					Zalvarex.Utils.Appcon.ACReturn retval = new Zalvarex.Utils.Appcon.ACReturn(resultCode, AmSession, false);
					Zalvarex.Utils.Logger.Interface.TorriVoFactory.Logger.Error("mapObjectsByName returned error: " + retval.Text);
					return retval;
				}
			}
			catch (System.Exception ex) { return ReportConnectionProblem(ex); }
			return new Zalvarex.Utils.Appcon.ACReturn();
		}

		/// <summary>
		/// maps any object in the given source node always to the given target node by name
		/// </summary>
		/// <param name="dynUuidSourceMot">dynamic UUID of the source-node</param>
		/// <param name="dynUuidTargetMot">dynamic UUID of the target-node</param>
		/// <param name="options">extra-options to consider while mapping</param>
		/// <param name="mappedObjects">returns the objects of the source-node which have been successfully mapped to the given target-node</param>
		/// <returns>returns true when no un-expected error occurred. (NOT when mapping was done. returns true also when no local objects exist on source-node)</returns>
		public Zalvarex.Utils.Appcon.ACReturn MapDiscoverObjectsBySourceNames(string dynUuidSourceMot, string dynUuidTargetMot, EAddObjectOptions options, out System.Collections.Generic.IList<UuidPair> mappedObjects)
		{
			mappedObjects = new System.Collections.Generic.List<UuidPair>();

			try
			{
				tGCommon.SObjectID[] processedObjects;
				long resultCode = m_objectEqualizer.mapDiscoverObjectsBySourceNames(AmSession.SID, dynUuidSourceMot,
					dynUuidTargetMot, (short)options, out processedObjects);

				foreach (tGCommon.SObjectID objId in processedObjects) //all objectreplicas found and mapped
				{
					mappedObjects.Add(new UuidPair(objId));
				}

				if (resultCode != 0)
				{
					Zalvarex.Utils.Appcon.ACReturn retval = new Zalvarex.Utils.Appcon.ACReturn(resultCode, AmSession, false);
					Zalvarex.Utils.Logger.Interface.TorriVoFactory.Logger.Error("mapDiscoverObjectsBySourceNames returned error: " + retval.Text);
					return retval;
				}
			}
			catch (System.Exception ex) { return ReportConnectionProblem(ex); }
			return new Zalvarex.Utils.Appcon.ACReturn();
		}
	}
}
