// Stand-in for the Windows Task Scheduler (NuGet package TaskScheduler), which runs on Windows alone.
// It keeps each registered task as a plain text file named after the task in one folder under the
// user's local application data, so a task outlives the program as a scheduled one does. It never runs the action.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Win32.TaskScheduler
{
    public class TaskService : IDisposable
    {
        public TaskFolder RootFolder { get; } = new TaskFolder();

        public TaskDefinition NewTask()
        {
            return new TaskDefinition();
        }

        public void Dispose()
        {
        }
    }

    public class TaskFolder
    {
        static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler");

        public void RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            var lines = new List<string> { "Description: " + definition.RegistrationInfo.Description };
            foreach (TimeTrigger trigger in definition.Triggers)
            {
                lines.Add("Trigger: " + trigger.StartBoundary.ToString("s"));
            }
            foreach (ExecAction action in definition.Actions)
            {
                lines.Add("Action: " + action.Path);
                lines.Add("Arguments: " + action.Arguments);
            }
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, path + ".txt"), lines);
        }

        public void DeleteTask(string name)
        {
            string file = Path.Combine(folder, name + ".txt");
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("The task does not exist.", name);
            }
            File.Delete(file);
        }
    }

    public class TaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; } = new RegistrationInfo();
        public List<TimeTrigger> Triggers { get; } = new List<TimeTrigger>();
        public List<ExecAction> Actions { get; } = new List<ExecAction>();
    }

    public class RegistrationInfo
    {
        public string Description { get; set; }
    }

    public class TimeTrigger
    {
        internal readonly DateTime StartBoundary;

        public TimeTrigger(DateTime startBoundary)
        {
            StartBoundary = startBoundary;
        }
    }

    public class ExecAction
    {
        internal readonly string Path, Arguments;

        /// <summary>
        /// This stub ignores workingDirectory, whereas the library's ExecAction keeps it as its
        /// WorkingDirectory.
        /// </summary>
        public ExecAction(string path, string arguments, string workingDirectory)
        {
            Path = path;
            Arguments = arguments;
        }
    }
}
