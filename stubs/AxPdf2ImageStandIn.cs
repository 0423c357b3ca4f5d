// A stand-in for the PDF-to-image ActiveX control (AxPdf2ImageClass), a Windows COM server, for
// machines without COM. It renders nothing: it opens the PDF with PdfPig to answer page counts and
// sizes, and its conversions only check the page. It is the control's connection point container
// and the connection point for IAxPdf2ImageEvents, and makes the library's event provider as the
// runtime makes it for the COM object, so that the library's own provider and sink helpers run
// for real.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using UglyToad.PdfPig;

#pragma warning disable CS0618 // UCOMIConnectionPoint and its container are the types the library uses.

namespace GALROZA.Stubs
{
	public class AxPdf2ImageStandIn : AxPdf2Image, UCOMIConnectionPointContainer, UCOMIConnectionPoint
	{
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		private sealed class OpenDocument
		{
			public PdfDocument Pdf;
			public int CurrentPage = 1;
		}

		private readonly Dictionary<int, OpenDocument> m_Documents = new Dictionary<int, OpenDocument>();
		private int m_LastHandle;
		private stdole.IFontDisp m_Font;

		private readonly Dictionary<int, IAxPdf2ImageEvents> m_Sinks = new Dictionary<int, IAxPdf2ImageEvents>();
		private int m_LastCookie;
		private IAxPdf2ImageEvents_Event m_Provider;

		private IAxPdf2ImageEvents_Event Provider
		{
			get
			{
				if (m_Provider == null)
				{
					ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
						typeof(IAxPdf2ImageEvents_Event), typeof(ComEventInterfaceAttribute));
					m_Provider = (IAxPdf2ImageEvents_Event)Activator.CreateInstance(attribute.EventProvider,
						BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
				}
				return m_Provider;
			}
		}

		public event IAxPdf2ImageEvents_OnClickEventHandler OnClick
		{
			add { Provider.OnClick += value; }
			remove { Provider.OnClick -= value; }
		}

		public event IAxPdf2ImageEvents_OnDblClickEventHandler OnDblClick
		{
			add { Provider.OnDblClick += value; }
			remove { Provider.OnDblClick -= value; }
		}

		// What the control does when a user clicks it: every sink advised at that moment is called.
		public void Click()
		{
			foreach (IAxPdf2ImageEvents sink in new List<IAxPdf2ImageEvents>(m_Sinks.Values))
			{
				sink.OnClick();
			}
		}

		public void DblClick()
		{
			foreach (IAxPdf2ImageEvents sink in new List<IAxPdf2ImageEvents>(m_Sinks.Values))
			{
				sink.OnDblClick();
			}
		}

		public int apOpen(string sFileName, string sOwnerPw, string sUserPw)
		{
			PdfDocument pdf;
			try
			{
				pdf = PdfDocument.Open(sFileName, new ParsingOptions { Passwords = new List<string> { sUserPw, sOwnerPw } });
			}
			catch (Exception)
			{
				return 0;
			}
			m_Documents.Add(++m_LastHandle, new OpenDocument { Pdf = pdf });
			return m_LastHandle;
		}

		public int apClose(int nHandle)
		{
			if (!m_Documents.TryGetValue(nHandle, out OpenDocument document))
			{
				return -1;
			}
			document.Pdf.Dispose();
			m_Documents.Remove(nHandle);
			return 0;
		}

		public int apGetPageCount(int nHandle)
		{
			return m_Documents.TryGetValue(nHandle, out OpenDocument document) ? document.Pdf.NumberOfPages : -1;
		}

		public int apGetPageWidth(int nHandle)
		{
			return m_Documents.TryGetValue(nHandle, out OpenDocument document)
				? (int)Math.Round(document.Pdf.GetPage(document.CurrentPage).Width) : -1;
		}

		public int apGetPageHeight(int nHandle)
		{
			return m_Documents.TryGetValue(nHandle, out OpenDocument document)
				? (int)Math.Round(document.Pdf.GetPage(document.CurrentPage).Height) : -1;
		}

		public int apConvert(int nHandle)
		{
			return apGetPageCount(nHandle);
		}

		public int apConvertPage(int nHandle, int nPageNo)
		{
			if (!m_Documents.TryGetValue(nHandle, out OpenDocument document))
			{
				return -1;
			}
			if (nPageNo < 1 || nPageNo > document.Pdf.NumberOfPages)
			{
				return 0;
			}
			document.CurrentPage = nPageNo;
			return 1;
		}

		public int apConvertPageToStream(int nHandle, int nPageNo)
		{
			return apConvertPage(nHandle, nPageNo);
		}

		public stdole.IFontDisp get_Font()
		{
			return m_Font;
		}

		public void let_Font(stdole.IFontDisp Value)
		{
			m_Font = Value;
		}

		public void set_Font(ref stdole.IFontDisp Value)
		{
			m_Font = Value;
		}

		// The stand-in lays out left to right.
		public int DrawTextBiDiModeFlagsReadingOnly()
		{
			return 0;
		}

		public bool IsRightToLeft()
		{
			return false;
		}

		public bool UseRightToLeftReading()
		{
			return false;
		}

		public bool UseRightToLeftScrollBar()
		{
			return false;
		}

		public void InitiateAction()
		{
		}

		public void SetSubComponent(bool IsSubComponent)
		{
		}

		public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
		{
			if (riid != typeof(IAxPdf2ImageEvents).GUID)
			{
				throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
			}
			ppCP = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++m_LastCookie;
			// A sink that is not an IAxPdf2ImageEvents makes this cast throw InvalidCastException,
			// whereas a COM connection point fails Advise with CONNECT_E_CANNOTCONNECT.
			m_Sinks.Add(pdwCookie, (IAxPdf2ImageEvents)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!m_Sinks.Remove(dwCookie))
			{
				throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
			}
		}

		public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// GetConnectionInterface and GetConnectionPointContainer throw NotImplementedException in
		/// this stub, unlike a COM connection point, which gives back the IID of its event
		/// interface and its container.
		/// </summary>
		public void GetConnectionInterface(out Guid pIID)
		{
			throw new NotImplementedException();
		}

		public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
		{
			throw new NotImplementedException();
		}

		public void EnumConnections(out UCOMIEnumConnections ppEnum)
		{
			throw new NotImplementedException();
		}
	}
}
