/*
 * Builds and disposes every concrete form type of the client assembly except MainForm, on a
 * separate STA thread, and records each failure with the inner exception's type and message. The
 * test passes only if that thread finishes within 60 seconds, nothing failed and at least 25 form
 * types were found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObroTia;
using Xunit;

namespace ObroTia.Tests
{
    [Collection("Client")]
    public class FormsTests
    {
        /// <summary>Every form of the program (MainForm: the fixture's) builds under Mono, its resources included.</summary>
        [Fact]
        public void EveryFormConstructsWithItsResources()
        {
            var typen = typeof(MainForm).Assembly.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(MainForm)).ToList();
            var fehler = new List<string>();
            var ui = new Thread(() =>
            {
                foreach (var t in typen)
                    try { ((Form)Activator.CreateInstance(t)).Dispose(); }
                    catch (Exception e) { var x = e.InnerException ?? e; fehler.Add(t.Name + ": " + x.GetType().Name + " " + x.Message); }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)));
            Assert.Empty(fehler);
            Assert.True(typen.Count >= 25, typen.Count + " Formulare");
        }
    }
}
