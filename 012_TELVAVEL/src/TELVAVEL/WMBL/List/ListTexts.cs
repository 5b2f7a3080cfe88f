/*
 * Loads the localized strings a list grid shows from the shared TextBuffer, once per language
 * reference. These cover grouping hints, paging words, edit, insert, delete and export captions,
 * and the empty-grid and search texts. They are kept in a hashtable keyed by the public *Key
 * strings. Callers build an instance with a language reference and then ask GetText for any of
 * those keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RT.WMBL.List
{
	[Serializable]
	public class ListTexts
	{
		#region Variables

		/// <summary>
		/// Each key here is added to the table exactly once in the constructor. Hashtable.Add
		/// throws on a duplicate key, so two keys with the same string would make construction
		/// fail.
		/// </summary>
		public static readonly string GroupByKey = "GROUP_BY";
		public static readonly string ItemsKey = "ITEMS";
		public static readonly string PageKey = "PAGE";
		public static readonly string FromKey = "FROM";
		public static readonly string LoadingKey = "DEFAULT_LOADING";
		public static readonly string GroupingNotificationKey = "GROUPING_NOTIFICATION";
		public static readonly string HideShowKey = "HYDE_SHOW";
		public static readonly string EditKey = "EDIT";
		public static readonly string InsertKey = "INSERT";
		public static readonly string DeleteKey = "DELETE";
		public static readonly string ExportKey = "EXPORT";
		public static readonly string ExcelKey = "EXCEL";
		public static readonly string XmlKey = "XML";
		public static readonly string DeleteItemKey = "DELETE_ITEM";
		public static readonly string EmptyGridKey = "EMPTY_GRID";
		public static readonly string SearchKey = "SEARCH";

		/// <summary>
		/// Untyped table from key string to the text returned by TextBuffer, cast back to string on
		/// read.
		/// </summary>
		private Hashtable _texts;

		private int _languageRef;
		#endregion

		#region Constructor

		public ListTexts(int languageRef)
		{
			_languageRef = languageRef;
			_texts = new Hashtable();
			// Every text is fetched eagerly here, so building one instance costs one buffer lookup
			// per key.
			_texts.Add(GroupByKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(9665, _languageRef));
			_texts.Add(ItemsKey,TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(11832, _languageRef));
			_texts.Add(PageKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(10817, _languageRef));
			_texts.Add(FromKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(9, _languageRef));
			_texts.Add(LoadingKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12624, _languageRef));
			_texts.Add(GroupingNotificationKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12625, _languageRef));
			_texts.Add(HideShowKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12631, _languageRef));
			_texts.Add(EditKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(3, _languageRef));
			_texts.Add(InsertKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(462, _languageRef));
			_texts.Add(DeleteKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(6, _languageRef));
			_texts.Add(ExportKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(334, _languageRef));
			_texts.Add(ExcelKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12626, _languageRef));
			_texts.Add(XmlKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12627, _languageRef));
			_texts.Add(DeleteItemKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12629, _languageRef));
			_texts.Add(EmptyGridKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12630, _languageRef));
			_texts.Add(SearchKey, TELVAVEL.WMDL.TextBuffer.Instance.GetTextByOriginalId(12628, _languageRef));
		}

		#endregion

		#region Methods

		public string GetText(string textId)
		{
			// An unknown key returns null rather than throwing, since the Hashtable indexer yields
			// null for missing keys.
			return (string)_texts[textId];
		}
		#endregion
	}
}
