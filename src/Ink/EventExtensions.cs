/*
 * Adds Events() to five ink types, each returning a new Rx adapter around the given instance. A
 * null instance is accepted here and fails only once an observable from the adapter is subscribed.
 */
namespace System.Windows.Ink
{
	public static class EventExtensions
	{
		public static RxDrawingAttributesEvents Events(this DrawingAttributes item)
		{
			 return new RxDrawingAttributesEvents(item);
		}

		public static RxIncrementalLassoHitTesterEvents Events(this IncrementalLassoHitTester item)
		{
			 return new RxIncrementalLassoHitTesterEvents(item);
		}

		public static RxIncrementalStrokeHitTesterEvents Events(this IncrementalStrokeHitTester item)
		{
			 return new RxIncrementalStrokeHitTesterEvents(item);
		}

		public static RxStrokeEvents Events(this Stroke item)
		{
			 return new RxStrokeEvents(item);
		}

		public static RxStrokeCollectionEvents Events(this StrokeCollection item)
		{
			 return new RxStrokeCollectionEvents(item);
		}
	}

}
