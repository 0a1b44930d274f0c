/*
 * Tests plate solving from the form: picking a solver and its folder, solving from the guide scope
 * with and without a mount, solving a FITS frame from the imaging camera, aborting, having no
 * camera and a solver that fails. Solver points at a stub solver built beside the tests, and
 * SIM_MOUNT sets the simulated mount's RA, DEC and pier side. Solve runs one solve and returns the
 * text of the result label once the form's solving flag is cleared.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ASCOM.Chooser.Properties;
using ASCOM.DriverAccess;
using Xunit;
using static Guider.Tests.Ui;

namespace Guider.Tests
{
    public class PlateSolveTests : IDisposable
    {
        /// <summary>
        /// Four levels up from the test output folder, then into the stub's Release net48 output.
        /// </summary>
        static readonly string Solver = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/PlateSolver/bin/Release/net48"));

        public void Dispose() => Environment.SetEnvironmentVariable("SIM_MOUNT", null);

        static string Solve(ASCOM.Chooser.MainForm form)
        {
            Click(form, "buttonRunPlateSolve");
            // While a solve runs, the same button shows the abort caption, which lets a second
            // click cancel it.
            Assert.Equal(Resources.msg_AbortSolver, Text(form, "buttonRunPlateSolve"));
            // Allows up to 20 s for the solver to finish before the result is read.
            Until(() => !Get<bool>(form, "solving"), 20000);
            return Text(form, "labelASPSResult");
        }

        [Fact]
        public void SolverChoiceShowsItsFolderAndTheButtonStoresIt()
        {
            string folder = Path.GetTempPath();
            // Each solver keeps its own folder setting, and the label shows the folder of the
            // solver in the combo box.
            using (var form = Start(s => { s.aspsFolder = "/asps"; s.astapFolder = "/astap"; }))
            {
                Click(form, "buttonPlateSolve");
                Assert.Equal("/asps", Text(form, "labelASPSFolderName"));
                Get<ComboBox>(form, "comboBoxSolverName").SelectedIndex = 1;
                Assert.Equal("/astap", Text(form, "labelASPSFolderName"));
                Assert.Equal(1, Settings.Default.solverIndex);
                AnswerFolder(folder);
                // The chosen folder is stored only for the selected solver (index 1), so
                // aspsFolder keeps "/asps".
                Click(form, "buttonASPSFolder");
                Assert.Equal(folder, Settings.Default.astapFolder);
                Assert.Equal("/asps", Settings.Default.aspsFolder);
                Assert.Equal(folder, Text(form, "labelASPSFolderName"));
            }
        }

        [Theory]
        [InlineData(0, true, "Slew completed")]
        [InlineData(1, false, "Slew not performed")]
        public void SolveFromTheGuideScopeShowsTheResultAndSyncsTheMount(int solver, bool slewBack, string slew)
        {
            // RA 5.5 h is shown as 5:30:00 and DEC 30 as 30˚00'00".
            Environment.SetEnvironmentVariable("SIM_MOUNT", "5.5 30 East");
            using (var form = Connected(mount: true, setup: s =>
            {
                // Both folders point at the stub, so either solver index runs it; SyncMount picks
                // which slew line ends the result.
                s.aspsFolder = s.astapFolder = Solver;
                s.solverIndex = solver;
                s.SyncMount = slewBack;
            }))
            {
                Click(form, "buttonPlateSolve");
                Until(() => Text(form, "labelCurrentRAVal") == "5:30:00");
                Assert.Equal("30˚00'00\"", Text(form, "labelCurrentDECVal"));
                string result = Solve(form);
                Assert.StartsWith("Duration ", result);
                Assert.Contains("\nRA  = 5:30:00\nDEC = 30˚00'00\"", result);
                Assert.EndsWith(slew, result);
                if (solver == 0)
                {
                    Assert.Contains("Focal length   = 400mm", result);
                }
                // The solved position matches the mount's, so the mount's RA is still 5.5 h after
                // the result is applied.
                Assert.Equal(5.5, Get<Telescope>(form, "telescope").RightAscension, 6);
            }
        }

        [Fact]
        public void SolveWithoutAMountShowsTheResult()
        {
            using (var form = Connected(setup: s => s.aspsFolder = Solver))
            {
                string result = Solve(form);
                // Without a mount the result shows a zero position, with no exception text and no
                // message recorded.
                Assert.Contains("\nRA  = 0:00:00\nDEC = 0˚00'00\"", result);
                Assert.DoesNotContain("Exception", result);
                Assert.Empty(Messages);
            }
        }

        [Fact]
        public void SolveFromTheImagingCameraSendsTheFitsFrame()
        {
            // A unique temp folder keeps the FITS file apart from other runs.
            string folder = Path.Combine(Path.GetTempPath(), "guider-solve-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (var form = Connected(setup: s => { s.aspsFolder = Solver; s.MC_FocalLength = 1000; s.MC_PixelSize = 3.76; }))
            {
                FitsFile.Write(Path.Combine(folder, "m.fits"), FitsFile.Corners());
                // Calling the watcher handler directly with a Changed event hands the new frame to
                // the form without waiting for the file system.
                Call(form, "fileSystemWatcher1_Changed", form, new FileSystemEventArgs(WatcherChangeTypes.Changed, folder, "m.fits"));
                Get<RadioButton>(form, "radioButtonImagingCamera").Checked = true;
                Assert.True(Get<Button>(form, "buttonRunPlateSolve").Enabled);
                // The focal length reported comes from MC_FocalLength, 1000 mm, when solving from
                // the imaging camera.
                Assert.Contains("Focal length   = 1000mm", Solve(form));
            }
        }

        [Fact]
        public void SolveIsAbortedNeedsACameraAndShowsTheSolversError()
        {
            using (var form = Start(s => s.aspsFolder = Solver))
            {
                Click(form, "buttonRunPlateSolve");
                // The form was never connected, so a solve stops with the no-camera message.
                Assert.Equal(Resources.msg_noCamera, Text(form, "labelASPSResult"));
            }
            using (var form = Connected(setup: s => s.aspsFolder = Solver))
            {
                var abort = new Timer { Interval = 300 };
                // The timer stops itself before clicking, so it fires once, 300 ms in, pressing
                // the button while it shows the abort caption.
                abort.Tick += (sender, e) => { abort.Stop(); Click(form, "buttonRunPlateSolve"); };
                abort.Start();
                Assert.Equal("Solving canceled", Solve(form));
            }
            // A solver that fails writes an error word and a message line.
            string failing = Path.Combine(Path.GetTempPath(), "guider-failing-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(failing);
            string script = Path.Combine(failing, "PlateSolver.exe");
            // The script writes two lines into the file named by its third argument; chmod makes
            // it runnable, which needs /bin/sh and chmod.
            File.WriteAllText(script, "#!/bin/sh\nprintf 'ERROR\\nNo stars found\\n' > \"$3\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            using (var form = Connected(setup: s => s.aspsFolder = failing))
            {
                // The result shows the two lines the solver wrote, without the trailing newline.
                Assert.Equal("ERROR\nNo stars found", Solve(form));
            }
        }
    }
}
