/*
 * Adds the drop-down open and close events of a ComboBox as observables on top of the selector
 * events from the RxSelectorEvents base.
 */
using System.Reactive.Linq;
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls;

public class ComboBoxEvents : Primitives.RxSelectorEvents
{
    private readonly ComboBox _data;

    public ComboBoxEvents(ComboBox data) : base(data)
    {
        _data = data;
    }

    /// <summary>
    /// The non-generic EventHandler delegate is used, so each notification carries only the
    /// EventArgs the combo box raised, without the sender.
    /// </summary>
    public IObservable<EventArgs> DropDownClosed => Observable.FromEvent<EventHandler, EventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.DropDownClosed += x,
            x => _data.DropDownClosed -= x);

    public IObservable<EventArgs> DropDownOpened => Observable.FromEvent<EventHandler, EventArgs>
        (
            eventHandler => (sender, e) => eventHandler(e),
            x => _data.DropDownOpened += x,
            x => _data.DropDownOpened -= x);
}
