using GALROZA;
using GALROZA.Stubs;
using Xunit;

// Each test leaves a handler subscribed: removing the last one ends in Marshal.ReleaseComObject,
// which only the real control takes.
public class EventProviderTests
{
	[Fact]
	public void ClickAndDoubleClickRunOnlyTheirOwnHandlers()
	{
		AxPdf2ImageStandIn control = new AxPdf2ImageStandIn();
		IAxPdf2ImageEvents_Event events = control;
		int clicks = 0, doubleClicks = 0;
		events.OnClick += () => clicks++;

		control.DblClick();
		Assert.Equal(0, clicks);

		events.OnDblClick += () => doubleClicks++;
		control.Click();
		Assert.Equal(1, clicks);
		Assert.Equal(0, doubleClicks);

		control.DblClick();
		Assert.Equal(1, clicks);
		Assert.Equal(1, doubleClicks);
	}

	[Fact]
	public void RemovingAHandlerStopsOnlyThatSubscription()
	{
		AxPdf2ImageStandIn control = new AxPdf2ImageStandIn();
		IAxPdf2ImageEvents_Event events = control;
		int first = 0, second = 0, never = 0;
		IAxPdf2ImageEvents_OnClickEventHandler firstHandler = () => first++;
		IAxPdf2ImageEvents_OnClickEventHandler secondHandler = () => second++;
		events.OnClick += firstHandler;
		events.OnClick += secondHandler;
		events.OnClick += firstHandler;

		events.OnClick -= () => never++;
		control.Click();
		Assert.Equal(2, first);
		Assert.Equal(1, second);

		events.OnClick -= firstHandler;
		control.Click();
		Assert.Equal(3, first);
		Assert.Equal(2, second);

		events.OnClick -= secondHandler;
		control.Click();
		Assert.Equal(4, first);
		Assert.Equal(2, second);
	}
}
