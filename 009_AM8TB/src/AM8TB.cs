/*
 * Declares the managed side of a COM component so .NET code can create it and call it. The class's
 * extern members have no bodies, and the runtime forwards each call to the COM object through the
 * interfaces below. Those interfaces are bound by member order and DispId, so both must keep
 * matching the component. A second interface lets the host answer requests for lists, named
 * strings and parameter encryption.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace AM8TB
{
	/// <summary>
	/// Hidden from type library browsers, and it exposes no class interface of its own, only the
	/// interface it implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IAM8TaskBuilderEvents_SinkHelper : IAM8TaskBuilderEvents
	{
		/// <summary>
		/// Public and starts at zero; nothing in this class reads or changes it after construction.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Internal, so only this assembly can create instances.
		/// </summary>
		internal IAM8TaskBuilderEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}
	/// <summary>
	/// ComImport together with this Guid means `new AM8TaskBuilderClass()` asks COM to create the
	/// object with that class ID instead of running managed construction.
	/// </summary>
	[Guid("1BAD54B7-5B35-4A50-A949-EFC234A3DCEB")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("AM8TB.IAM8TaskBuilderEvents\0\0")]
	[ComImport]
	public class AM8TaskBuilderClass : IAM8TaskBuilder, AM8TaskBuilder, IAM8TaskBuilderEvents_Event
	{
		/// <summary>
		/// None of these members carries PreserveSig, so a failing HRESULT from the component
		/// surfaces as an exception rather than as a return value.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddTaskStep([In][MarshalAs(UnmanagedType.BStr)] string StepTagline);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveTaskFile([In][MarshalAs(UnmanagedType.BStr)] string TaskFilename);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OpenTask([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ShowErrors);
	}
	/// <summary>
	/// No InterfaceType is given, so the default dual layout applies. Early-bound calls use
	/// declaration order and late-bound calls use the DispIds, which means neither may be changed.
	/// </summary>
	[Guid("85BBB5F4-7333-4343-9128-1FF8D6228895")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IAM8TaskBuilder
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddTaskStep([In][MarshalAs(UnmanagedType.BStr)] string StepTagline);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveTaskFile([In][MarshalAs(UnmanagedType.BStr)] string TaskFilename);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OpenTask([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool ShowErrors);
	}
	/// <summary>
	/// This interface is IUnknown-only, so calls go by vtable slot in declaration order and the
	/// DispIds play no part in binding. Moving a member breaks every call after it.
	/// </summary>
	[Guid("340A324F-0B89-4899-82B2-BFEA66BDA61D")]
	[TypeLibType(TypeLibTypeFlags.FDual)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IAMCallbackGUI
	{
		/// <summary>
		/// The int is the method's retval, not its HRESULT. The out BSTR is converted to a string
		/// and freed by the marshaler.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int ShowExpressionBuilder([In][MarshalAs(UnmanagedType.BStr)] string strExpression, [Out][MarshalAs(UnmanagedType.BStr)] out string strNewExpression);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetManagedTaskList();
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetVariableList();
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAllVariables();
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDatasetList();
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetArrayList();
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLabelList();
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDatasetColumns([In][MarshalAs(UnmanagedType.BStr)] string strDatasetName);
		[DispId(9)]
		int AutoMateVersion
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// The bool result uses COM's default marshaling, which is VARIANT_BOOL rather than a
		/// 4-byte BOOL.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool EncryptParameter([In][MarshalAs(UnmanagedType.BStr)] string strToEncrypt, [In][MarshalAs(UnmanagedType.BStr)] string strPassPhrase, [Out][MarshalAs(UnmanagedType.BStr)] out string strEncrypted);
		/// <summary>
		/// The pass phrase comes last here, after the out parameter, which is the reverse of
		/// EncryptParameter's order.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool DecryptParameter([In][MarshalAs(UnmanagedType.BStr)] string strEncrypted, [Out][MarshalAs(UnmanagedType.BStr)] out string strDecrypted, [In][MarshalAs(UnmanagedType.BStr)] string strPassPhrase);
		/// <summary>
		/// DispId 13 is declared before 12, and its vtable slot follows this position, not the
		/// number.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSessionDefinitions([In][MarshalAs(UnmanagedType.BStr)] string ActionName);
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool SetNamedString([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetNamedString([In][MarshalAs(UnmanagedType.BStr)] string Name, [Out][MarshalAs(UnmanagedType.BStr)] out string Value);
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool DeleteNamedString([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool NamedStringExists([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAllNamedStrings();
	}
}
