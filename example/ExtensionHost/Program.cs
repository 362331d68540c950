// Example host: plays the part of the version-control client that loads the DevTrack extension,
// with one command for each call the client makes. Run it from its build folder, where
// devtrackextension.conf is copied.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Codice.Client.Extension;
using Codice.Extensions.DevTrack;
using log4net.Config;

namespace ExtensionHost
{
    /// <summary>
    /// The window the client gives the extension for its task panel.
    /// </summary>
    class ExtensionWindow : Form, IExtensionContainer
    {
    }

    /// <summary>
    /// Turns one command line into one call on DevTrackExtension and prints the outcome. Exit codes
    /// are 0 for success, 1 when an exception escapes and 2 for an unknown command. The settings
    /// command works only through DevtrackGuiConfiguration and never builds an extension.
    /// </summary>
    class Program
    {
        const string Usage = @"usage: ExtensionHost.exe COMMAND
  task ID...                                    show the issues
  checkin CSID BRANCH COMMENT ITEMS [TASKID...]  link a new changeset (ITEMS: name#version,...)
  update CSID BRANCH COMMENT ITEMS [TASKID...]   update a changeset's link
  delete CSID                                   delete a changeset's link
  open ID                                       open the issue's web page
  branch TASKID                                 the branch name for a task
  panel ID                                      the task panel showing an issue
  settings                                      the settings page";

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the windows that the panel and
        /// settings commands open.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // log4net's basic configuration sends log output to the console, so the extension's
            // log lines appear alongside the host's own output.
            BasicConfigurator.Configure();
            try
            {
                return Run(args);
            }
            catch (Exception e)
            {
                // Any failure prints on one line, with newlines in the message flattened to
                // spaces. This includes a missing argument (IndexOutOfRangeException) and a
                // non-numeric id (FormatException).
                Console.WriteLine("{0}: {1}", e.GetType().Name, e.Message.Replace(Environment.NewLine, " "));
                return 1;
            }
        }

        static int Run(string[] args)
        {
            // Running with no arguments gives the empty command, which falls to the default case
            // and prints the usage.
            string command = args.Length > 0 ? args[0] : "";
            if (command == "settings")
            {
                ShowSettings();
                return 0;
            }

            DevTrackExtension extension = new DevTrackExtension();
            // For checkin and update, task ids follow the four changeset arguments, so they start
            // at args[5]. For example, "checkin 12 /main/task7 fix a.cs#3 35 36" gives
            // {"35","36"}, and with no extra arguments the array is empty.
            string[] tasks = args.Skip(5).ToArray();
            switch (command)
            {
                case "task":
                    // Every argument after "task" is an issue id, and "default" is passed as the
                    // repository name. PrintTasks gets the same ids so it can pair them with the
                    // returned array by position.
                    PrintTasks(args.Skip(1).ToArray(), extension.LoadTask(args.Skip(1).ToArray(), "default"));
                    break;
                case "checkin":
                    // Checkin takes an array of changesets; here it always holds exactly one,
                    // built from args[1] to args[4].
                    extension.Checkin(new PlasticChangeset[] { Changeset(args) }, tasks);
                    Console.WriteLine("Changeset {0} checked in", args[1]);
                    break;
                case "update":
                    extension.UpdateChangesetTaskLink(Changeset(args), tasks);
                    Console.WriteLine("Changeset {0} updated", args[1]);
                    break;
                case "delete":
                    // Only the changeset number is needed. A non-numeric CSID throws
                    // FormatException, which Main reports with exit code 1.
                    extension.DeleteChangesetTaskLink(long.Parse(args[1]));
                    Console.WriteLine("Changeset {0} deleted", args[1]);
                    break;
                case "open":
                    extension.OpenTask(args[1], "default");
                    break;
                case "branch":
                    // Each returned configuration prints as its prefix followed by its task id.
                    // For example, prefix "task" with id 42 prints "task42".
                    foreach (PlasticTaskConfiguration config in extension.GetTaskConfiguration(args[1]))
                        Console.WriteLine("{0}{1}", config.PlasticPrefix, config.TaskId);
                    break;
                case "panel":
                    ExtensionWindow window = new ExtensionWindow();
                    window.Text = "Issue " + args[1];
                    window.ClientSize = new Size(240, 560);
                    // The window is given to the extension as its container before the issue is
                    // loaded. The array that LoadTask returns is discarded; only the window is
                    // shown.
                    extension.SetParentContainer(window);
                    extension.LoadTask(new string[] { args[1] }, "default");
                    // Blocks until the window is closed.
                    Application.Run(window);
                    break;
                default:
                    // An unknown command prints the usage and exits with 2, which keeps it apart
                    // from the 1 used for exceptions.
                    Console.WriteLine(Usage);
                    return 2;
            }
            return 0;
        }

        /// <summary>
        /// Pairs ids with tasks by index, so tasks must be null or at least as long as ids. A null
        /// array, or a null entry, prints "not found" for that id.
        /// </summary>
        static void PrintTasks(string[] ids, PlasticTask[] tasks)
        {
            for (int i = 0; i < ids.Length; i++)
            {
                PlasticTask task = tasks == null ? null : tasks[i];
                if (task == null)
                {
                    Console.WriteLine("{0}: not found", ids[i]);
                    continue;
                }
                // Description lines are indented by replacing each CRLF with a newline plus two
                // spaces. For example, "a\r\nb" prints "a" and "  b" beneath the status and owner
                // lines.
                Console.WriteLine("{0}: {1}\n  status: {2}\n  owner: {3}\n  {4}",
                                  task.Id, task.Title, task.Status, task.Owner,
                                  task.Description.Replace("\r\n", "\n  "));
            }
        }

        /// <summary>
        /// The changeset of a checkin or update command: CSID BRANCH COMMENT ITEMS.
        /// </summary>
        static PlasticChangeset Changeset(string[] args)
        {
            PlasticChangeset changeset = new PlasticChangeset();
            changeset.Id = long.Parse(args[1]);
            changeset.Branch = args[2];
            changeset.Comment = args[3];
            // Owner and Date come from the current user and the clock, not from the arguments.
            changeset.Owner = Environment.UserName;
            changeset.Date = DateTime.Now;
            // ITEMS is a comma-separated list of name#version. Empty entries are dropped, and a
            // spec without '#' gets an empty version, so "a.cs#3,,b.cs" gives (a.cs, 3) and (b.cs,
            // ""). With several '#', only the text between the first and second becomes the
            // version.
            changeset.Items = args[4].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(spec => spec.Split('#'))
                .Select(parts => new PlasticItem { Name = parts[0], Version = parts.Length > 1 ? parts[1] : "" })
                .ToArray();
            return changeset;
        }

        /// <summary>
        /// Builds a plain form around the extension's configuration panel, with a bar of buttons
        /// below it. GetConfigurationPanel is called before the buttons are wired, and both buttons
        /// act through the same settings object.
        /// </summary>
        static void ShowSettings()
        {
            DevtrackGuiConfiguration settings = new DevtrackGuiConfiguration();
            Form window = new Form();
            window.Text = "DevTrack settings";
            window.ClientSize = new Size(600, 400);

            BaseConfigurationPanel panel = settings.GetConfigurationPanel();
            panel.Dock = DockStyle.Fill;

            Label status = new Label();
            status.AutoSize = true;
            Button test = new Button();
            test.Text = "Test connection";
            test.AutoSize = true;
            // A failed test puts the exception's message in the status label rather than letting
            // it leave the click handler.
            test.Click += delegate
            {
                try
                {
                    settings.TestConfiguration();
                    status.Text = "Connection OK";
                }
                catch (Exception e)
                {
                    status.Text = e.Message;
                }
            };
            Button save = new Button();
            save.Text = "Save";
            save.Click += delegate { settings.SaveConfiguration(); };
            Label help = new Label();
            help.AutoSize = true;
            help.Text = "Help: " + settings.GetHelpURI();

            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Bottom;
            bar.Height = 64;
            bar.Controls.AddRange(new Control[] { test, save, status, help });
            // The flow break after the status label moves the help label to a second row, below
            // the buttons and the status.
            bar.SetFlowBreak(status, true);

            // The Fill panel is added before the Bottom bar, so Windows Forms docks the bar first
            // and the panel fills only the space above it. In the reverse order the panel would
            // lie under the bar.
            window.Controls.Add(panel);
            window.Controls.Add(bar);
            Application.Run(window);
        }
    }
}
