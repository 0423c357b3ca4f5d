/*
 * Bridges .NET click and double-click subscriptions to a COM connection point that the container
 * finds by the events interface GUID. Each added handler gets its own sink helper, advised on the
 * connection point, and its cookie is kept so removal can unadvise exactly that sink. The
 * connection point is looked up lazily on the first add and released when the last sink is removed
 * or on Dispose, after which a later add looks it up again. Every method that touches the shared
 * fields holds the lock on this instance.
 */
using System;
using System.Threading;
namespace GALROZA
{
	internal sealed partial class IAxPdf2ImageEvents_EventProvider : IAxPdf2ImageEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

		public void add_OnDblClick(IAxPdf2ImageEvents_OnDblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					// After a release both fields are null, so this also re-creates the sink list
					// before it is used below.
					Init();
				}
				IAxPdf2ImageEvents_SinkHelper sinkHelper = new IAxPdf2ImageEvents_SinkHelper();
				// The cookie returned by Advise is the only handle Unadvise accepts, so each sink
				// stores its own.
				m_ConnectionPoint.Advise(sinkHelper, out int cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDblClickDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnDblClick(IAxPdf2ImageEvents_OnDblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// A null list, before the first add or after the last removal, counts as zero, so
				// removal then does nothing.
				int count = m_aEventSinkHelpers?.Count ?? 0;
				int index = 0;
				if (0 < count)
				{
					while (true)
					{
						IAxPdf2ImageEvents_SinkHelper sinkHelper = (IAxPdf2ImageEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Each sink carries one delegate, so a sink made for OnClick has a null
						// double-click delegate and is skipped; only the first match is removed.
						if (sinkHelper.m_OnDblClickDelegate != null && sinkHelper.m_OnDblClickDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// Count was read before RemoveAt, so 1 means the list is now empty.
							// With two sinks, removing one leaves the connection point held.
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						// No sink holds this handler, so removal returns quietly; the finally
						// block still releases the lock.
						if (index >= count)
						{
							return;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_OnClick(IAxPdf2ImageEvents_OnClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IAxPdf2ImageEvents_SinkHelper sinkHelper = new IAxPdf2ImageEvents_SinkHelper();
				m_ConnectionPoint.Advise(sinkHelper, out int cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnClickDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnClick(IAxPdf2ImageEvents_OnClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers?.Count ?? 0;
				int index = 0;
				if (0 < count)
				{
					while (true)
					{
						IAxPdf2ImageEvents_SinkHelper sinkHelper = (IAxPdf2ImageEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_OnClickDelegate != null && sinkHelper.m_OnClickDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
						if (index >= count)
						{
							return;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		private void Init()
		{
			Guid riid = typeof(IAxPdf2ImageEvents).GUID;
			// The out argument fills the field directly, leaving it ready for Advise.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public IAxPdf2ImageEvents_EventProvider(object container)
		{
			// The cast throws at construction if the container lacks the connection point
			// container interface.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Finalize is a plain method here, not the finalizer, which C# lets no code call; it
			// unadvises every sink and releases the connection point.
			Finalize();
			GC.SuppressFinalize(this);
		}

		public void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				// Without a connection point no handler was ever added, so nothing is advised.
				if (m_ConnectionPoint != null)
				{
					// Each cookie is unadvised before the connection point itself is released.
					foreach (IAxPdf2ImageEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The explicit interface events route subscription through the locked add and remove
		/// methods above.
		/// </summary>
		event IAxPdf2ImageEvents_OnClickEventHandler IAxPdf2ImageEvents_Event.OnClick
		{
			add { add_OnClick(value); }
			remove { remove_OnClick(value); }
		}

		event IAxPdf2ImageEvents_OnDblClickEventHandler IAxPdf2ImageEvents_Event.OnDblClick
		{
			add { add_OnDblClick(value); }
			remove { remove_OnDblClick(value); }
		}
	}
}
