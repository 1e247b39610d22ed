using System.Runtime.InteropServices;
namespace AM8TB
{
	/// <summary>
	/// The coclass interface of the task builder: the default interface IAM8TaskBuilder together with
	/// the events of IAM8TaskBuilderEvents; creating it creates an AM8TaskBuilderClass.
	/// </summary>
	[Guid("85BBB5F4-7333-4343-9128-1FF8D6228895")]
	[CoClass(typeof(AM8TaskBuilderClass))]
	[ComImport]
	public interface AM8TaskBuilder : IAM8TaskBuilder, IAM8TaskBuilderEvents_Event
	{
	}
}
