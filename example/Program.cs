// Hooks handlers to a timer, a dialog and a quantity object (stand-ins from stubs/), raises their
// events and prints what the handlers saw and what came back.
using System;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;

var timer = new ComEventSource(typeof(__xnTimer));
__xnTimer_Event timerEvents = timer.Events<__xnTimer_Event>();
__xnTimer_OnTimerEventHandler first = () => Console.WriteLine("OnTimer: first handler");
__xnTimer_OnTimerEventHandler second = () => Console.WriteLine("OnTimer: second handler");
timerEvents.add_OnTimer(first);
timerEvents.add_OnTimer(second);
timer.Raise(1);
timerEvents.remove_OnTimer(first);
Console.WriteLine("first handler removed");
timer.Raise(1);

var dialog = new ComEventSource(typeof(__xnDialogs));
__xnDialogs_Event dialogEvents = dialog.Events<__xnDialogs_Event>();
dialogEvents.add_WMCommand((int hDlg, ref int wParam, ref int lParam) =>
{
    Console.WriteLine($"WMCommand: hDlg={hDlg} wParam={wParam} lParam={lParam}");
    wParam = 0x111;
});
dialogEvents.add_DialogOK((ref bool bCancel) =>
{
    Console.WriteLine($"DialogOK: bCancel={bCancel}");
    bCancel = true;
});
object[] command = dialog.Raise(1, 42, 7, 9);
Console.WriteLine($"back to the dialog: wParam={command[1]} lParam={command[2]}");
object[] ok = dialog.Raise(5, false);
Console.WriteLine($"back to the dialog: bCancel={ok[0]}");

var quantity = new ComEventSource(typeof(__cptTimeSurveyQty));
__cptTimeSurveyQty_Event quantityEvents = quantity.Events<__cptTimeSurveyQty_Event>();
quantityEvents.add_ChangeRilRight(() => Console.WriteLine("ChangeRilRight: handler"));
quantity.Raise(1);
((IDisposable)quantityEvents).Dispose();
Console.WriteLine($"quantity provider disposed: connections={quantity.Connections}");
