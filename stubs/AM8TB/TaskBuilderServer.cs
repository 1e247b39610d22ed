// Stand-in for the task-builder program's COM server (the object behind AM8TaskBuilderClass), which
// can't be had here: .NET on Linux has no COM. It keeps the task's steps in memory and stores a task
// file as plain text, one step per line.
using System;
using System.Collections.Generic;
using System.IO;
namespace AM8TB.Stubs
{
	/// <summary>
	/// A managed task builder with the members of AM8TaskBuilder.
	/// </summary>
	public sealed class TaskBuilderServer : AM8TaskBuilder
	{
		private List<string> steps = new List<string>();
		/// <summary>
		/// Appends a step to the task.
		/// </summary>
		public void AddTaskStep(string StepTagline)
		{
			this.steps.Add(StepTagline);
		}
		/// <summary>
		/// Writes the task's steps to the file, one a line.
		/// </summary>
		public void SaveTaskFile(string TaskFilename)
		{
			File.WriteAllLines(TaskFilename, this.steps);
		}
		/// <summary>
		/// Reads a task file back; its steps replace the current ones. A missing file is shown on the
		/// error output when ShowErrors is true, else it throws FileNotFoundException.
		/// </summary>
		public void OpenTask(string FileName, bool ShowErrors)
		{
			if (ShowErrors && !File.Exists(FileName))
			{
				Console.Error.WriteLine("The task file '" + FileName + "' was not found.");
				return;
			}
			this.steps = new List<string>(File.ReadAllLines(FileName));
		}
	}
}
