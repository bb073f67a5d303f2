/*
 * NUnit tests that drive the main window and the connection window in-process, as a user would.
 * Each test gets a fresh pair from setup, and teardown closes any port a test left open before
 * disposing both. The helpers find controls by name, raise the mouse click the connect button
 * needs, close whichever modal window an action shows, and check through /proc whether this
 * process holds the robot's port open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraviRex.Forms;
using Mono.Unix;
using NUnit.Framework;

namespace BraviRex.Tests
{
    // Runs under stubs/robot-port, which makes the robot's port at /dev/ttyUSB0.
    [TestFixture, RequiresSTA]
    public class PripojeniTests
    {
        /// <summary>
        /// MissingPort is expected not to exist, so opening it fails; only
        /// RefreshListsPortThatAppeared creates it, and only briefly.
        /// </summary>
        const string RobotPort = "/dev/ttyUSB0";
        const string MissingPort = "/dev/ttyUSB9";

        frmMain main;
        frmPripojeni pripojeni;

        [SetUp]
        public void OpenWindows()
        {
            // As in the program: the main window first, then the connection window.
            main = new frmMain();
            main.Show();
            pripojeni = new frmPripojeni();
            pripojeni.Show();
        }

        [TearDown]
        public void CloseWindows()
        {
            // Mono's SerialPort does not join the form's container, so disposing the form leaves it open.
            if (main.isConnected)
                main.DisconnectPort();
            pripojeni.Dispose();
            main.Dispose();
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws when no control, or more than one, has that name; the search covers
            // nested containers too.
            return (T)form.Controls.Find(name, true).Single();
        }

        // PŘIPOJIT listens to MouseClick, not Click.
        void ClickPripojit()
        {
            // OnMouseClick is protected, so it is called through reflection; PerformClick would
            // raise only Click.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<Button>(pripojeni, "btnPripojit"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        // Runs open, closes the modal window it shows and returns that window (null if none showed).
        static Form CloseNextDialog(Action open)
        {
            Form shown = null;
            // A Windows Forms timer ticks on the UI thread, and ShowDialog keeps pumping messages
            // while open() is blocked, so the tick can find and close the modal window.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // LastOrDefault takes the most recently opened modal form.
                    shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    if (shown != null)
                    {
                        timer.Stop();
                        shown.Close();
                    }
                };
                timer.Start();
                open();
            }
            return shown;
        }

        static bool HoldsRobotPortOpen()
        {
            // The port is a symlink to a pseudoterminal; every entry in /proc/self/fd links to a
            // file this process holds, so a match means the port is open here.
            string pty = UnixPath.ReadLink(RobotPort);
            return Directory.GetFileSystemEntries("/proc/self/fd").Any(fd => UnixPath.TryReadLink(fd) == pty);
        }

        void AssertShows(frmPripojeni window, string buttonText, bool portSelectable)
        {
            Assert.AreEqual(buttonText, Find<Button>(window, "btnPripojit").Text);
            Assert.AreEqual(portSelectable, Find<ComboBox>(window, "cbxPort").Enabled);
        }

        [Test]
        public void MainWindowOpensConnectionWindow()
        {
            Form shown = CloseNextDialog(() => Find<Button>(main, "btnPripojeni").PerformClick());

            Assert.IsInstanceOf<frmPripojeni>(shown);
            Assert.AreSame(shown, frmPripojeni.instance);
        }

        [Test]
        public void ListsPortsAndSelectsFirst()
        {
            CollectionAssert.Contains(main.Ports, RobotPort);
            CollectionAssert.AreEquivalent(main.Ports, Find<ComboBox>(pripojeni, "cbxPort").Items);
            Assert.AreEqual(main.Ports[0], pripojeni.SelectedPort);
            AssertShows(pripojeni, "PŘIPOJIT", true);
        }

        [Test]
        public void RefreshListsPortThatAppeared()
        {
            var cbxPort = Find<ComboBox>(pripojeni, "cbxPort");
            CollectionAssert.DoesNotContain(cbxPort.Items, MissingPort);

            // The finally block deletes the file even if the click throws, so later tests still
            // see the port missing.
            File.Create(MissingPort).Dispose();
            try
            {
                Find<Button>(pripojeni, "btnObnovit").PerformClick();
            }
            finally
            {
                File.Delete(MissingPort);
            }

            CollectionAssert.Contains(main.Ports, MissingPort);
            CollectionAssert.Contains(cbxPort.Items, MissingPort);
        }

        [Test]
        public void ConnectOpensSelectedPortAndLocksIt()
        {
            Find<ComboBox>(pripojeni, "cbxPort").SelectedItem = RobotPort;
            ClickPripojit();

            Assert.IsTrue(main.isConnected);
            Assert.IsTrue(HoldsRobotPortOpen());
            AssertShows(pripojeni, "ODPOJIT", false);
            // A newly built connection window must also show the connected state, so that state
            // comes from the main window, not the earlier dialog.
            using (var again = new frmPripojeni())
                AssertShows(again, "ODPOJIT", false);
        }

        [Test]
        public void PortThatWillNotOpenLeavesRobotDisconnectedAndTellsWhy()
        {
            // Opening a missing port fails, and ConnectPort shows an error box, which
            // CloseNextDialog closes and returns.
            pripojeni.SelectedPort = MissingPort;

            Assert.IsNotNull(CloseNextDialog(ClickPripojit));
            Assert.IsFalse(main.isConnected);
            AssertShows(pripojeni, "PŘIPOJIT", true);
        }

        [Test]
        public void DisconnectClosesPortAndRestoresServoDefaults()
        {
            Find<ComboBox>(pripojeni, "cbxPort").SelectedItem = RobotPort;
            ClickPripojit();
            // With the positions zeroed, the check below passes only if disconnecting writes the
            // six defaults.
            Array.Clear(main.activepos, 0, main.activepos.Length);

            // The same button now disconnects.
            ClickPripojit();

            Assert.IsFalse(main.isConnected);
            Assert.IsFalse(HoldsRobotPortOpen());
            AssertShows(pripojeni, "PŘIPOJIT", true);
            CollectionAssert.AreEqual(new[] { 90, 120, 90, 150, 90, 130 }, main.activepos);
        }
    }
}
