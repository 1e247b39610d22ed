using System.Runtime.InteropServices;
namespace AM8TB
{
	/// <summary>
	/// The managed event interface of IAM8TaskBuilderEvents; the COM runtime connects it through
	/// IAM8TaskBuilderEvents_EventProvider.
	/// </summary>
	[ComEventInterface(typeof(IAM8TaskBuilderEvents), typeof(IAM8TaskBuilderEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IAM8TaskBuilderEvents_Event
	{
	}
}
