/*
 * Builds a two-step task through IAM8TaskBuilder, saves it to the temp folder and prints the file,
 * then opens that file in a second builder and saves it again to check that the two texts match.
 */
using System;
using System.IO;
using AM8TB;
using AM8TB.Stubs;

namespace ConsoleExample
{
    /// <summary>
    /// Drives the task builder (009) on its stand-in: builds a two-step task, saves it, reopens it.
    /// </summary>
    internal static class TaskBuilderExample
    {
        public static void Run()
        {
            // A fixed name, so every run reads and writes the same file.
            string taskFile = Path.Combine(Path.GetTempPath(), "TaskBuilderExample.task");
            IAM8TaskBuilder builder = new TaskBuilderServer();
            builder.AddTaskStep("Create folder C:\\Reports");
            builder.AddTaskStep("Copy *.csv to C:\\Reports");
            builder.SaveTaskFile(taskFile);
            Console.WriteLine("Task builder: task file " + taskFile + ":");
            Console.Write(File.ReadAllText(taskFile));

            IAM8TaskBuilder reopened = new TaskBuilderServer();
            reopened.OpenTask(taskFile, true);
            string copy = Path.Combine(Path.GetTempPath(), "TaskBuilderExample.copy.task");
            reopened.SaveTaskFile(copy);
            // Compares the whole text of both files, so this prints true only when the second save
            // writes exactly the same text as the first.
            Console.WriteLine("Task builder: reopened and saved again, same steps: " + (File.ReadAllText(copy) == File.ReadAllText(taskFile)));
        }
    }
}
