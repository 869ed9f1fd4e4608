/*
 * Runs the built program end to end. The splash test works in-process; every other test starts the
 * program under mono through Run, with a private HOME from UserHome. The trial counter and the
 * switch-screen values therefore live in values.xml files under that home, which the tests seed
 * with Write and read back with Value. Windows are found and clicked through Xlib on the current
 * display, and each X11 call opens and closes its own connection. WaitForWindow has to succeed
 * before Window or Click, since it records the run's top-level window and until then the whole
 * display is searched. Each Run is disposed inside its UserHome's using block, so the process is
 * killed before its home folder is deleted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace Bradavan.Tests
{
    /// <summary>
    /// Starts the real Bradavan.exe (Program.Main) as a child process on the same X display, each
    /// run with its own HOME, so with its own Mono registry (trial counter, SwitchScreen key).
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void SplashFormShowsTheStatusItIsGiven()
        {
            // SetStatusInfo is reached through ISplashForm, so the test does not depend on how
            // frmSplash exposes it; the text must land unchanged in lbStatusInfo.
            using (frmSplash splash = new frmSplash())
            {
                ((ISplashForm)splash).SetStatusInfo("Loading frames");
                Assert.Equal("Loading frames", splash.lbStatusInfo.Text);
            }
        }

        [Fact]
        public void EachStartCountsOneUseOfTheTrial()
        {
            using (UserHome home = new UserHome())
            {
                // Two starts in the same home. The first must report 1 use and leave kokake at
                // "1", the second 2 and "2", which shows the counter persists across runs and
                // grows by one per start.
                for (int start = 1; start <= 2; start++)
                {
                    using (Run run = new Run(home))
                    {
                        run.WaitForWindow("You have used " + start + " out of 15 free uses");
                        // Looked up after WaitForWindow, so the search is confined to this run's
                        // top-level window.
                        Assert.NotEqual(IntPtr.Zero, run.Window("Continue"));
                        // Polled rather than read once, so the check holds whether the program
                        // writes the counter before or after its window appears; the next start is
                        // made only once the value is there.
                        ProgramFixture.WaitFor(() => home.Value(TrialKey, "kokake") == start.ToString(), 20000);
                    }
                }
            }
        }

        [Fact]
        public void AfterFifteenStartsContinueIsRefusedAndCancelClosesTheProgram()
        {
            using (UserHome home = new UserHome())
            {
                // Seeds the counter at 15 before the start, replacing any values.xml under
                // TrialKey. The start still counts, so the value read back becomes "16" and the
                // dialog reports 0 uses remaining.
                home.Write(TrialKey, "kokake", "int", "15");
                using (Run run = new Run(home))
                {
                    run.WaitForWindow("0 uses remaining, to continue you have to purchase Bradavan");
                    ProgramFixture.WaitFor(() => home.Value(TrialKey, "kokake") == "16", 20000);

                    // Continue at the limit must not let the program go on: after a 3 s pause the
                    // process still runs and Continue is still on this run's window.
                    run.Click("Continue");
                    Thread.Sleep(3000);
                    Assert.False(run.Process.HasExited);
                    Assert.NotEqual(IntPtr.Zero, run.Window("Continue"));

                    // Cancel, by contrast, has to end the process within 30 s.
                    run.Click("Cancel");
                    Assert.True(run.Process.WaitForExit(30000), "the program still runs after Cancel");
                }
            }
        }

        [Fact]
        public void ASecondStartHandsItsArgumentToTheRunningOneWhichTakesItUp()
        {
            // Both runs share one home. The second is started while the first is still showing its
            // trial window.
            using (UserHome home = new UserHome())
            using (Run first = new Run(home))
            {
                first.WaitForWindow("You have used 1 out of 15 free uses");
                // Waiting for "1" makes sure the first start's write is done, so the later check
                // that kokake is still "1" really shows the second start was not counted.
                ProgramFixture.WaitFor(() => home.Value(TrialKey, "kokake") == "1", 20000);
                // The path holds a space; Run quotes each argument, so it arrives as one.
                string photo = Path.Combine(home.Path, "photo one.png");
                using (Run second = new Run(home, photo))
                {
                    // The second start must end on its own with exit code 0 rather than stay open.
                    Assert.True(second.Process.WaitForExit(30000), "the second start did not exit");
                    Assert.Equal(0, second.Process.ExitCode);
                }
                // The handed-over argument is stored under SwitchKey as param, equal to the path.
                Assert.Equal(photo, home.Value(SwitchKey, "param"));
                Assert.Equal("1", home.Value(TrialKey, "kokake"));
                // The first run taking the argument up shows as run turning false; ToLower accepts
                // either letter case of the stored text.
                ProgramFixture.WaitFor(() => home.Value(SwitchKey, "run").ToLower() == "false", 20000);
                Assert.False(first.Process.HasExited);
            }
        }

        /// <summary>
        /// Key paths under HKEY_CURRENT_USER; UserHome turns the backslashes into folders of the
        /// home's Mono registry.
        /// </summary>
        private const string TrialKey = @"software\ststst\12ho34mb";
        private const string SwitchKey = @"software\bradavan\switchscreen";

        /// <summary>A fresh HOME, and the values Mono keeps for it under HKEY_CURRENT_USER.</summary>
        private sealed class UserHome : IDisposable
        {
            /// <summary>
            /// A unique folder per instance under the temporary path, so no two homes share a trial
            /// counter.
            /// </summary>
            public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "home-" + Guid.NewGuid().ToString("N"));

            public UserHome()
            {
                Directory.CreateDirectory(Path);
            }

            private string ValuesFile(string key)
            {
                // Example: TrialKey maps to
                // <home>/.mono/registry/CurrentUser/software/ststst/12ho34mb/values.xml.
                return System.IO.Path.Combine(Path, ".mono", "registry", "CurrentUser", key.Replace('\\', '/'), "values.xml");
            }

            /// <summary>The stored text of a value, or null while it is not written.</summary>
            public string Value(string key, string name)
            {
                try
                {
                    // The file holds value elements told apart by their name attribute; the first
                    // match gives its text.
                    XElement value = XDocument.Load(ValuesFile(key)).Root.Elements("value").FirstOrDefault(v => (string)v.Attribute("name") == name);
                    return value == null ? null : value.Value;
                }
                catch (Exception)
                {
                    // Any failure, such as a missing folder, a file not yet written or one read
                    // while the program writes it, comes back as null, which callers treat as not
                    // yet written.
                    return null;
                }
            }

            public void Write(string key, string name, string type, string text)
            {
                string file = ValuesFile(key);
                // Creates the key's folders first, since a fresh home has none.
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                // Replaces the whole file with one value of the given type, dropping any other
                // values stored under that key.
                new XDocument(new XElement("values", new XElement("value", new XAttribute("name", name), new XAttribute("type", type), text))).Save(file);
            }

            public void Dispose()
            {
                // Errors while deleting are swallowed, so a leftover folder never fails the test.
                try { Directory.Delete(Path, true); } catch (Exception) { }
            }
        }

        /// <summary>Bradavan.exe under mono, with the given HOME and arguments; killed on Dispose.</summary>
        private sealed class Run : IDisposable
        {
            public readonly Process Process;
            /// <summary>
            /// Everything the program writes to stdout and stderr, kept for WaitForWindow's failure
            /// message.
            /// </summary>
            public readonly System.Text.StringBuilder Output = new System.Text.StringBuilder();

            public Run(UserHome home, params string[] args)
            {
                string exe = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bradavan.exe");
                // Runs mono with the exe and each argument wrapped in double quotes, so a path
                // with spaces stays one argument.
                ProcessStartInfo info = new ProcessStartInfo("mono", string.Join(" ", new[] { exe }.Concat(args).Select(a => "\"" + a + "\"")))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    WorkingDirectory = System.IO.Path.GetDirectoryName(exe),
                };
                // HOME decides where Mono keeps the registry, which isolates this run's trial and
                // switch values.
                info.EnvironmentVariables["HOME"] = home.Path;
                info.EnvironmentVariables["MONO_IOMAP"] = "all";
                Process = Process.Start(info);
                // The two handlers can run on different threads at once, hence the lock on the
                // shared builder. Reading only starts with the Begin calls below, after both
                // handlers are attached.
                Process.OutputDataReceived += (o, e) => { lock (Output) Output.AppendLine(e.Data); };
                Process.ErrorDataReceived += (o, e) => { lock (Output) Output.AppendLine(e.Data); };
                Process.BeginOutputReadLine();
                Process.BeginErrorReadLine();
            }

            /// <summary>
            /// Top-level window recorded by WaitForWindow. It stays zero until then, which makes
            /// Window search the whole display.
            /// </summary>
            private IntPtr screen;

            /// <summary>A window of this run's screen (the one WaitForWindow found), by its name.</summary>
            public IntPtr Window(string name)
            {
                return X11.Find(name, screen);
            }

            public void WaitForWindow(string name)
            {
                ProgramFixture.WaitFor(() =>
                {
                    // Checked on every poll, so a program that exits early fails at once with its
                    // captured output instead of after the 90 s timeout.
                    Assert.False(Process.HasExited, "the program ended before showing \"" + name + "\": " + Output);
                    IntPtr found = Window(name);
                    if (found != IntPtr.Zero)
                        screen = X11.TopLevel(found);
                    return found != IntPtr.Zero;
                }, 90000);
            }

            public void Click(string name)
            {
                IntPtr window = Window(name);
                // Fails here rather than sending an event to window zero.
                Assert.NotEqual(IntPtr.Zero, window);
                X11.Click(window);
            }

            public void Dispose()
            {
                try
                {
                    // Kill can throw if the process ends between the check and the call. Any error
                    // is swallowed so that Process.Dispose below still runs.
                    if (!Process.HasExited)
                    {
                        Process.Kill();
                        Process.WaitForExit(10000);
                    }
                }
                catch (Exception) { }
                Process.Dispose();
            }
        }

        /// <summary>Finds a window of the display by its name and clicks it, as a user's mouse does.</summary>
        private static class X11
        {
            [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
            [DllImport("libX11")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
            [DllImport("libX11")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
            [DllImport("libX11")] private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
            [DllImport("libX11")] private static extern int XFree(IntPtr data);
            [DllImport("libX11")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, IntPtr xevent);
            [DllImport("libX11")] private static extern int XSync(IntPtr display, bool discard);
            [DllImport("libX11")] private static extern IntPtr XSetErrorHandler(ErrorHandler handler);
            /// <summary>
            /// A second binding of the same entry point that takes a raw pointer, so the previous
            /// handler returned by the first binding can be put back as it was.
            /// </summary>
            [DllImport("libX11", EntryPoint = "XSetErrorHandler")] private static extern IntPtr XSetErrorHandler(IntPtr handler);

            private delegate int ErrorHandler(IntPtr display, IntPtr error);
            /// <summary>
            /// Held in a static field so the delegate, whose function pointer Xlib keeps, is not
            /// collected while installed; returning 0 makes Xlib ignore the error.
            /// </summary>
            private static readonly ErrorHandler ignoreErrors = (display, error) => 0;

            private static T WithDisplay<T>(Func<IntPtr, T> action)
            {
                // Opens the display named by the DISPLAY environment variable; zero means none
                // could be opened. The finally closes the connection even when action throws.
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                Assert.NotEqual(IntPtr.Zero, display);
                try
                {
                    return action(display);
                }
                finally
                {
                    XCloseDisplay(display);
                }
            }

            /// <summary>The first window named name under top, or on the whole display when top is zero.</summary>
            public static IntPtr Find(string name, IntPtr top)
            {
                return WithDisplay(display =>
                {
                    // Windows can vanish during the walk, and the default Xlib error handler ends
                    // the process on the resulting errors. Errors are therefore ignored for the
                    // search, and the previous handler is restored afterwards.
                    IntPtr old = XSetErrorHandler(ignoreErrors);
                    try
                    {
                        return Find(display, top != IntPtr.Zero ? top : XDefaultRootWindow(display), name);
                    }
                    finally
                    {
                        XSetErrorHandler(old);
                    }
                });
            }

            /// <summary>
            /// Depth-first: a window's own name is checked before its children, which are visited
            /// in the order XQueryTree returns them, and the first match wins.
            /// </summary>
            private static IntPtr Find(IntPtr display, IntPtr window, string name)
            {
                IntPtr text;
                // XFetchName can succeed with a null pointer for a window that has no name, so
                // both are checked before the text is read.
                if (XFetchName(display, window, out text) != 0 && text != IntPtr.Zero)
                {
                    bool match = Marshal.PtrToStringAnsi(text) == name;
                    XFree(text);
                    if (match)
                        return window;
                }
                IntPtr root, parent, children;
                int count;
                // A failed query, for example on a window that has gone, ends this branch with no
                // match.
                if (XQueryTree(display, window, out root, out parent, out children, out count) == 0)
                    return IntPtr.Zero;
                // The child handles are copied out before XFree, so the recursion below never
                // reads freed memory.
                List<IntPtr> list = new List<IntPtr>();
                for (int i = 0; i < count; i++)
                    list.Add(Marshal.ReadIntPtr(children, i * IntPtr.Size));
                if (children != IntPtr.Zero)
                    XFree(children);
                foreach (IntPtr child in list)
                {
                    IntPtr found = Find(display, child, name);
                    if (found != IntPtr.Zero)
                        return found;
                }
                return IntPtr.Zero;
            }

            /// <summary>The top-level window (a child of the root) that holds window.</summary>
            public static IntPtr TopLevel(IntPtr window)
            {
                return WithDisplay(display =>
                {
                    IntPtr root, parent, children;
                    int count;
                    // Climbs parent by parent until the parent is the root, so the window returned
                    // is a direct child of the root; a failed query stops the climb at the current
                    // window.
                    while (XQueryTree(display, window, out root, out parent, out children, out count) != 0 && parent != root)
                    {
                        if (children != IntPtr.Zero)
                            XFree(children);
                        window = parent;
                    }
                    if (children != IntPtr.Zero)
                        XFree(children);
                    return window;
                });
            }

            /// <summary>
            /// Sends a left button press and release at (5, 5) inside the window's client area, the
            /// child window that Mono keeps inside each control's window.
            /// </summary>
            public static void Click(IntPtr control)
            {
                WithDisplay(display =>
                {
                    IntPtr root, parent, children, window = control;
                    int count;
                    // The first child, Mono's client window, receives the events; a control
                    // without children gets them itself.
                    if (XQueryTree(display, control, out root, out parent, out children, out count) != 0 && count > 0)
                    {
                        window = Marshal.ReadIntPtr(children);
                        XFree(children);
                    }
                    const int ButtonPress = 4, ButtonRelease = 5;
                    const long ButtonPressMask = 1 << 2, ButtonReleaseMask = 1 << 3;
                    foreach (int type in new[] { ButtonPress, ButtonRelease })
                    {
                        // 192 bytes holds an Xlib XEvent with 64-bit pointers. Zeroing it first
                        // leaves every field not written below at 0.
                        IntPtr xevent = Marshal.AllocHGlobal(192);
                        try
                        {
                            for (int i = 0; i < 192; i += 8)
                                Marshal.WriteInt64(xevent, i, 0);
                            // XButtonEvent fields on a 64-bit layout: type at 0, send_event at 16,
                            // display at 24, target window at 32, root at 40, x and y at 64 and
                            // 68, state at 80, button at 84 and same_screen at 88.
                            Marshal.WriteInt32(xevent, 0, type);
                            Marshal.WriteInt32(xevent, 16, 1);
                            Marshal.WriteIntPtr(xevent, 24, display);
                            Marshal.WriteIntPtr(xevent, 32, window);
                            Marshal.WriteIntPtr(xevent, 40, XDefaultRootWindow(display));
                            Marshal.WriteInt32(xevent, 64, 5);
                            Marshal.WriteInt32(xevent, 68, 5);
                            // A release reports the first button as still held in its state, as a
                            // real release does; the press reports none.
                            Marshal.WriteInt32(xevent, 80, type == ButtonRelease ? 1 << 8 : 0);
                            Marshal.WriteInt32(xevent, 84, 1);
                            Marshal.WriteInt32(xevent, 88, 1);
                            // The event goes only to clients that selected the matching button
                            // mask on that window, with no propagation to parents.
                            XSendEvent(display, window, false, new IntPtr(type == ButtonPress ? ButtonPressMask : ButtonReleaseMask), xevent);
                            // Flushes the request and waits for the server, so each event is out
                            // before the pause.
                            XSync(display, false);
                        }
                        finally
                        {
                            Marshal.FreeHGlobal(xevent);
                        }
                        // The pause lets the program handle the press before the release arrives.
                        Thread.Sleep(200);
                    }
                    return 0;
                });
            }
        }
    }
}
