using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using Stubs;
using Xunit;

public class ConceptComTimeSurveyTests
{
    [Fact]
    public void ChangeRilRightRunsEachHandlerRemoveStopsOnlyThatOneAndDisposeUnadvisesAll()
    {
        var quantity = new ComEventSource(typeof(__cptTimeSurveyQty));
        var events = quantity.Events<__cptTimeSurveyQty_Event>();
        var log = new List<string>();
        __cptTimeSurveyQty_ChangeRilRightEventHandler first = () => log.Add("first");
        events.add_ChangeRilRight(first);
        events.add_ChangeRilRight(() => log.Add("second"));
        events.add_ChangeRilRight(() => log.Add("third"));

        quantity.Raise(1);
        events.remove_ChangeRilRight(first);
        quantity.Raise(1);
        ((IDisposable)events).Dispose();

        Assert.Equal(new[] { "first", "second", "third", "second", "third" }, log);
        Assert.Equal(0, quantity.Connections);
    }

    [Fact]
    public void RemoveIgnoresAnUnknownHandlerAndTakesATwiceAddedOneOnceAtATime()
    {
        var quantity = new ComEventSource(typeof(__cptTimeSurveyQty));
        var events = quantity.Events<__cptTimeSurveyQty_Event>();
        var log = new List<string>();
        __cptTimeSurveyQty_ChangeRilRightEventHandler twice = () => log.Add("twice");
        events.add_ChangeRilRight(twice);
        events.add_ChangeRilRight(twice);
        events.add_ChangeRilRight(() => log.Add("other"));

        events.remove_ChangeRilRight(() => { });
        events.remove_ChangeRilRight(twice);
        quantity.Raise(1);
        events.remove_ChangeRilRight(twice);
        quantity.Raise(1);

        Assert.Equal(new[] { "twice", "other", "other" }, log);
    }

    [Fact]
    public void AProviderOnAnObjectOfAnotherSourceFailsOnlyAtItsFirstAdd()
    {
        var events = new ComEventSource(typeof(WelraVan.__xnTimer)).Events<__cptTimeSurveyQty_Event>();

        var error = Assert.Throws<COMException>(() => events.add_ChangeRilRight(() => { }));
        Assert.Equal(unchecked((int)0x80040200), error.HResult);
    }
}
