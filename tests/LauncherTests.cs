using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// the launcher reads the process's current folder: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace L4D2_lan.Tests
{
    public class LauncherTests : IDisposable
    {
        private readonly string jeu = Path.Combine(Path.GetTempPath(), "l4d2-" + Guid.NewGuid().ToString("N"));

        public LauncherTests()
        {
            // the stand-in game folder, laid out by the same script as README's start
            string racine = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(racine, "stubs", "game-folder.sh")))
                racine = Path.GetDirectoryName(racine.TrimEnd('/'));
            Process script = Process.Start(new ProcessStartInfo("bash", "stubs/game-folder.sh " + jeu + " " + AppDomain.CurrentDomain.BaseDirectory) { WorkingDirectory = racine, UseShellExecute = false });
            script.WaitForExit();
            Assert.Equal(0, script.ExitCode);
            Directory.SetCurrentDirectory(jeu);
        }

        public void Dispose()
        {
            foreach (Process p in Process.GetProcessesByName("left4dead2"))
                p.Kill();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(jeu, true);
        }

        private static T Ctl<T>(Form f, string nom) where T : Control
        {
            return (T)f.Controls.Find(nom, true)[0];
        }

        // runs action and closes each message box it shows; returns their captions
        private static List<string> FermerBoites(Action action)
        {
            List<string> boites = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                {
                    boites.Add(f.Text);
                    f.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return boites;
        }

        [Fact]
        public void Demarrage()
        {
            using (Form1 f = new Form1())
            {
                Assert.Equal(new[] { "Launcher", "Network", "Server", "Updates" }, Ctl<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal("Campaign:", Ctl<Label>(f, "label1").Text);
                Assert.Equal("Expert", Ctl<RadioButton>(f, "radioButton4").Text);
                Assert.Equal(13, Ctl<ListBox>(f, "listBoxCamp").Items.Count);
                Assert.Equal("Dead Center", Ctl<ListBox>(f, "listBoxCamp").Text);
                Assert.Equal(9, Ctl<ComboBox>(f, "cbMode").Items.Count);
                Assert.Equal("Custom mutations", Ctl<ComboBox>(f, "cbMode").GetItemText(Ctl<ComboBox>(f, "cbMode").Items[8]));
                Assert.NotNull(Ctl<PictureBox>(f, "pictureBox1").Image);
            }
            File.Delete("left4dead2/addons/mutationmod.vpk");
            List<string> boites = FermerBoites(() =>
            {
                using (Form1 f = new Form1())
                    Assert.Equal(7, Ctl<ComboBox>(f, "cbMode").Items.Count);
            });
            Assert.Equal(new[] { "Left 4 Dead 2 Launcher" }, boites);
        }
    }
}
