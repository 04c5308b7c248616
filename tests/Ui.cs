/*
 * Helpers that let the tests work the program's windows on the test thread. They reach private
 * handlers and fields through reflection and answer the dialogs and message boxes that open while
 * an action runs. ProgramStart runs a whole program start in a separate application domain,
 * StandIn runs a local script until disposed, and Temp gives each call its own folder. Tests run
 * one at a time because they share the settings, the open forms and fixed ports.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WYG2GMA_Converter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WYG2GMA_Converter.Tests
{
    /// <summary>Drives the program's windows the way a user would, on the test's own thread.</summary>
    internal static class Ui
    {
        /// <summary>
        /// Public and non-public, instance and static, so private event handlers, fields and
        /// Program.Main can all be found.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Runs the action. Every message box that opens meanwhile is recorded as "title: text"
        /// and closed; every other window is handed to answer until it returns true.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> answer = null)
        {
            var messages = new List<string>();
            var answered = new HashSet<Form>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // A Windows Forms timer ticks only while a message loop runs, so these ticks
                // happen inside the modal dialogs and message boxes that the action opens.
                timer.Tick += (s, e) =>
                {
                    // A snapshot, because closing a form changes OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !answered.Contains(f)).ToArray())
                    {
                        // A window counts as a message box if its type has a field named
                        // msgbox_text.
                        FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                        if (text != null)
                        {
                            messages.Add(form.Text + ": " + text.GetValue(form));
                            answered.Add(form);
                            // Closing ends the box's modal loop, so the action can continue.
                            form.Close();
                        }
                        else if (answer != null && answer(form))
                        {
                            // A form that was answered is never offered again. A form the callback
                            // returned false for is offered again on the next tick.
                            answered.Add(form);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        public static object Call(object target, string method, params object[] args)
        {
            // A Type as target means a static method, which is invoked without an instance.
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(method, Any).Invoke(target is Type ? null : target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Any).SetValue(target, value);
        }

        public static void Click(Form form, string button)
        {
            // Only the form's direct controls are searched. The button text must match exactly
            // once, or Single throws.
            form.Controls.Cast<Control>().OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        /// <summary>A frmMain with the CSV loaded as the Load button loads it.</summary>
        public static frmMain Load(string csv, out List<string> messages)
        {
            var main = new frmMain();
            // Each load gets its own temp file, which is set into the private fileCSV field before
            // LoadData reads it.
            Set(main, "fileCSV", Temp.File(csv));
            messages = Run(main.LoadData);
            return main;
        }
    }

    /// <summary>
    /// One start of the program, in an application domain of its own as in a process of its own:
    /// its settings are read anew. No update server answers.
    /// </summary>
    internal sealed class ProgramStart : MarshalByRefObject
    {
        /// <summary>The status bar's version, what the program printed, then each message box.</summary>
        public static string[] Run()
        {
            // The new domain reuses the current setup, so it finds the same assemblies and
            // configuration. Its static state, including the settings, starts empty.
            AppDomain domain = AppDomain.CreateDomain(AppDomain.CurrentDomain.FriendlyName, null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The returned object is a proxy: Main runs inside the new domain, and its string
                // array comes back by value.
                var start = (ProgramStart)domain.CreateInstanceAndUnwrap(typeof(ProgramStart).Assembly.FullName, typeof(ProgramStart).FullName);
                return start.Main();
            }
            finally
            {
                // Unloading in finally discards the domain's forms and statics even when the start
                // fails.
                AppDomain.Unload(domain);
            }
        }

        public string[] Main()
        {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            var output = new StringWriter();
            Console.SetOut(output);
            string status = null;
            List<string> messages = Ui.Run(() => Ui.Call(typeof(frmMain).Assembly.GetType("WYG2GMA_Converter.Program"), "Main"), form =>
            {
                // The main form is closed only once it is the last open form, so any message box
                // shown at start is recorded first.
                if (!(form is frmMain) || Application.OpenForms.Count > 1)
                    return false;
                // Closing the main form ends the program's message loop, so the call to Main
                // returns.
                status = Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelVersion").Text;
                form.Close();
                return true;
            });
            return new[] { status, output.ToString() }.Concat(messages).ToArray();
        }
    }

    /// <summary>A stand-in script from stubs/, running until disposed; the lines it prints are collected.</summary>
    internal sealed class StandIn : IDisposable
    {
        private readonly Process process;
        public readonly List<string> Output = new List<string>();

        public StandIn(string script, params string[] args)
        {
            // The script path goes four levels up from the test output folder.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", script);
            var ready = new ManualResetEventSlim();
            // -u keeps the script's output unbuffered, so each line arrives as soon as it is
            // printed.
            process = new Process { StartInfo = new ProcessStartInfo("/usr/bin/python3", "-u \"" + path + "\" " + string.Join(" ", args)) { UseShellExecute = false, RedirectStandardOutput = true } };
            process.OutputDataReceived += (s, e) =>
            {
                // A line ending in "ready" signals that the script is up and is not collected.
                if (e.Data != null && e.Data.EndsWith("ready"))
                    ready.Set();
                else if (e.Data != null)
                    lock (Output) Output.Add(e.Data);
            };
            process.Start();
            process.BeginOutputReadLine();
            // If no ready line comes within ten seconds, the process is killed and the test fails
            // with the script's name.
            if (!ready.Wait(10000))
            {
                Dispose();
                throw new InvalidOperationException(script + " did not start");
            }
        }

        public void Dispose()
        {
            // Kill only if still running; WaitForExit then makes sure the process is gone before
            // the next script starts.
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
        }
    }

    internal static class Temp
    {
        public static string Folder()
        {
            // The GUID "N" form is 32 hex digits without hyphens, so every call creates a new,
            // empty folder.
            string path = Path.Combine(Path.GetTempPath(), "wyg2gma-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static string File(string content)
        {
            // The file is always named rig.csv, but in its own folder, so loads never share a
            // file.
            string path = Path.Combine(Folder(), "rig.csv");
            System.IO.File.WriteAllText(path, content);
            return path;
        }
    }
}
