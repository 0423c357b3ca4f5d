/*
 * Declares COM interop types for a PDF-to-image control. AxPdf2ImageClass exposes extern members
 * that the runtime forwards to the COM object through the dual interface IAxPdf2Image; apOpen
 * takes a file name and two passwords and returns an int, and the other ap methods take an int
 * nHandle. For events, the COM object calls OnClick (DispId 1) or OnDblClick (DispId 3) on an
 * IAxPdf2ImageEvents_SinkHelper, which invokes whichever .NET delegate is stored in its matching
 * field. The enums mirror type library values by their implicit numbers.
 */
namespace GALROZA {
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System;

  // This class sinks events for the IAxPdf2ImageEvents connection point.
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IAxPdf2ImageEvents_SinkHelper : IAxPdf2ImageEvents
    {
        /// <summary>
        /// Null means no subscriber for double-click. The field is public, so other code can assign
        /// or combine delegates here directly.
        /// </summary>
        public IAxPdf2ImageEvents_OnDblClickEventHandler m_OnDblClickDelegate;
      
        /// <summary>
        /// Reached when the COM source calls DispId 3 on the events dispinterface; with no delegate
        /// stored, the call does nothing instead of throwing.
        /// </summary>
        public void OnDblClick()
        {
          if(m_OnDblClickDelegate != null)
            m_OnDblClickDelegate();
        
          return;
        }
      
        /// <summary>
        /// Holds the click subscriber in the same way as the double-click field; null until
        /// assigned.
        /// </summary>
        public IAxPdf2ImageEvents_OnClickEventHandler m_OnClickDelegate;
      
        /// <summary>
        /// Reached through DispId 1; forwards to the stored delegate only when one is present.
        /// </summary>
        public void OnClick()
        {
          if(m_OnClickDelegate != null)
            m_OnClickDelegate();
        
          return;
        }
      
      
  /// <summary>
  /// Starts at 0 from the constructor; nothing else in this class reads or writes it.
  /// </summary>
  public int m_dwCookie;
    
    
    /// <summary>
    /// Internal, so only code in this assembly can create a sink; both delegates start null, so
    /// events that arrive before assignment are ignored.
    /// </summary>
    internal IAxPdf2ImageEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnDblClickDelegate = null;
      m_OnClickDelegate = null;
    }
    
  }
}

namespace GALROZA {

  using System.Runtime.InteropServices;
  using System;

  /// <summary>
  /// Hidden from COM, since only .NET subscribers use it; it has no parameters and no return value,
  /// matching the event method's signature.
  /// </summary>
  [ComVisible(false)]
public delegate void IAxPdf2ImageEvents_OnClickEventHandler();

  [ComVisible(false)]
public delegate void IAxPdf2ImageEvents_OnDblClickEventHandler();
}

namespace GALROZA {

  using System.Runtime.InteropServices;
  using System;

  /// <summary>
  /// The .NET side of the IAxPdf2ImageEvents source interface: subscribing on the COM object makes
  /// the runtime create the event provider named here, with the object as its container.
  /// </summary>
  [ComEventInterface(typeof(IAxPdf2ImageEvents), typeof(IAxPdf2ImageEvents_EventProvider))]
[ComVisible(false)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface IAxPdf2ImageEvents_Event
  {
  /// <summary>
  /// Raised when the COM object calls OnClick on a sink; adding a handler goes through the event
  /// provider named in the attribute above.
  /// </summary>
  event IAxPdf2ImageEvents_OnClickEventHandler OnClick;
  
  event IAxPdf2ImageEvents_OnDblClickEventHandler OnDblClick;
  }
}

namespace GALROZA {

  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System;

  /// <summary>
  /// Values are implicit: taLeftJustify 0, taRightJustify 1, taCenter 2. COM passes the number, so
  /// reordering members changes their meaning.
  /// </summary>
  [Guid("3BF91DD5-04C3-482B-BAA4-4F2F47A1EC8E")]
public enum TxAlignment {
    taLeftJustify,
    taRightJustify,
    taCenter
  }

  /// <summary>
  /// Dispatched through IDispatch by DispId rather than vtable slot, so the DispIds must match the
  /// COM object's, while member order is not significant.
  /// </summary>
  [ComImport]
[Guid("354711DB-003A-43A8-A794-2AE3DCF0B018")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IAxPdf2ImageEvents
  {
  /// <summary>
  /// PreserveSig means no HRESULT is turned into an exception on this call.
  /// </summary>
  [MethodImpl( MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] [DispId(1)]
  void OnClick();
  
  [MethodImpl( MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] [DispId(3)]
  void OnDblClick();
  
  }
}

namespace GALROZA {

  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System;

  /// <summary>
  /// Implicit values: bvNone 0, bvLowered 1, bvRaised 2, bvSpace 3.
  /// </summary>
  [Guid("34819BCA-A94A-4424-8A56-ADB3A81BC1C3")]
public enum TxBevelCut {
    bvNone,
    bvLowered,
    bvRaised,
    bvSpace
  }

  /// <summary>
  /// A dual interface with the same Guid as the AxPdf2Image coclass interface. Vtable calls follow
  /// declaration order, so members must not be reordered or removed.
  /// </summary>
  [ComImport]
[Guid("C3E234BE-DD38-4ACF-8A3C-9CE14241ACF6")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
public interface IAxPdf2Image
  {
  /// <summary>
  /// All three Font accessors share DispId -512, the standard font property: get returns it, let
  /// assigns by value and set assigns by reference.
  /// </summary>
  [MethodImpl( MethodImplOptions.InternalCall)] [SpecialName] [DispId(-512)]
  [return:MarshalAs(UnmanagedType.Interface)] [return:ComAliasName("stdole.IFontDisp")]
  stdole.IFontDisp get_Font();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [SpecialName] [DispId(-512)]
  void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] 
    stdole.IFontDisp Value);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [SpecialName] [DispId(-512)]
  void set_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref 
    stdole.IFontDisp Value);
  
  /// <summary>
  /// Returns the flags as a raw int with no enum mapping.
  /// </summary>
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(16)]
  int DrawTextBiDiModeFlagsReadingOnly();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(17)]
  void InitiateAction();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(18)]
  bool IsRightToLeft();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(21)]
  bool UseRightToLeftReading();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(22)]
  bool UseRightToLeftScrollBar();

  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(24)]
  void SetSubComponent([In] bool IsSubComponent);
  
  /// <summary>
  /// All three strings are marshalled as BSTR. The int result is the value the following methods
  /// take as nHandle.
  /// </summary>
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(15)]
  int apOpen([In] [MarshalAs(UnmanagedType.BStr)] string sFileName, [In] [MarshalAs(UnmanagedType.BStr)] string 
    sOwnerPw, [In] [MarshalAs(UnmanagedType.BStr)] string sUserPw);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(19)]
  int apClose([In] int nHandle);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(20)]
  int apConvert([In] int nHandle);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(23)]
  int apConvertPage([In] int nHandle, [In] int nPageNo);
  
  /// <summary>
  /// Same inputs as apConvertPage but a different DispId (48). The int result has no wrapper type.
  /// </summary>
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(48)]
  int apConvertPageToStream([In] int nHandle, [In] int nPageNo);
  
  /// <summary>
  /// The page count and page sizes are returned as plain ints for the given handle.
  /// </summary>
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(29)]
  int apGetPageCount([In] int nHandle);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(30)]
  int apGetPageHeight([In] int nHandle);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(31)]
  int apGetPageWidth([In] int nHandle);
  }
}

namespace GALROZA {

  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System;

  /// <summary>
  /// The coclass interface: `new AxPdf2Image()` creates an AxPdf2ImageClass.
  /// </summary>
  [ComImport]
[Guid("C3E234BE-DD38-4ACF-8A3C-9CE14241ACF6")]
[CoClass(typeof(AxPdf2ImageClass))]
public interface AxPdf2Image : IAxPdf2Image, IAxPdf2ImageEvents_Event
  {
  }

  /// <summary>
  /// Every method is extern with InternalCall, so the runtime routes it to the created COM object.
  /// The ComSourceInterfaces string names the source interface and ends with a double null, which
  /// is the list terminator.
  /// </summary>
  [ComImport]
[Guid("9C236E47-AFAC-4FCD-82F5-980F2771BA0B")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
[ComSourceInterfaces("GALROZA.IAxPdf2ImageEvents\0\0")]
public class AxPdf2ImageClass : 
  IAxPdf2Image,
  AxPdf2Image,
  IAxPdf2ImageEvents_Event
  {
  [MethodImpl( MethodImplOptions.InternalCall)] [SpecialName] [DispId(-512)]
  [return:MarshalAs(UnmanagedType.Interface)] [return:ComAliasName("stdole.IFontDisp")]
  public virtual extern stdole.IFontDisp get_Font();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [SpecialName] [DispId(-512)]
  public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] 
    stdole.IFontDisp Value);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [SpecialName] [DispId(-512)]
  public virtual extern void set_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref 
    stdole.IFontDisp Value);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(16)]
  public virtual extern int DrawTextBiDiModeFlagsReadingOnly();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(17)]
  public virtual extern void InitiateAction();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(18)]
  public virtual extern bool IsRightToLeft();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(21)]
  public virtual extern bool UseRightToLeftReading();
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(22)]
  public virtual extern bool UseRightToLeftScrollBar();

  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(24)]
  public virtual extern void SetSubComponent([In] bool IsSubComponent);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(15)]
  public virtual extern int apOpen([In] [MarshalAs(UnmanagedType.BStr)] string sFileName, [In] [MarshalAs(UnmanagedType.BStr)] 
    string sOwnerPw, [In] [MarshalAs(UnmanagedType.BStr)] string sUserPw);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(19)]
  public virtual extern int apClose([In] int nHandle);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(20)]
  public virtual extern int apConvert([In] int nHandle);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(23)]
  public virtual extern int apConvertPage([In] int nHandle, [In] int nPageNo);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(48)]
  public virtual extern int apConvertPageToStream([In] int nHandle, [In] int nPageNo);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(29)]
  public virtual extern int apGetPageCount([In] int nHandle);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(30)]
  public virtual extern int apGetPageHeight([In] int nHandle);
  
  [MethodImpl( MethodImplOptions.InternalCall)] [DispId(31)]
  public virtual extern int apGetPageWidth([In] int nHandle);
  
  /// <summary>
  /// Extern events: subscribing is handled by the runtime through the ComEventInterface declared on
  /// IAxPdf2ImageEvents_Event.
  /// </summary>
  public virtual extern event IAxPdf2ImageEvents_OnClickEventHandler OnClick;
  
  public virtual extern event IAxPdf2ImageEvents_OnDblClickEventHandler OnDblClick;
  }
}

namespace GALROZA {

  using System.Runtime.InteropServices;
  using System;

  /// <summary>
  /// Implicit values: sbsNone 0, sbsSingle 1, sbsSunken 2.
  /// </summary>
  [Guid("E8627CA8-869F-43DD-A2D7-5EC7E716CAC8")]
public enum TxStaticBorderStyle {
    sbsNone,
    sbsSingle,
    sbsSunken
  }

  /// <summary>
  /// Implicit values: bkNone 0, bkTile 1, bkSoft 2, bkFlat 3.
  /// </summary>
  [Guid("8B251663-98C7-4E45-ABBA-F5FEB4D15D91")]
public enum TxBevelKind {
    bkNone,
    bkTile,
    bkSoft,
    bkFlat
  }

  /// <summary>
  /// dmManual is 0 and dmAutomatic is 1.
  /// </summary>
  [Guid("A60FCD92-6673-48D4-B22E-710E090B3E83")]
public enum TxDragMode {
    dmManual,
    dmAutomatic
  }
}

namespace GALROZA {

  using System.Runtime.InteropServices;
  using System;

  /// <summary>
  /// Implicit values: mbLeft 0, mbRight 1, mbMiddle 2; as in the other enums, order fixes the
  /// numbers sent over COM.
  /// </summary>
  [Guid("88E09719-2719-4251-97E1-F47A056E7124")]
public enum TxMouseButton {
    mbLeft,
    mbRight,
    mbMiddle
  }
}
