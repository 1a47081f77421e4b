/*
 * A Windows Forms window that turns a speed and two ring sizes into a cadence figure. Main starts
 * the message loop on a MainForm, whose constructor builds every label, text box and the Go button
 * in InitializeComponent and wires their events. All computing happens in calcButton_Click: it
 * reads the three input boxes, works out the result and writes it to outText, and any input that
 * fails to parse only produces a console message.
 */
namespace testsp {
public partial class MainForm : System.Windows.Forms.Form {
    public MainForm () {
        components = null;
        InitializeComponent ();
    }
    /// <summary>
    /// Releases the container only on an explicit dispose; the null check covers the case where
    /// nothing was ever placed in it, as the constructor leaves it.
    /// </summary>
    protected override void Dispose (bool disposing) {
        if (disposing && components != null)
            components.Dispose ();
        base.Dispose (disposing);
    }
    private void InitializeComponent () {
        this.speedLabel = new System.Windows.Forms.Label ();
        this.speedIn = new System.Windows.Forms.TextBox ();
        this.calcButton = new System.Windows.Forms.Button ();
        this.cadLabel = new System.Windows.Forms.Label ();
        this.outText = new System.Windows.Forms.TextBox ();
        this.bigRingText = new System.Windows.Forms.TextBox ();
        this.smallRingText = new System.Windows.Forms.TextBox ();
        this.bigRingLabel = new System.Windows.Forms.Label ();
        this.smallringLabel = new System.Windows.Forms.Label ();
        // Layout is suspended while the controls are sized and placed, and resumed once at the end
        // of the method, so the form arranges itself only once.
        this.SuspendLayout ();
        this.speedLabel.Font = new System.Drawing.Font ("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
        this.speedLabel.Location = new System.Drawing.Point (0, 16);
        this.speedLabel.Name = "speedLabel";
        this.speedLabel.Size = new System.Drawing.Size (168, 23);
        this.speedLabel.TabIndex = 0;
        this.speedLabel.Text = "Enter your speed :";
        this.speedIn.Location = new System.Drawing.Point (176, 16);
        this.speedIn.Name = "speedIn";
        // Tab order runs speed, Go, output, big ring, small ring, so tabbing out of the speed box
        // reaches Go before the ring boxes.
        this.speedIn.TabIndex = 1;
        // The box starts with the text "mph", which is not a number, so pressing Go before
        // replacing it ends in the FormatException branch of calcButton_Click.
        this.speedIn.Text = "mph";
        this.speedIn.TextChanged += new System.EventHandler (this.speedIn_TextChanged);
        this.calcButton.BackColor = System.Drawing.SystemColors.Highlight;
        this.calcButton.Font = new System.Drawing.Font ("Tahoma", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
        this.calcButton.Location = new System.Drawing.Point (16, 216);
        this.calcButton.Name = "calcButton";
        this.calcButton.Size = new System.Drawing.Size (248, 40);
        this.calcButton.TabIndex = 2;
        this.calcButton.Text = "Go";
        this.calcButton.Click += new System.EventHandler (this.calcButton_Click);
        this.cadLabel.Font = new System.Drawing.Font ("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
        this.cadLabel.Location = new System.Drawing.Point (80, 288);
        this.cadLabel.Name = "cadLabel";
        this.cadLabel.Size = new System.Drawing.Size (136, 23);
        this.cadLabel.TabIndex = 3;
        this.cadLabel.Text = "Your Cadence";
        this.outText.Location = new System.Drawing.Point (96, 328);
        this.outText.Name = "outText";
        this.outText.TabIndex = 4;
        this.outText.Text = "";
        this.outText.TextChanged += new System.EventHandler (this.outText_TextChanged);
        this.bigRingText.Location = new System.Drawing.Point (176, 80);
        this.bigRingText.Name = "bigRingText";
        this.bigRingText.TabIndex = 5;
        this.bigRingText.Text = "";
        this.bigRingText.TextChanged += new System.EventHandler (this.bigRingText_TextChanged);
        this.smallRingText.Location = new System.Drawing.Point (176, 160);
        this.smallRingText.Name = "smallRingText";
        this.smallRingText.TabIndex = 6;
        this.smallRingText.Text = "";
        this.smallRingText.TextChanged += new System.EventHandler (this.smallRingText_TextChanged);
        this.bigRingLabel.Font = new System.Drawing.Font ("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
        this.bigRingLabel.Location = new System.Drawing.Point (0, 80);
        this.bigRingLabel.Name = "bigRingLabel";
        this.bigRingLabel.Size = new System.Drawing.Size (96, 24);
        this.bigRingLabel.TabIndex = 7;
        this.bigRingLabel.Text = "Big ring :";
        this.smallringLabel.Font = new System.Drawing.Font ("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
        this.smallringLabel.Location = new System.Drawing.Point (0, 160);
        this.smallringLabel.Name = "smallringLabel";
        this.smallringLabel.Size = new System.Drawing.Size (112, 23);
        this.smallringLabel.TabIndex = 8;
        this.smallringLabel.Text = "Small Ring :";
        this.AutoScaleBaseSize = new System.Drawing.Size (5, 13);
        this.BackColor = System.Drawing.SystemColors.Control;
        this.ClientSize = new System.Drawing.Size (360, 518);
        this.Controls.Add (smallringLabel);
        this.Controls.Add (bigRingLabel);
        this.Controls.Add (smallRingText);
        this.Controls.Add (bigRingText);
        this.Controls.Add (outText);
        this.Controls.Add (cadLabel);
        this.Controls.Add (calcButton);
        this.Controls.Add (speedIn);
        this.Controls.Add (speedLabel);
        this.Name = "MainForm";
        this.Text = "CadenceCalc";
        this.ResumeLayout (false);
    }
    private static void Main () {
        System.Windows.Forms.Application.Run (new MainForm ());
    }
    private void speedIn_TextChanged (System.Object sender, System.EventArgs e) {
    }
    /// <summary>
    /// Parses with System.Convert using the current culture, so the decimal separator follows the
    /// user's locale.
    /// </summary>
    private void calcButton_Click (System.Object sender, System.EventArgs e) {
        try {
            // Plain double division, so a small ring of 0 gives an infinite ratio and a cadence of
            // 0 rather than an exception, and 0 over 0 gives NaN.
            double ratio = (System.Convert.ToDouble (bigRingText.Text)) / (System.Convert.ToDouble (smallRingText.Text));
            // The speed is divided by 60, multiplied by 5280, then divided by the fixed constant
            // and by the ratio. Example: speed 20, rings 53 and 12 give ratio 4.4167, then 1760,
            // then about 251.26, then a cadence of about 56.89.
            double cadence = ((System.Convert.ToDouble (speedIn.Text) / 60.0) * 5280.0) / 7.00459318 / ratio;
            outText.Text = System.Convert.ToString (cadence);
        } catch (System.OverflowException) {
            System.Console.WriteLine ("Conversion from string-to-double overflowed.");
        } catch (System.FormatException) {
            System.Console.WriteLine ("The string was not formatted as a double.");
        } catch (System.ArgumentException) {
            System.Console.WriteLine ("The string pointed to null.");
        }
    }
    private void bigRingText_TextChanged (System.Object sender, System.EventArgs e) {
    }
    private void smallRingText_TextChanged (System.Object sender, System.EventArgs e) {
    }
    /// <summary>
    /// Like the other TextChanged handlers this is wired in InitializeComponent but has an empty
    /// body, so editing a box does nothing until Go is clicked.
    /// </summary>
    private void outText_TextChanged (System.Object sender, System.EventArgs e) {
    }
}
}
