/*
 * Wraps a private form that shows a message. The constructor creates the form with the text, and
 * callers reach it only through the start-position accessors and GetForm.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class WindowHost
{
  private WindowHost.HostForm hostForm;

  public WindowHost(string message)
  {
    this.hostForm = new WindowHost.HostForm(message);
  }

  public FormStartPosition GetStartPosition()
  {
    return this.hostForm.StartPosition;
  }

  public void SetStartPosition(FormStartPosition position)
  {
    // WinForms applies StartPosition when the form is first shown, so set it before Show or
    // ShowDialog.
    this.hostForm.StartPosition = position;
  }

  public Form GetForm()
  {
    return (Form) this.hostForm;
  }

  private sealed partial class HostForm : Form
  {
    private IContainer components;
    private Label messageLabel;
    private TextBox messageTextBox;
    private Label detailLabel;
    private TextBox detailTextBox;
    private Button primaryButton;
    private Panel buttonPanel;
    private Button secondaryButton;

    public HostForm(string message)
    {
      this.InitializeComponent();
      this.messageTextBox.Text = message;
    }

    protected override void Dispose(bool disposing)
    {
      // components may be null when no designer component needed it. It is released only on
      // managed disposal.
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
