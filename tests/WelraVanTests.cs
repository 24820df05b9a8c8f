using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stubs;
using WelraVan;
using Xunit;

public class WelraVanTests
{
    [Fact]
    public void OnTimerRunsEachHandlerAndRemoveStopsOnlyThatOne()
    {
        var timer = new ComEventSource(typeof(__xnTimer));
        var events = timer.Events<__xnTimer_Event>();
        var log = new List<string>();
        __xnTimer_OnTimerEventHandler first = () => log.Add("first");
        events.add_OnTimer(first);
        events.add_OnTimer(() => log.Add("second"));

        timer.Raise(1);
        events.remove_OnTimer(first);
        timer.Raise(1);

        Assert.Equal(new[] { "first", "second", "second" }, log);
        Assert.Equal(1, timer.Connections);
    }

    [Fact]
    public void EachDialogEventReachesOnlyItsOwnHandlerAndByRefValuesComeBack()
    {
        var dialog = new ComEventSource(typeof(__xnDialogs));
        var events = dialog.Events<__xnDialogs_Event>();
        var log = new List<string>();
        events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) => { log.Add($"WMCommand {hDlg}"); wParam += 1; lParam += 2; });
        events.add_InitDialog(hDlg => log.Add($"InitDialog {hDlg}"));
        events.add_FileChange(hDlg => log.Add($"FileChange {hDlg}"));
        events.add_FolderChange(hDlg => log.Add($"FolderChange {hDlg}"));
        events.add_DialogOK((ref bool bCancel) => { log.Add("DialogOK"); bCancel = true; });
        events.add_TypeChange(hDlg => log.Add($"TypeChange {hDlg}"));
        events.add_DialogClose(() => log.Add("DialogClose"));

        Assert.Equal(new object[] { 11, 21, 32 }, dialog.Raise(1, 11, 20, 30));
        dialog.Raise(2, 12);
        dialog.Raise(3, 13);
        dialog.Raise(4, 14);
        Assert.Equal(new object[] { true }, dialog.Raise(5, false));
        dialog.Raise(6, 16);
        dialog.Raise(7);

        Assert.Equal(new[] { "WMCommand 11", "InitDialog 12", "FileChange 13", "FolderChange 14", "DialogOK", "TypeChange 16", "DialogClose" }, log);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedOrAddedForAnotherEventChangesNothing()
    {
        var dialog = new ComEventSource(typeof(__xnDialogs));
        var events = dialog.Events<__xnDialogs_Event>();
        var seen = new List<int>();
        void Handler(int hDlg) => seen.Add(hDlg);
        events.add_InitDialog(Handler);

        events.remove_FileChange(Handler);
        events.remove_InitDialog(hDlg => { });
        dialog.Raise(2, 5);

        Assert.Equal(new[] { 5 }, seen);
        Assert.Equal(1, dialog.Connections);
    }

    [Fact]
    public void AHandlerAddedTwiceNeedsTwoRemoves()
    {
        var timer = new ComEventSource(typeof(__xnTimer));
        var events = timer.Events<__xnTimer_Event>();
        var log = new List<string>();
        __xnTimer_OnTimerEventHandler twice = () => log.Add("twice");
        events.add_OnTimer(twice);
        events.add_OnTimer(twice);
        events.add_OnTimer(() => log.Add("other"));

        events.remove_OnTimer(twice);
        timer.Raise(1);
        events.remove_OnTimer(twice);
        timer.Raise(1);

        Assert.Equal(new[] { "twice", "other", "other" }, log);
    }

    [Fact]
    public void AProviderOnAnObjectOfAnotherSourceFailsOnlyAtItsFirstAdd()
    {
        var events = new ComEventSource(typeof(__xnDialogs)).Events<__xnTimer_Event>();

        var error = Assert.Throws<COMException>(() => events.add_OnTimer(() => { }));
        Assert.Equal(unchecked((int)0x80040200), error.HResult);
    }
}
