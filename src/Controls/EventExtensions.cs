/*
 * Gives WPF control objects an Events() extension method that wraps the object in a matching
 * Rx*Events class, whose properties expose the object's .NET events as IObservable sequences.
 * Every overload does the same thing: it allocates a new wrapper around the given instance and
 * returns it, with no caching, so two calls give two independent wrappers over the same control.
 * Creating a wrapper attaches no handlers; handlers are attached only when one of its observables
 * is subscribed.
 */
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using _Controls = System.Windows.Controls;

namespace System.Windows.Controls 
{
    public static class EventExtensions 
    {
        /// <summary>
        /// C# overload resolution picks the overload for the most derived static type, so a
        /// variable typed Calendar gets RxCalendarEvents with calendar events plus the inherited
        /// control events, while the same object held as Control gets only RxControlEvents.
        /// </summary>
        public static RxCalendarEvents Events(this Calendar item)
        {
            // No argument is checked for null; a null item is stored in the wrapper as-is and is
            // only touched when one of its observables is subscribed.
            return new RxCalendarEvents(item);
        }
        public static RxCalendarDateRangeEvents Events(this CalendarDateRange item)
        {
            return new RxCalendarDateRangeEvents(item);
        }
        public static RxComboBoxEvents Events(this ComboBox item)
        {
            return new RxComboBoxEvents(item);
        }
        public static RxContextMenuEvents Events(this ContextMenu item)
        {
            return new RxContextMenuEvents(item);
        }
        /// <summary>
        /// Fallback for any Control without a more specific overload here, and the one chosen when
        /// a derived control is held in a Control-typed variable.
        /// </summary>
        public static RxControlEvents Events(this Control item)
        {
            return new RxControlEvents(item);
        }
        public static RxDataGridEvents Events(this DataGrid item)
        {
            return new RxDataGridEvents(item);
        }
        public static RxDataGridCellEvents Events(this DataGridCell item)
        {
            return new RxDataGridCellEvents(item);
        }
        public static RxDataGridColumnEvents Events(this DataGridColumn item)
        {
            return new RxDataGridColumnEvents(item);
        }
        public static RxDataGridRowEvents Events(this DataGridRow item)
        {
            return new RxDataGridRowEvents(item);
        }
        public static RxDatePickerEvents Events(this DatePicker item)
        {
            return new RxDatePickerEvents(item);
        }
        public static RxExpanderEvents Events(this Expander item)
        {
            return new RxExpanderEvents(item);
        }
        public static RxFrameEvents Events(this Frame item)
        {
            return new RxFrameEvents(item);
        }
        public static RxImageEvents Events(this Image item)
        {
            return new RxImageEvents(item);
        }
        public static RxInkCanvasEvents Events(this InkCanvas item)
        {
            return new RxInkCanvasEvents(item);
        }
        public static RxItemContainerGeneratorEvents Events(this ItemContainerGenerator item)
        {
            return new RxItemContainerGeneratorEvents(item);
        }
        public static RxListBoxItemEvents Events(this ListBoxItem item)
        {
            return new RxListBoxItemEvents(item);
        }
        public static RxMediaElementEvents Events(this MediaElement item)
        {
            return new RxMediaElementEvents(item);
        }
        public static RxMenuItemEvents Events(this MenuItem item)
        {
            return new RxMenuItemEvents(item);
        }
        public static RxPasswordBoxEvents Events(this PasswordBox item)
        {
            return new RxPasswordBoxEvents(item);
        }
        public static RxScrollViewerEvents Events(this ScrollViewer item)
        {
            return new RxScrollViewerEvents(item);
        }
        public static RxToolTipEvents Events(this ToolTip item)
        {
            return new RxToolTipEvents(item);
        }
        public static RxTreeViewEvents Events(this TreeView item)
        {
            return new RxTreeViewEvents(item);
        }
        public static RxTreeViewItemEvents Events(this TreeViewItem item)
        {
            return new RxTreeViewItemEvents(item);
        }
        public static RxWebBrowserEvents Events(this WebBrowser item)
        {
            return new RxWebBrowserEvents(item);
        }
    }
}
