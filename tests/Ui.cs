using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ASCOM.Chooser;
using ASCOM.Chooser.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Guider.Tests
{
    /// <summary>Starts MainForm as the program does and reaches its private members.</summary>
    static class Ui
    {
        static Ui()
        {
            // As at the program's start, where MainForm's fields load OpenCV's native library before
            // Windows Forms and GDI+ load theirs (GDI+'s libjpeg would take the place of OpenCV's).
            new OpenCvSharp.Mat().Dispose();
        }

        public static readonly string Stars = Path.Combine(Path.GetTempPath(), "guider-test-stars.txt");

        /// <summary>The texts of the message boxes shown since the last Start, each closed at once.</summary>
        public static readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        /// <summary>Answers each dialog that opens: returns true when it has been handled.</summary>
        public static Func<Form, bool> Answer;

        static Timer dismiss;

        /// <summary>A new MainForm, shown, on default settings changed by setup.</summary>
        public static MainForm Start(Action<Settings> setup = null)
        {
            Settings.Default.Reset();
            Settings.Default.IsUpgraded = true;
            setup?.Invoke(Settings.Default);
            Messages.Clear();
            Answer = null;
            dismiss?.Dispose();
            dismiss = new Timer { Interval = 20 };
            dismiss.Tick += (sender, e) =>
            {
                foreach (Form open in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (open is ASCOM.Chooser.MainForm || !open.Visible)
                    {
                        continue;
                    }
                    if (Answer != null && Answer(open))
                    {
                        break;
                    }
                    // A message box (Mono's keeps its text in msgbox_text): the text is kept and it is closed as OK would.
                    Messages.Add(open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(open) as string ?? open.Text);
                    open.DialogResult = DialogResult.OK;
                    open.Close();
                    break;
                }
            };
            dismiss.Start();
            var form = new MainForm();
            form.Show();
            Pump(50);
            return form;
        }

        /// <summary>Starts the form with the simulated camera (and mount) chosen and connected.</summary>
        public static MainForm Connected(bool mount = false, Action<Settings> setup = null)
        {
            File.WriteAllText(Stars, "200 150 9000\n640 480 9000\n1000 700 8000\n");
            Environment.SetEnvironmentVariable("SIM_STARS", Stars);
            var form = Start(s =>
            {
                s.CameraDriverId = ASCOM.DriverAccess.Camera.Choose("");
                s.TelescopeDriverId = mount ? ASCOM.DriverAccess.Telescope.Choose("") : "";
                setup?.Invoke(s);
            });
            Click(form, "buttonConnect");
            Until(() => Get<PictureBox>(form, "pictureBox1").Image != null);
            return form;
        }

        /// <summary>Answers the next folder dialog with this folder (null: Cancel).</summary>
        public static void AnswerFolder(string folder)
        {
            Answer = open =>
            {
                var dialog = open.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(open) as FolderBrowserDialog;
                if (dialog == null)
                {
                    return false;
                }
                if (folder != null)
                {
                    dialog.SelectedPath = folder;
                }
                open.DialogResult = folder != null ? DialogResult.OK : DialogResult.Cancel;
                return true;
            };
        }

        /// <summary>Finds the stars and ends the search, as the two presses of the button do.</summary>
        public static void ChooseGuideStars(MainForm form)
        {
            Click(form, "buttonSeekGuideStar");
            Assert.Equal(Resources.msg_SearchEnd, Text(form, "buttonSeekGuideStar"));
            Until(() => Text(form, "labelNumGuideStar").Contains("found"));
            Assert.Equal("3 star(s) found", Text(form, "labelNumGuideStar"));
            Click(form, "buttonSeekGuideStar");
            Until(() => Get<int>(form, "gsNumC") == 3);
        }

        public static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        public static void Set(object form, string name, object value) =>
            form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);

        public static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        /// <summary>Runs a control's handler as a click on it does.</summary>
        public static void Click(object form, string control) => Call(form, control + "_Click", form, EventArgs.Empty);

        public static string Text(object form, string control) => Get<Control>(form, control).Text;

        /// <summary>Handles the window's messages (frames, timers) for a while.</summary>
        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(2);
            }
        }

        /// <summary>Handles messages until the condition holds; fails after the timeout.</summary>
        public static void Until(Func<bool> condition, int timeout = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeout, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(2);
            }
        }
    }
}
