/*
 * Gives seven document types an Events() extension that wraps the instance in a matching Rx
 * adapter, so its CLR events can be subscribed as observables; nothing here attaches a handler.
 */
namespace System.Windows.Documents
{
	public static class EventExtensions
	{
		public static RxDocumentPageEvents Events(this DocumentPage item)
		{
			 return new RxDocumentPageEvents(item);
		}

		public static RxDocumentPaginatorEvents Events(this DocumentPaginator item)
		{
			 return new RxDocumentPaginatorEvents(item);
		}

		public static RxDocumentReferenceCollectionEvents Events(this DocumentReferenceCollection item)
		{
			 return new RxDocumentReferenceCollectionEvents(item);
		}

		/// <summary>
		/// Overloads bind on the compile-time type: a variable typed DynamicDocumentPaginator gets
		/// this wrapper, so cast it to DocumentPaginator to reach the base wrapper's events.
		/// </summary>
		public static RxDynamicDocumentPaginatorEvents Events(this DynamicDocumentPaginator item)
		{
			 return new RxDynamicDocumentPaginatorEvents(item);
		}

		public static RxHyperlinkEvents Events(this Hyperlink item)
		{
			 return new RxHyperlinkEvents(item);
		}

		public static RxPageContentEvents Events(this PageContent item)
		{
			 return new RxPageContentEvents(item);
		}

		public static RxTextRangeEvents Events(this TextRange item)
		{
			 return new RxTextRangeEvents(item);
		}
	}

}
