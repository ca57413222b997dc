using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Seldanor.Framework;
using Seldanor.MotionPlat.Flow;

namespace Seldanor.MotionPlat.Tests
{
    /// <summary>
    /// The program as a user starts it: Home on its own UI thread (its load runs Ops.Init) on a
    /// fresh database, once for all tests. Tests act on the screens through Invoke.
    /// </summary>
    public static class TheProgram
    {
        private static readonly Lazy<Home> home = new Lazy<Home>(Start);

        public static Home Home => home.Value;

        private static Home Start()
        {
            // The vision software's process is not looked for: the tests play it where needed.
            SysConfigParam.Update("CheckVisionSwOpened", "False");
            // One fixture is switched off in the settings, as an operator does for a broken one.
            SysConfigParam.Update(nameof(GlobalVar.EnableTC6), "False");
            Home created = null;
            var loaded = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                created = new Home();
                created.Load += (s, e) => loaded.Set();
                Application.Run(created);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            loaded.Wait(TimeSpan.FromSeconds(60));
            // Mono aborts the UI thread when it unloads the test domain; an abort that lands in a
            // paint leaves the domain's finalizers waiting and the run ends without its summary.
            // Ending the message loop first lets the thread finish on its own.
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                created.Invoke(new Action(Application.ExitThread));
                ui.Join(5000);
            };
            return created;
        }

        public static T Invoke<T>(Func<T> action) => (T)Home.Invoke(action);

        public static void Invoke(Action action) => Home.Invoke(action);

        /// <summary>Waits until the condition holds, at most the given seconds.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                if (condition()) return true;
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>Presses the button named <paramref name="buttonName"/> of the first open form of
        /// type <typeparamref name="TForm"/> once it shows, as the operator answers a dialog.</summary>
        public static bool Answer<TForm>(string buttonName, int seconds = 30) where TForm : Form
        {
            Form form = Shown<TForm>(seconds);
            if (form == null) return false;
            form.Invoke(new Action(() => ((Button)form.Controls.Find(buttonName, true)[0]).PerformClick()));
            return true;
        }

        /// <summary>The first visible open form of type <typeparamref name="TForm"/> once it shows;
        /// null when none shows in the given seconds.</summary>
        public static TForm Shown<TForm>(int seconds) where TForm : Form
        {
            TForm form = null;
            WaitFor(() => (form = Invoke(() => Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible))) != null, seconds);
            return form;
        }

        public static void EnsureHomed()
        {
            var started = Home;
            if (MachineManage.Instance.MachineStatus == EMachineStatus.Homed) return;
            Commom.Ops.GoHome();
            WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.Homed, 60);
        }
    }

    /// <summary>Parameters a test sets as the settings screens do; put back when it ends.</summary>
    internal sealed class Parameters : IDisposable
    {
        private readonly Dictionary<string, string> saved = new Dictionary<string, string>();

        public Parameters Set(string key, string value)
        {
            if (!saved.ContainsKey(key)) saved[key] = SysConfigParam.GetValue<string>(key);
            SysConfigParam.Update(key, value);
            return this;
        }

        public void Dispose()
        {
            foreach (var p in saved) SysConfigParam.Update(p.Key, p.Value ?? "");
        }
    }
}
