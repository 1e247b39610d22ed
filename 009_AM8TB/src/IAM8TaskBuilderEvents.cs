using System.Runtime.InteropServices;
namespace AM8TB
{
	/// <summary>
	/// The event source interface of the task builder; its IID is the one the event provider asks
	/// the connection point container for.
	/// </summary>
	[Guid("CD219CDA-A7B7-4C0B-9F97-AACABE1FAD9C")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IAM8TaskBuilderEvents
	{
	}
}
