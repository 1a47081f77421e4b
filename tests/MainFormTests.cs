/*
 * Tests the cadence form through its named controls: each test fills the speed and both ring
 * fields, clicks the calculate button and reads the output box. The second test also checks that
 * an unparsable speed leaves the earlier result in place and writes a message to the console.
 */
using Xunit;

namespace testsp.Tests {
public class MainFormTests {
    private static testsp.MainForm Fill (string speed, string bigRing, string smallRing) {
        testsp.MainForm form = new testsp.MainForm ();
        // The form is shown so the button counts as visible and PerformClick raises its click.
        form.Show ();
        // Controls are looked up by Name, so each must sit directly on the form.
        form.Controls["speedIn"].Text = speed;
        form.Controls["bigRingText"].Text = bigRing;
        form.Controls["smallRingText"].Text = smallRing;
        return form;
    }
    [Fact]
    public void GoShowsTheCadence () {
        using (testsp.MainForm form = Fill ("20", "52", "13")) {
            ((System.Windows.Forms.Button) form.Controls["calcButton"]).PerformClick ();
            Assert.StartsWith ("62.8159", form.Controls["outText"].Text);
        }
    }
    [Fact]
    public void ABadFieldKeepsTheCadenceAndIsReported () {
        using (testsp.MainForm form = Fill ("20", "52", "13")) {
            System.Windows.Forms.Button go = (System.Windows.Forms.Button) form.Controls["calcButton"];
            go.PerformClick ();
            // The first result is kept so the failing click can be compared against it.
            string before = form.Controls["outText"].Text;
            form.Controls["speedIn"].Text = "mph";
            System.IO.TextWriter console = System.Console.Out;
            System.IO.StringWriter output = new System.IO.StringWriter ();
            // Console output is captured and restored in finally even if the click throws, so
            // later tests keep the real console.
            System.Console.SetOut (output);
            try {
                go.PerformClick ();
            } finally {
                System.Console.SetOut (console);
            }
            Assert.Equal (before, form.Controls["outText"].Text);
            Assert.Contains ("The string was not formatted as a double.", output.ToString ());
        }
    }
}
}
