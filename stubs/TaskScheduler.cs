// Stand-in for Windows' Task Scheduler (Microsoft.Win32.TaskScheduler): the served package
// throws NotSupportedException on this OS. A registered task is kept as a text file named after
// the task in the user's TaskScheduler folder (under the local application data folder), one
// line each for its description, run level, triggers and actions, so runs and tests can read
// it back. Nothing is ever started by it.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskRunLevel { LUA, Highest }

    [Flags]
    public enum DaysOfTheWeek : short
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, AllDays = 127
    }

    public abstract class Trigger
    {
        public DateTime StartBoundary { get; set; }
    }

    public class TimeTrigger : Trigger
    {
        public override string ToString()
        {
            return "Time " + StartBoundary.ToString("yyyy-MM-dd HH:mm");
        }
    }

    public class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(DaysOfTheWeek daysOfWeek, short weeksInterval)
        {
            DaysOfWeek = daysOfWeek;
            WeeksInterval = weeksInterval;
        }

        public DaysOfTheWeek DaysOfWeek { get; set; }

        public short WeeksInterval { get; set; }

        public override string ToString()
        {
            return "Weekly " + DaysOfWeek + " at " + StartBoundary.ToString("HH:mm") + " every " + WeeksInterval + " week(s)";
        }
    }

    public class LogonTrigger : Trigger
    {
        public TimeSpan Delay { get; set; }

        public override string ToString()
        {
            return "Logon delay " + Delay;
        }
    }

    public class ExecAction
    {
        public ExecAction(string path, string arguments, string workingDirectory)
        {
            Path = path;
            Arguments = arguments;
            WorkingDirectory = workingDirectory;
        }

        public string Path { get; set; }

        public string Arguments { get; set; }

        public string WorkingDirectory { get; set; }

        public override string ToString()
        {
            return "Exec " + Path + " " + Arguments;
        }
    }

    public class RegistrationInfo
    {
        public string Description { get; set; }
    }

    public class TaskPrincipal
    {
        public TaskRunLevel RunLevel { get; set; }
    }

    public class TaskDefinition
    {
        public TaskDefinition()
        {
            RegistrationInfo = new RegistrationInfo();
            Principal = new TaskPrincipal();
            Triggers = new List<Trigger>();
            Actions = new List<ExecAction>();
        }

        public RegistrationInfo RegistrationInfo { get; private set; }

        public TaskPrincipal Principal { get; private set; }

        public List<Trigger> Triggers { get; private set; }

        /// <summary>
        /// Only ExecAction can be added here, whereas the library's ActionCollection accepts any
        /// Action type.
        /// </summary>
        public List<ExecAction> Actions { get; private set; }
    }

    public class Task
    {
        public Task(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class TaskFolder
    {
        public Task RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            List<string> lines = new List<string>();
            lines.Add("Description: " + definition.RegistrationInfo.Description);
            lines.Add("RunLevel: " + definition.Principal.RunLevel);
            foreach (Trigger t in definition.Triggers)
            {
                lines.Add("Trigger: " + t);
            }
            foreach (ExecAction a in definition.Actions)
            {
                lines.Add("Action: " + a);
            }
            Directory.CreateDirectory(TaskService.StoreFolder);
            File.WriteAllLines(TaskService.FileOf(path), lines);
            return new Task(path);
        }

        public void DeleteTask(string name, bool exceptionOnNotExists)
        {
            if (!File.Exists(TaskService.FileOf(name)))
            {
                if (exceptionOnNotExists)
                {
                    throw new FileNotFoundException("The task does not exist.", name);
                }
                return;
            }
            File.Delete(TaskService.FileOf(name));
        }
    }

    public class TaskService : IDisposable
    {
        public static string StoreFolder
        {
            get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler"); }
        }

        internal static string FileOf(string name)
        {
            return System.IO.Path.Combine(StoreFolder, name + ".task");
        }

        public TaskService()
        {
            RootFolder = new TaskFolder();
        }

        public TaskFolder RootFolder { get; private set; }

        public TaskDefinition NewTask()
        {
            return new TaskDefinition();
        }

        public Task GetTask(string taskPath)
        {
            return File.Exists(FileOf(taskPath)) ? new Task(taskPath) : null;
        }

        /// <summary>
        /// The stub holds no scheduler connection, so there is nothing to release, unlike the
        /// library's TaskService, which disconnects from the Task Scheduler when it is disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
