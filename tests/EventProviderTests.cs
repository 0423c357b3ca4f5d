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
		AxPdf2ImageStandIn standIn = new AxPdf2ImageStandIn();
		AxPdf2Image control = standIn;
		int clicks = 0, doubleClicks = 0;
		control.OnClick += () => clicks++;

		standIn.DblClick();
		Assert.Equal(0, clicks);

		control.OnDblClick += () => doubleClicks++;
		standIn.Click();
		Assert.Equal(1, clicks);
		Assert.Equal(0, doubleClicks);

		standIn.DblClick();
		Assert.Equal(1, clicks);
		Assert.Equal(1, doubleClicks);
	}

	[Fact]
	public void RemovingAHandlerStopsOnlyThatSubscription()
	{
		AxPdf2ImageStandIn standIn = new AxPdf2ImageStandIn();
		AxPdf2Image control = standIn;
		int first = 0, second = 0, never = 0;
		IAxPdf2ImageEvents_OnClickEventHandler firstHandler = () => first++;
		IAxPdf2ImageEvents_OnClickEventHandler secondHandler = () => second++;
		// Removing handlers that were never added, both here and with the later lambda, is
		// expected to change nothing.
		control.OnClick -= firstHandler;
		control.OnDblClick -= () => never++;
		control.OnClick += firstHandler;
		control.OnClick += secondHandler;
		control.OnClick += firstHandler;

		control.OnClick -= () => never++;
		standIn.Click();
		Assert.Equal(2, first);
		Assert.Equal(1, second);

		// firstHandler was added twice, so one removal leaves one subscription of it, and a click
		// now adds one to each count: 2 to 3 and 1 to 2.
		control.OnClick -= firstHandler;
		standIn.Click();
		Assert.Equal(3, first);
		Assert.Equal(2, second);

		control.OnClick -= secondHandler;
		standIn.Click();
		Assert.Equal(4, first);
		Assert.Equal(2, second);
	}
}
