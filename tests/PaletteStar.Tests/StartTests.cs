/*
 * Runs the application's real entry point and checks that it shows the unregistered notice first
 * and then a main window with six tabs. A WinForms timer, ticking inside Main's own message loop,
 * waits for the main form to become visible, reads its tab captions and closes the form so that
 * Main returns and the assertions can run.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PaletteStar.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheMainWindowWithItsSixTabsAfterTheUnregisteredNotice()
        {
            using (FormHarness harness = new FormHarness())
            {
                string[] tabs = null;
                // Ticks every 100 ms on the UI thread while Main's message loop runs, because the
                // Invoke call below blocks until the form closes.
                Timer closer = new Timer { Interval = 100 };
                closer.Tick += delegate
                {
                    PaletteStarMainForm form = Application.OpenForms.OfType<PaletteStarMainForm>().FirstOrDefault();
                    if (form != null && form.Visible)
                    {
                        // Stopped first so a later tick cannot read or close the form again.
                        closer.Stop();
                        tabs = FormHarness.Get<TabControl>(form, "mainTabControl").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                        form.Close();
                    }
                };
                closer.Start();

                // An empty argument array is passed, as when the program is started with no
                // arguments.
                typeof(PaletteStarMainForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

                Assert.Equal(new[] { "Unregistered" }, harness.Captions);
                Assert.Equal(new[] { "Images", "Image Palette", "Color Picker", "Colour Wheel", "Palettes", "Printouts" }, tabs);
            }
        }
    }
}
