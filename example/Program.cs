using System;
using GALROZA;
using GALROZA.Stubs;

// Example <file.pdf> [ownerPassword userPassword]: opens the PDF through the control, converts
// each page and the whole document, and shows the control's click events.
public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.WriteLine("usage: Example <file.pdf> [ownerPassword userPassword]");
			return 1;
		}
		// On Windows this is `new AxPdf2Image()`; here the stand-in takes the control's place.
		AxPdf2ImageStandIn standIn = new AxPdf2ImageStandIn();
		AxPdf2Image control = standIn;
		control.OnClick += () => Console.WriteLine("OnClick: the control was clicked");
		control.OnDblClick += () => Console.WriteLine("OnDblClick: the control was double-clicked");

		int handle = control.apOpen(args[0], args.Length > 1 ? args[1] : "", args.Length > 2 ? args[2] : "");
		if (handle == 0)
		{
			Console.WriteLine("The file " + args[0] + " can't be opened.");
			return 1;
		}
		int pageCount = control.apGetPageCount(handle);
		Console.WriteLine("Pages: " + pageCount);
		for (int page = 1; page <= pageCount; page++)
		{
			int result = control.apConvertPage(handle, page);
			Console.WriteLine("Page " + page + ": apConvertPage " + result + ", " + control.apGetPageWidth(handle) + " x "
				+ control.apGetPageHeight(handle) + " points");
		}
		Console.WriteLine("apConvert: " + control.apConvert(handle));
		control.apClose(handle);

		standIn.Click();
		standIn.DblClick();
		return 0;
	}
}
