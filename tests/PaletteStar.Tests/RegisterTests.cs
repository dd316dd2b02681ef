/*
 * Tests the registration menu items on the main form: online registration through a local licence
 * server, an empty key, text-message registration and the website link. Each test starts the form
 * through FormHarness, triggers menu handlers by name with FormHarness.Call, and checks the
 * captions that harness.Captions records in order. Tests that run an outside process or change
 * process-wide settings (the proxy, environment variables) set them up before starting the form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace PaletteStar.Tests
{
    public class RegisterTests
    {
        /// <summary>
        /// Resolves five directories up from the test output directory, which holds the scripts
        /// these tests launch.
        /// </summary>
        private static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));

        [Fact]
        public void RegisterHandsTheKeyToTheLicenceServerWhichRefusesItBehindTheConnectingBox()
        {
            // UseShellExecute is false so python3 is run directly as a child process, which the
            // finally block can later kill.
            Process server = Process.Start(new ProcessStartInfo("python3", Path.Combine(Stubs, "licence-server.py")) { UseShellExecute = false });
            // The previous default proxy is kept so the finally block can restore it and later
            // tests are not routed to the local server.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8808");
            try
            {
                // Gives the Python server time to start listening before the form sends its
                // request.
                System.Threading.Thread.Sleep(1000);
                using (FormHarness harness = new FormHarness())
                {
                    PaletteStarMainForm form = harness.Start();
                    bool sawConnecting = false;
                    // Single throws if the dialog has more than one TextBox, so the key is typed
                    // into the one field the dialog has.
                    PrintoutTests.OnDialog<RegisterLicenceKey>(harness, d => d.Controls.OfType<TextBox>().Single().Text = "1234-5678");
                    FormHarness.Call(form, "registerToolStripMenuItem_Click", null, EventArgs.Empty);

                    // The Connecting window can close before the caption appears, so every poll
                    // ORs in whether it is open now.
                    Assert.True(FormHarness.Pump(() => { sawConnecting |= Application.OpenForms.OfType<Connecting>().Any(); return harness.Captions.Contains("Invalid Key"); }));
                    Assert.True(sawConnecting);
                    // Waits for the Connecting window to close after the refusal, so the form has
                    // not left it open.
                    Assert.True(FormHarness.Pump(() => !Application.OpenForms.OfType<Connecting>().Any()));
                    Assert.False(form.registered);
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                // Process.Kill throws on a process that has already exited, hence the check.
                if (!server.HasExited)
                    server.Kill();
            }
        }

        [Fact]
        public void AnEmptyLicenceKeyIsRefusedAndNothingIsSent()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                // The handler leaves the key field blank.
                PrintoutTests.OnDialog<RegisterLicenceKey>(harness, d => { });
                FormHarness.Call(form, "registerToolStripMenuItem_Click", null, EventArgs.Empty);

                // An empty caption is expected after the startup notice, and no "Invalid Key".
                Assert.Equal(new[] { "Unregistered", "" }, harness.Captions);
                // No Connecting window shows that no licence request was started.
                Assert.Empty(Application.OpenForms.OfType<Connecting>());
            }
        }

        [Fact]
        public void RegistrationByTextMessageShowsTheScrambledCodeAndRefusesAnEmptyOrWrongKey()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                RegisterByPhone phone = new RegisterByPhone(form, "1234-5678");
                Label code = FormHarness.Get<Label>(phone, "lblRegisterByPhone3");
                // The expected code is the scrambled machine ID and key joined by a dot.
                Assert.Equal("Registration Code: " + EncDec.Scramble(form.GetMachineUniqueID() + ".1234-5678"), code.Text);

                // The first click has an empty text box and gives the empty caption checked below.
                FormHarness.Call(phone, "btnOK_Click", null, EventArgs.Empty);
                // A scrambled three-part value that holds this machine's ID must still be refused,
                // giving the "Invalid Key" caption.
                FormHarness.Get<TextBox>(phone, "txtRegisterByPhone1").Text = EncDec.Scramble("12345." + form.GetMachineUniqueID() + ".2026");
                FormHarness.Call(phone, "btnOK_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Unregistered", "", "Invalid Key" }, harness.Captions);
                Assert.Equal(DialogResult.Cancel, phone.DialogResult);
                Assert.False(form.registered);
            }
        }

        [Fact]
        public void WebsiteAsksTheBrowserToOpenTheProductPage()
        {
            string log = Path.GetTempFileName();
            // IEXPLORE_LOG names the file the launched program writes to.
            Environment.SetEnvironmentVariable("IEXPLORE_LOG", log);
            // Prepending the stubs directory makes the program found there come before any
            // installed browser.
            Environment.SetEnvironmentVariable("PATH", Stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                FormHarness.Call(form, "paletteStarWebsiteToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(FormHarness.Pump(() => File.ReadAllText(log).Contains("http://www.product-site.example")));
            }
        }
    }
}
