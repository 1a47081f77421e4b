namespace testsp {
public partial class MainForm {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label speedLabel;
    private System.Windows.Forms.TextBox speedIn;
    private System.Windows.Forms.Button calcButton;
    private System.Windows.Forms.Label cadLabel;
    private System.Windows.Forms.TextBox outText;
    private System.Windows.Forms.TextBox bigRingText;
    private System.Windows.Forms.TextBox smallRingText;
    private System.Windows.Forms.Label bigRingLabel;
    private System.Windows.Forms.Label smallringLabel;
}
}
