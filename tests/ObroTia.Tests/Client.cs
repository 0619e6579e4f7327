using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObroTia;
using Xunit;

namespace ObroTia.Tests
{
    /// <summary>
    /// One replacement server on 127.0.0.1 and one client logged in to it, shared by the job tests:
    /// SANobjects is static, so there is one program per test process, as Program.cs runs it.
    /// </summary>
    public class ClientFixture : IDisposable
    {
        public readonly ObroTiaServer.Server Server = new ObroTiaServer.Server();
        public MainForm Form;

        public ClientFixture()
        {
            Server.Start(0);
            Form = Client.Start(Server.Port, "disponent", "obrotia");
        }

        public void Dispose()
        {
            try { Client.UI(Form, () => { Form.Close(); Application.ExitThread(); }); } catch { }
            Server.Stop();
        }
    }

    [CollectionDefinition("Client")]
    public class ClientCollection : ICollectionFixture<ClientFixture> { }

    /// <summary>Drives the program's own forms and controls as a user does, from the test thread.</summary>
    public static class Client
    {
        /// <summary>Starts MainForm on an STA thread with its message loop and answers its Login dialog.</summary>
        public static MainForm Start(int port, string user, string password)
        {
            MainForm form = null;
            var ui = new Thread(() => { form = new MainForm(); if (!form.IsDisposed) Application.Run(form); });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Answer<Login>(l => { Set(l, "tbxIP", "127.0.0.1"); Set(l, "tbxPort", port.ToString()); Set(l, "tbxUser", user); Set(l, "tbxPasswort", password); Click(l, "btnVerbinden"); });
            Wait(() => form != null && form.IsHandleCreated && SANobjects.einsatzmittel.Count > 0);
            return form;
        }

        /// <summary>Polls until the condition holds; fails the test after the timeout.</summary>
        public static void Wait(Func<bool> bedingung, int sekunden = 30)
        {
            var ende = DateTime.Now.AddSeconds(sekunden);
            while (true)
            {
                var fehler = Interlocked.Exchange(ref Fehler, null);
                if (fehler != null) throw new Exception("Fehler im UI-Thread", fehler);
                try { if (bedingung()) return; } catch (Exception) { }
                if (DateTime.Now > ende) throw new TimeoutException("Bedingung nicht erfüllt");
                Thread.Sleep(50);
            }
        }

        /// <summary>Runs f on the UI thread of the control and returns its result.</summary>
        public static T UI<T>(Control c, Func<T> f) => (T)c.Invoke(f);

        /// <summary>Runs a on the UI thread once the control's form is enabled: Mono disables the other forms while a modal dialog is open, and a click on them is lost.</summary>
        public static void UI(Control c, Action a) { Bereit(c); c.Invoke(a); }

        /// <summary>Posts a to the UI thread without waiting (for clicks that open a modal dialog).</summary>
        public static void Do(Control c, Action a) { Bereit(c); c.BeginInvoke((Action)(() => { try { a(); } catch (Exception e) { Fehler = e; } })); }

        /// <summary>What an action posted by Do threw (BeginInvoke keeps it to itself); the next Wait fails with it.</summary>
        static Exception Fehler;

        static void Bereit(Control c) => Wait(() => (c.TopLevelControl ?? c).Enabled);

        /// <summary>The open, visible form of type T, once it has come up and run its Load handler (under Mono a dialog is visible before that).</summary>
        public static T Dialog<T>(Func<T, bool> welche = null) where T : Form
        {
            T gefunden = null;
            Wait(() => (gefunden = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && (welche == null || welche(f)))) != null);
            Wait(() => typeof(Form).GetField("shown_raised", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(gefunden) as bool? != false);
            return gefunden;
        }

        /// <summary>Waits for the dialog T and, on its UI thread, fills it through a and clicks what a clicks.</summary>
        public static T Answer<T>(Action<T> a) where T : Form
        {
            var d = Dialog<T>();
            Do(d, () => a(d));
            return d;
        }

        /// <summary>The named control, looked up on the UI thread (the receive thread rebuilds panels meanwhile).</summary>
        public static Control Find(Control parent, string name) => parent.InvokeRequired ? UI(parent, () => Find(parent, name)) : parent.Controls.Find(name, true).First();

        /// <summary>Types text into the named control (on the UI thread).</summary>
        public static void Set(Control parent, string name, string text) => Find(parent, name).Text = text;

        /// <summary>Clicks the named button: its tab is selected first, as a user would do.</summary>
        public static void Click(Control parent, string name)
        {
            var c = Find(parent, name);
            for (var p = c.Parent; p != null; p = p.Parent)
                if (p is TabPage t && t.Parent is TabControl tc) tc.SelectedTab = t;
            if (c is Button b) b.PerformClick(); else InvokeOnClick(c);
        }

        static void InvokeOnClick(Control c) =>
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    }
}
