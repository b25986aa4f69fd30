using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System.Reflection;

using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace RDPCOMAPILib
{
	[Guid("EC0671B3-1B78-4B80-A464-9132247543E3")]
	[TypeIdentifier]
	[ComImport]
	public interface IRDPSRAPIAttendee
	{
		[DispId(242)]
		CTRL_LEVEL ControlLevel { [DispId(242), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(242)][param: In] set; }

		[DispId(243)]
		string RemoteName { [DispId(243), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	[TypeIdentifier]
	[Guid("C187689F-447C-44A1-9C14-FFFBB3B7EC17")]
	[ComImport]
	[DefaultMember("Attendee")]
	public interface IRDPSRAPIAttendeeDisconnectInfo
	{
		[DispId(0)]
		RDPSRAPIAttendee Attendee { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[ComImport]
	[Guid("4FAC1D43-FC51-45BB-B1B4-2B53AA562FA3")]
	[TypeIdentifier]
	public interface IRDPSRAPIInvitation
	{
		[DispId(232)]
		string ConnectionString { [DispId(232), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	[TypeIdentifier("cc802d05-ae07-4c15-b496-db9d22aa0a84", "RDPCOMAPILib.CTRL_LEVEL")]
	public enum CTRL_LEVEL
	{
		CTRL_LEVEL_MIN = 0,
		CTRL_LEVEL_INVALID = 0,
		CTRL_LEVEL_NONE = 1,
		CTRL_LEVEL_VIEW = 2,
		CTRL_LEVEL_INTERACTIVE = 3,
		CTRL_LEVEL_MAX = 3
	}

	[TypeIdentifier("cc802d05-ae07-4c15-b496-db9d22aa0a84", "RDPCOMAPILib._IRDPSessionEvents_OnAttendeeConnectedEventHandler")]
	public delegate void _IRDPSessionEvents_OnAttendeeConnectedEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object pAttendee);

	[TypeIdentifier("cc802d05-ae07-4c15-b496-db9d22aa0a84", "RDPCOMAPILib._IRDPSessionEvents_OnAttendeeDisconnectedEventHandler")]
	public delegate void _IRDPSessionEvents_OnAttendeeDisconnectedEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object pDisconnectInfo);
}
